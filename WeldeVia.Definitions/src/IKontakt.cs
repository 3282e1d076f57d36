using System;
using System.Collections.Generic;
using WeldeVia.Definitions.Enums;

namespace WeldeVia.Definitions
{
    /// <summary>
    /// Kontakt-Interface
    /// </summary>
    public interface IKontakt : IDisposable
    {
        /// <summary>
        /// Gibt den Kontakttyp zurück
        /// </summary>
        KontaktType KontaktType { get; set; }

        /// <summary>
        /// Gibt den Text des Kontakttyps zurück
        /// </summary>
        string TypBeschreibung { get; set; }

        /// <summary>
        /// Bezeichnung (Abhängig von Der Kontaktart)
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Weitere Bezeichnung (Abhängig von Der Kontaktart)
        /// </summary>
        string? Name2 { get; set; }

        /// <summary>
        /// Weitere Bezeichnung (Abhängig von Der Kontaktart)
        /// </summary>
        string? Name3 { get; set; }

        /// <summary>
        /// Weitere Bezeichnung (Abhängig von Der Kontaktart)
        /// </summary>
        string? Name4 { get; set; }

        /// <summary>
        /// Gibt den Kontakt-Kurznamen (Matchcode) zurück
        /// Ist identisch mit Mandant.Kurzname
        /// </summary>
        string Kurzname { get; set; }

        /// <summary>
        /// Liste der Adressen zum Kontakt
        /// </summary>
        List<Adresse> Adresse { get; set; }

        /// <summary>
        /// Liste der Kommunikationen zum Kontakt
        /// </summary>
        List<Kommunikation> Kommunikation { get; set; }

        /// <summary>
        /// Bankverbindungsliste
        /// </summary>
        List<Bankverbindung> Bankverbindungen { get; }

        /// <summary>
        /// Liste der Steueradressen (Steuerliche Anschrift(en) des Mandanten)
        /// </summary>
        List<SteuernummerFinanzamt> SteuernummerFinanzamtListe { get; }

        /// <summary>
        /// Firmendaten (Verwendung bei Kontakttyp Sitz oder Zustelladresse)
        /// </summary>
        IKontaktFirma? FirmenDaten { get; }

        /// <summary>
        /// Persönliche Daten (Verwendung bei Kontakttyp Ansprechpartner oder Person)
        /// </summary>
        IKontaktPerson? PersonDaten { get; }

        /// <summary>
        /// Prüft, ob es sich um einen Firmenkontakt handelt
        /// </summary>
        bool IsFirma { get; }

        /// <summary>
        /// Prüft, ob es sich um einen Personenkontakt handelt
        /// </summary>
        bool IsPerson { get; }

        /// <summary>
        /// Gibt die Kontaktid zurück
        /// </summary>
        Guid? GUID { get; }
    }
}
