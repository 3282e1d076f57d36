using System;
using System.Collections.Generic;
using WeldeVia.Definitions.Enums;

namespace WeldeVia.Definitions
{
    /// <summary>
    /// Contract for one client record; implementations hold resources, so dispose after use.
    /// </summary>
    public interface IMandant : IDisposable
    {
        /// <summary>
        /// Client number as shown to users; MandantId is a separate integer key.
        /// </summary>
        uint MandantNr { get; }
        /// <summary>
        /// Returns the short designation of the client.
        /// </summary>
        string GetKurzbezeichnung();

        /// <summary>
        /// Liefert ein Interface auf den Mandantenwürfel bzw. die Mandantenmaster
        /// </summary>
        /// <returns>Wuerfel-Interface des Mandanten</returns>
        IWuerfel GetWuerfel();

        /// <summary>
        /// Integer key of the client, distinct from MandantNr.
        /// </summary>
        int MandantId { get; }

        /// <summary>
        /// Liefert ein Mandanten-Interface zurück
        /// </summary>
        IMandantenDaten GetMandantenInterface(DateTime? dateTime = null);

        /// <summary>
        /// Loads the Auswertungskreise for this Mandant
        /// </summary>
        /// <returns></returns>
        List<Auswertungskreis> LoadAuswertungskreise();

        /// <summary>
        /// Liefert den ersten Auswertungskreis für Steuerbilanz zurück
        /// </summary>
        /// <returns></returns>
        Auswertungskreis GetAuswertungskreisSteuerbilanz(DateTime dateTime);

        /// <summary>
        /// Liefert den ersten Auswertungskreis für Handelsbilanz zurück
        /// </summary>
        /// <returns></returns>
        Auswertungskreis GetAuswertungskreisHandelsbilanz(DateTime dateTime);

        /// <summary>
        /// Loads the Buchungskreise for this Mandant
        /// </summary>
        /// <returns></returns>
        List<Buchungskreis> LoadBuchungskreise(DateTime dateTime);

        /// <summary>
        /// Checks, if the given Project exists for this mandant,
        /// creates it, if necessary and returns an accessor for this project
        /// </summary>
        /// <param name="projekt">Reference to a ProjektSachgebiet object. The object remains active after the function call but it's ownership is transferred to the Project object.</param>
        /// <param name="veranlagungsjahr"></param>
        /// <returns></returns>
        IProject GetProject(ProjektSachgebiet projekt, int veranlagungsjahr);

        /// <summary>
        /// True when this record is the office itself rather than a client.
        /// </summary>
        bool IsKanzlei();

        /// <summary>
        /// Gibt den WeldeVia-Datenkontainer vom Typ type zurück
        /// </summary>
        /// <param name="type">Gesuchter Typ des Datenkontainers (PortalNachrichtenV2, Sammelforderungen)</param>
        /// <returns></returns>
        IDbDataContainer GetDataContainer(EnumDbDataType type);

        /// <summary>
        /// Get the person in charge (Hauptansprechpartner) for this mandate
        /// </summary>
        /// <returns></returns>
        IMitarbeiter GetHauptAnsprechpartner();

        /// <summary>
        /// Liest die VorgabeIds des Ansprechpartners für dieses Projekt aus dem Mandant
        /// </summary>
        /// <param name="projekt">Projekt</param>
        /// <param name="KanzleiNr">Liefert im Erfolgsfalle die Kanzleinummer zurück</param>
        /// <param name="MitarbeiterNr">Liefert im Erfolgsfalle die Mitarbeiter- bzw. APNr zurück</param>
        /// <returns>0 im Erfolgsfall, sonst <br>
        /// Fehlerwert — 15006: Kein Ansprechpartner hinterlegt</returns>
        int GetAnsprechpartnerIds(ProjektSachgebiet projekt, ref ulong KanzleiNr, ref long MitarbeiterNr);

        /// <summary>
        /// Fragt die Mandantengruppe ab
        /// </summary>
        /// <returns>Mandantengruppe</returns>
        MandantenGruppe GetMandantenGruppe();

        /// <summary>
        /// Fragt die Kundenkontonummer ab
        /// </summary>
        /// <returns></returns>
        uint? Kundenkonto();

        /// <summary>
        /// Gibt die PortalId zurück.
        /// </summary>
        /// <returns></returns>
        Guid? GetSDNMandantId();

        /// <summary>
        /// Generiert eine neue PortalId und speichert sie.
        /// </summary>
        /// <returns></returns>
        bool GenerateSDNMandantId();

        /// <summary>
        /// Liefert die Organization-Id (Portal-ID) des Mandanten
        /// Ist die Organization-Id im Stammsegment nicht gesetzt, wird nur die Organization-Id im Perssegment verwendet
        /// </summary>
        /// <returns>
        /// Die OrganisationId, falls der Mandant im Portal angelegt ist, sonst null.
        /// Ist der Mandant im Portal als Allgemein oder als versteckt ohne Zugang markiert, wird ebenfalls null zurückgegeben
        /// </returns>
        Guid? GetPortalOrganizationId();

        /// <summary>
        /// Liefert die Organization-Id (Portal-ID) des Mandanten, incl. verstecktem Mandantenportal
        /// Ist die Organization-Id im Stammsegment nicht gesetzt, wird nur die Organization-Id im Perssegment verwendet
        /// </summary>
        /// <param name="bIncludeHiddenPortal">Bei true wird die Organization-Id unabhängig vom Portalstatus geliefert. Im Falle einer nicht gesetzten Organisation-Id wird null geliefert.</param>
        /// <returns>
        /// Die OrganisationId, falls der Mandant im Portal angelegt ist, sonst null.
        /// Ist der Mandant im Portal als Allgemein oder als versteckt ohne Zugang markiert, wird ebenfalls null zurückgegeben
        /// </returns>
        Guid? GetPortalOrganizationId(bool bIncludeHiddenPortal);

        /// <summary>
        /// Liefert den ABC-Klassifizierungscode des Mandanten zurück. Ist dieser nicht hinterlegt, wird "C" zurückgegeben.
        /// </summary>
        /// <returns></returns>
        string GetAbcKlasse();

        /// <summary>
        /// Liefert den Portalstatus zurück. 0 für Portal Inaktiv, 1 für ASP Portal, 2 für Stationäres Portal.<br/>
        /// Falls das Perssegement nicht existiert, wird MandantenPortalStatus.PortalInaktiv zurückgegeben.
        /// </summary>
        /// <returns></returns>
        MandantenPortalStatus GetPortalStatus();

        /// <summary>
        /// Function returns the set of folders with limited access to clients in mandate portal.
        /// Clients must have Admin rights to these folders for document creation (e.g. ProcessPortal saveAsPdf)
        /// if the checkbox "Ohne Berechtigung muss ein Verweis zu den Ordnern aufgelistet werden" was set in RealProduct
        /// Mandant->Archiv->Zugriffsrechte->Hinzufügen
        /// </summary>
        /// <returns>A dictionary of the folders as keys and their guids as values</returns>
        List<string> GetAccessControlFolders();

        /// <summary>
        /// Function returns the set of folders with limited access to clients in mandate portal.
        /// Clients must have Admin rights to these folders for document creation (e.g. ProcessPortal saveAsPdf)
        /// if the following checkbox was set: Ohne Berechtigung muss ein Verweis zu den Ordnern aufgelistet werden" in RealProduct
        /// Mandant->Archiv->Zugriffsrechte->Hinzufügen
        /// </summary>
        /// <returns>A dictionary of the folders as keys and their guids as values</returns>
        List<string> GetAccessControlFiles();

        /// <summary>
        /// Prüft die Signatur der gelieferten Zugriffsliste
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        bool IsAccessGranted(IUser user);

        /// <summary>
        /// Prüft die Signatur der gelieferten Zugriffsliste für die gelieferte Zugriffskategorie
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        bool IsAccessGranted(IUser user, string category);

        /// <summary>
        /// Liest die CPM Business Unit aus.
        /// </summary>
        Guid? CpmBusinessUnitId { get; }

        /// <summary>
        /// Liest die CPM Business Unit Group aus.
        /// </summary>
        Guid? CpmBusinessUnitGroupId { get; }

        /// <summary>
        /// if (Zugriffsliste.Key != Guid.Empty) then no open access for this mandant exists
        /// CheckSignature returns true (success) if user is allowed to access this mandant
        /// </summary>
        Dictionary<Guid, bool> Zugriffsliste { get; }
    }
}
