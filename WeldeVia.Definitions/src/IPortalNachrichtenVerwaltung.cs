using System;
using System.Collections.Generic;
using WeldeVia.Definitions.Enums;

namespace WeldeVia.Definitions
{
    /// <summary>
    /// Contract for reading and sending portal messages.
    /// </summary>
    public interface IPortalNachrichtenVerwaltung : IDisposable
    {
        /// <summary>
        /// Liefert eine Melde-Container-Nachricht zurück: WeldeVia.Definitions.IPortalNachrichtRueckBuchungen
        /// </summary>
        /// <param name="mandantNr">Mandantennummer</param>
        /// <param name="isKanzlei">Ist eine Kanzleinachricht</param>
        /// <param name="isVerarbeitet">Sind die Informationen bereits von einer WeldeVia-daten abholenden Anwendung verarbeitet worden?</param>
        /// <returns>
        /// IPortalNachricht:MandantNr
        /// IPortalNachricht:IsKanzlei
        /// IPortalNachricht:Beschreibung
        /// IPortalNachricht:Empfangen
        /// IPortalRueckBuchungen:IsVerarbeitet
        /// IPortalNachricht:Datei
        /// IPortalRueckBuchungen:IsValid
        /// IPortalRueckBuchungen:MtaFileName
        /// </returns>
        List<IPortalNachrichtRueckBuchungen> GetPortalNachrichtenRueckBuchungen(uint mandantNr, bool isKanzlei, bool isVerarbeitet);

        /// <summary>
        /// Liefert eine Melde-Container-Nachricht zurück: WeldeVia.Definitions.IPortalNachrichtRueckBuchungen
        /// </summary>
        /// <param name="mandantNr">Mandantennummer</param>
        /// <param name="isKanzlei">Ist eine Kanzleinachricht</param>
        /// <param name="isVerarbeitet">Sind die Informationen bereits von einer WeldeVia-daten abholenden Anwendung verarbeitet worden?</param>
        /// <param name="erledigungsarten">Selektion über Erledigungsarten</param>
        /// <returns>
        /// IPortalNachricht:MandantNr
        /// IPortalNachricht:IsKanzlei
        /// IPortalNachricht:Beschreibung
        /// IPortalNachricht:Empfangen
        /// IPortalRueckBuchungen:IsVerarbeitet
        /// IPortalNachricht:Datei
        /// IPortalRueckBuchungen:IsValid
        /// IPortalRueckBuchungen:MtaFileName
        /// </returns>
        List<IPortalNachrichtRueckBuchungen> GetPortalNachrichtenRueckBuchungen(uint mandantNr, bool isKanzlei, bool isVerarbeitet, List<PortalNachrichtErledigungsart> erledigungsarten);

        /// <summary>
        /// Liefert eine Container-Nachricht zurück: WeldeVia.Definitions.IPortalNachrichtDaten
        /// </summary>
        /// <param name="mandantNr"></param>
        /// <param name="isKanzlei"></param>
        /// <returns>
        /// IPortalNachricht:MandantNr
        /// IPortalNachricht:IsKanzlei
        /// IPortalNachricht:Beschreibung
        /// IPortalNachricht:Empfangen
        /// IPortalNachricht:IsVerarbeitet
        /// IPortalNachricht:Datei
        /// IPortalNachrichtDaten:Id
        /// IPortalNachrichtDaten:Typ
        /// IPortalNachrichtDaten:Notiz
        /// IPortalNachrichtDaten:Verweis
        /// </returns>
        List<IPortalNachrichtDaten> GetPortalNachrichten(uint mandantNr, bool isKanzlei);

        /// <summary>
        /// Liefert eine  Container-Nachricht zurück: WeldeVia.Definitions.IPortalNachrichtDaten
        /// </summary>
        /// <param name="mandantNr"></param>
        /// <param name="isKanzlei"></param>
        /// <param name="typ"></param>
        /// <returns>
        /// IPortalNachricht:MandantNr
        /// IPortalNachricht:IsKanzlei
        /// IPortalNachricht:Beschreibung
        /// IPortalNachricht:Empfangen
        /// IPortalNachricht:IsVerarbeitet
        /// IPortalNachricht:Datei
        /// IPortalNachrichtDaten:Id
        /// IPortalNachrichtDaten:Typ
        /// IPortalNachrichtDaten:Notiz
        /// IPortalNachrichtDaten:Verweis
        /// </returns>
        List<IPortalNachrichtDaten> GetPortalNachrichten(uint mandantNr, bool isKanzlei, string typ);

        /// <summary>
        /// Liefert eine Container-Nachricht zurück: WeldeVia.Definitions.IPortalNachrichtDaten
        /// </summary>
        /// <param name="mandantNr"></param>
        /// <param name="isKanzlei"></param>
        /// <param name="typ"></param>
        /// <param name="isVerarbeitet"></param>
        /// <returns>
        /// IPortalNachricht:MandantNr
        /// IPortalNachricht:IsKanzlei
        /// IPortalNachricht:Beschreibung
        /// IPortalNachricht:Empfangen
        /// IPortalNachricht:IsVerarbeitet
        /// IPortalNachricht:Datei
        /// IPortalNachrichtDaten:Id
        /// IPortalNachrichtDaten:Typ
        /// IPortalNachrichtDaten:Notiz
        /// IPortalNachrichtDaten:Verweis
        /// </returns>
        List<IPortalNachrichtDaten> GetPortalNachrichten(uint mandantNr, bool isKanzlei, string typ, bool isVerarbeitet);

        /// <summary>
        /// Looks up a message by the reference kept in IPortalNachrichtDaten.Referenz.
        /// </summary>
        IPortalNachricht GetPortalNachricht(string referenz);

        /// <summary>
        /// Looks up a message by its id.
        /// </summary>
        IPortalNachricht GetPortalNachricht(Guid id);

        /// <summary>
        /// Sends a file to the portal and returns a status code.
        /// </summary>
        int SendFile(PortalSendFileMessageDescription sendFileMessageDescription);
    }
}
