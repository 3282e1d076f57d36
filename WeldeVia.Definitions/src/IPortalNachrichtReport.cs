namespace WeldeVia.Definitions
{
    /// <summary>
    /// Report message; IsValid may be set by the reader.
    /// </summary>
    public interface IPortalNachrichtReport : IPortalNachricht
    {
        /// <summary>
        /// Syntaktisch gültige Nachricht?
        /// </summary>
        bool IsValid { get; set; }

        /// <summary>
        /// Relevant für Order200 - Nicht bei Portalnachrichten!
        /// 
        /// MailStaple = 'ER-MAIL'
        /// MailRack = 'MA-MAIL'
        /// PastePod = 'LE-MEMO'
        /// PrintMbox = 'EI-PRINT'
        /// StapelStelle = 'STAPELSTELLE'
        /// </summary>
        string Reporttype { get; }
    }
}
