using System;
using System.Collections.Generic;
using WeldeVia.Definitions.Enums;

namespace WeldeVia.Definitions
{
    /// <summary>
    /// Contract for a staff member, with personal data, rights and client access lists.
    /// </summary>
    public interface IMitarbeiter : IDisposable
    {
        /// <summary>
        /// Staff number.
        /// </summary>
        uint MitarbeiterNr { get; set; }
        /// <summary>
        /// Marks a staff record that stands for a client user.
        /// </summary>
        bool IsAspMandantUser { get; set; }
        string Kurzbezeichnung { get; set; }
        string Vorname { get; set; }
        string Nachname { get; set; }
        string Titel { get; set; }
        Geschlecht Geschlecht { get; set; }
        DateTime? Geburtstag { get; set; }
        DateTime? Eintritt { get; set; }
        DateTime? Austritt { get; set; }
        string Kostenstelle { get; set; }
        string Bundesland { get; set; }
        string Team { get; set; }
        string Standort { get; set; }

        /// <summary>
        /// Network member id; null when the staff member has none.
        /// </summary>
        Guid? NetworkmemberId { get; set; }
        /// <summary>
        /// Login name of the staff member.
        /// </summary>
        string LoginName { get; set; }

        /// <summary>
        /// Unique id of the staff member; null when not assigned.
        /// </summary>
        Guid? GUID { get; set; }

        /// <summary>
        /// CPM business unit of the staff member; null when not assigned.
        /// </summary>
        Guid? CpmBusinessUnitId { get; }

        // RL-Daten für Arbeitszeit im aktuellen Jahr - mehr nicht
        List<MitarbeiterArbeitszeiten> MitarbeiterArbeitszeiten { get; set; }

        // Kommunikation
        List<Kommunikation> Kommunikation { get; set; }

        // Bankverbindungen
        List<Bankverbindung> Bankverbindungen { get; }

        // Adressen
        List<Adresse> Adressen { get; }

        /// <summary>
        /// Ist der Mitarbeiter als Administrator im Portal zugeordnet?
        /// </summary>
        bool IsPortalAdmin { get; set; }

        /// <summary>
        /// Hat der Mitarbeiter das Recht "Auftragsöffner" - Konfigurator" darf Auftragsöffner bearbeiten
        /// </summary>
        bool HasRightAOKonfigurator { get; }

        /// <summary>
        /// Hat der Mitarbeiter das Recht "Auftragsöffner - Dokumente" darf Nachrichten im Auftragsöffner sehen
        /// </summary>
        bool HasRightAOKommunikation { get; }

        /// <summary>
        /// Hat der Mitarbeiter das Recht "Auftragsöffner - Daten → Vorerfassung" darf Vorerfassungsnachrichten im Auftragsöffner sehen und bearbeiten
        /// </summary>
        bool HasRightAOVorerfassung { get; }

        /// <summary>
        /// Prüft, ob der Mitarbeiter ein beliebiges Recht hat.
        /// </summary>
        /// <param name="benutzerrecht">Übergabe eines @Benutzerrecht-Typen</param>
        /// <returns>true wenn der Mitarbeiter den übergebenen Typ hat, ansonsten false</returns>
        bool HatBenutzerrecht(Benutzerrechte benutzerrecht);

        /// <summary>
        /// Clients this staff member may access; isActive tells whether the list is in force.
        /// </summary>
        List<System.Guid> ClientAccessAllowedList(out bool isActive);
        /// <summary>
        /// Clients this staff member may not access; isActive tells whether the list is in force.
        /// </summary>
        List<System.Guid> ClientAccessDeniedList(out bool isActive);
    }
}
