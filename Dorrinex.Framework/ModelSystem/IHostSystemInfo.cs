namespace Dorrinex.ModelSystem
{
    /// <summary>
    /// Angaben des übermittelnden Systems: Absender, Ordnungsmerkmale und Wunsch nach Rückübermittlung.
    /// </summary>
    public interface IHostSystemInfo
    {
        /// <summary>
        /// Absender der Übermittlung.
        /// </summary>
        Absender Absender { get; }

        /// <summary>
        /// Steuer-ID des Steuerpflichtigen.
        /// </summary>
        string SteuerID { get; }

        /// <summary>
        /// Steuer-ID des Ehegatten.
        /// </summary>
        string SteuerIDEheg { get; }

        /// <summary>
        /// Steuernummer; leer, wenn keine vergeben ist.
        /// </summary>
        string SteuerNummer { get; }

        /// <summary>
        /// Ob der Bescheid elektronisch zurückübermittelt werden soll.
        /// </summary>
        bool RueckuebermittlungErwuenscht { get; }

        /// <summary>
        /// Schlüssel für die Bescheidabholung; leer bei Rückübermittlung über ADS.
        /// </summary>
        string RueckuebermittlungKey { get; }
    }

    /// <summary>
    /// Absender einer Übermittlung.
    /// </summary>
    public class Absender
    {
        /// <summary>
        /// Name des Absenders.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Ort des Absenders.
        /// </summary>
        public string Ort { get; set; }

        /// <summary>
        /// Straße des Absenders.
        /// </summary>
        public string Strasse { get; set; }

        /// <summary>
        /// E-Mail-Adresse für die Rückübermittlung.
        /// </summary>
        public string Email { get; set; }
    }
}
