using System;

namespace WeldeVia.Definitions
{
    /// <summary>
    /// Nachricht mit Buchungen, die mindestens einmal übertragen wurden.
    /// </summary>
    public interface IPortalNachrichtRueckBuchungen : IPortalNachricht
    {
        /// <summary>
        /// Syntaktisch gültige Nachricht?
        /// </summary>
        bool IsValid { get; set; }

        /// <summary>
        /// Buchungsmonat der letzten Übertragung
        /// </summary>
        DateTime Buchungsmonat { get; }
    }
}
