using System;

namespace WeldeVia.Definitions
{
    /// <summary>
    /// Beschreibt ein Kind eines Organs, Gesellschafters oder anderer Beteiligter eines Unternehmens
    /// </summary>
    public interface IKind : System.IDisposable
    {
        /// <summary>
        /// holt/setzt die Kontaktinformation zu dieser Person (Adressdaten)
        /// </summary>
        IKontakt Kontakt
        {
            // Contact data for the child; the setter replaces the whole contact object.
            get;
            set;
        }
    }
}
