namespace WeldeVia.Definitions
{
    /// <summary>
    /// Booking return message whose content is an MTA file plus receipt folders.
    /// </summary>
    public interface IPortalNachrichtRueckBuchungenMta : IPortalNachrichtRueckBuchungen
    {
        /// <summary>
        /// Gibt den MTA-Dateinamen zurück
        /// </summary>
        string MtaFileName { get; }

        /// <summary>
        /// Gibt den Ordner zurück, in dem die Belege also Dokmumente gespeichert sind
        /// </summary>
        string BelegOrdner { get; }

        /// <summary>
        /// Extrahiert den Inhalt des gesamten Buchführungsordners der Nachricht
        /// </summary>
        /// <returns></returns>
        bool Extract();

        /// <summary>
        /// Extrahiert den Inhalt des übergebenen Buchführungsordners der Nachricht
        /// </summary>
        /// <param name="ordner">Ordner der Nachricht, zum Beispiel "Debitoren"</param>
        /// <returns></returns>
        bool Extract(string ordner);
    }
}
