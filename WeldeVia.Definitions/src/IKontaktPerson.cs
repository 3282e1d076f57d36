using System;

namespace WeldeVia.Definitions
{
    /// <summary>
    /// Contract for personal data of a contact, used when the contact is a person.
    /// </summary>
    public interface IKontaktPerson : IDisposable
    {
        /// <summary>
        /// Surname; the given name is kept apart in Vorname.
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Given name; combine with Name for display.
        /// </summary>
        string Vorname { get; set; }

        /// <summary>
        /// Optional: Akademischer Grad
        /// Ist identisch mit Mandant.Title
        /// </summary>
        string? Titel { get; set; }

        /// <summary>
        /// Optional: Bindestrichtitel vor Name
        /// </summary>
        string? Anrede { get; set; }

        /// <summary>
        /// Optional: Bindestricktitel nach Name
        /// </summary>
        string? AkadGrad { get; set; }

        /// <summary>
        /// Optional: Geburtstag gemäß Ausweis/Urkunde
        /// </summary>
        DateTime? Geburtstag { get; set; }

        /// <summary>
        /// Optional: 
        /// DEEU, Fünf Ziffern, andere angehobene Nachweiskennzahl gem. Steuerdatenabruf-Verordnung
        ///       (Kennzahl + Ausweisnr wird in die Mandantennummer umgemapped)
        /// </summary>
        string? eTIN { get; set; }

        /// <summary>
        /// Identifikationsnummer, eindeutig je Mitbürger, 11 Stellen
        /// </summary>
        string? SteuerIdentnummer { get; set; }

        /// <summary>
        /// Beruf, Profession
        /// </summary>
        string? Beruf { get; set; }
    }
}
