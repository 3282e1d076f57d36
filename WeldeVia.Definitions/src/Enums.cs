using System;

namespace WeldeVia.Definitions
{
    #region RConnect

    /// <summary>
    /// None is explicitly 0, so a default or uninitialised value means no registration; the
    /// following members count up as 1 and 2.
    /// </summary>
    public enum RegistrationType {
        None = 0,
        PostbookFinal,
        Topicmanager,
    }
    #endregion
}

namespace WeldeVia.Definitions.OneClickFakturaDaten
{
    #region OC

    /// <summary>
    /// For each invoice, we have different billing shopping options
    /// </summary>
    [Flags]
    public enum ShoppingOptions
    {
        /// <summary>
        /// Values are powers of two so several options can be combined, e.g. WithKanzlei |
        /// HasErrors = 5.
        /// </summary>
        WithKanzlei = 1,
        OneClickDeactivated = 2,
        HasErrors = 4,
        AdsIsRunning = 8,
        InvoiceDetailIsRunning = 16
    }

    #endregion
}
