using System;

namespace WeldeVia.Definitions
{
    /// <summary>
    /// Contract for company data of a contact, used when the contact is a company.
    /// </summary>
    public interface IKontaktFirma : IDisposable
    {
        /// <summary>
        /// Plain company designation; longer text belongs in LangBezeichnung.
        /// </summary>
        string Bezeichnung { get; set; }

        /// <summary>
        /// Erhöhter Bezeichnungsumfang (500-Bytes)
        /// Nur erlaubt für juristische Personen
        /// </summary>
        string? LangBezeichnung { get; set; }
    }
}
