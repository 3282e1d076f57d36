using System;
using System.Collections.Generic;

namespace WeldeVia.Definitions
{
    /// <summary>
    /// Verwaltung der Einstellungen aus der Anwendung Portaleinstellungen
    /// </summary>
    public interface IPortalSettingsManager : IDisposable
    {
        /// <summary>
        /// Setzen der GUID im Mandanten.
        /// Zum Zeitpunkt der Migration ist keine Portal-GUID am Mandanten gesetzt.
        /// </summary>
        /// <param name="guid">Guid als String</param>
        /// <returns>Fehlercode bzw. Success</returns>
        int SetPortalIdDbProperty(string guid);

        /// <summary>
        /// GUID am Mandanten abfragen
        /// </summary>
        /// <returns>Wert der GUID oder leere Zeichenkette bei Fehler</returns>
        string GetPortalIdDbProperty();

        /// <summary>
        /// Fragt die Anmeldedaten für die angezeigten Mandanten ab
        /// </summary>
        /// <param name="excludeFormerClients">Exportiere keine Mitarbeiter ohne Austrittsdatum und exportiere keine Mandanten, die mindestens eine der Eigenschaften "Baustelle", "Doul", "FehlanträgeORNK", "Mantel", "Ruheständler", "Doppelt" oder "Beendigung" haben </param>
        /// <param name="exportClients">Exportiere Mandanten</param>
        /// <param name="exportEmployees">Exportiere Mitarbeiter</param>
        /// <param name="errorMessage">Fehlermeldung</param>
        /// <returns>Eine Liste mit den zu importierenden Mandanten und Mitarbeitern. Bei Misserfolg wird null zurückgegeben. Die Fehlermeldung liegt in errorMessage.</returns>
        List<PortalClientLoginData> ExportLogins(bool excludeFormerClients, bool exportClients, bool exportEmployees, out string errorMessage);

        /// <summary>
        /// Importiert Logins
        /// </summary>
        /// <param name="loginList">Die Liste der szu importierenden Logins. Mit null werden keine Daten importiert, dennoch wird der Rückgabestring geliefert.</param>
        /// <param name="overwrite">Sollen Logins in Real überschrieben werden, welche noch nicht 1-Klick fähig sind?</param>
        /// <returns>Leer bei Erfolg, sonst eine Fehlermeldung</returns>
        string ImportLogins(List<PortalClientLoginData> loginList, bool overwrite);
    }
}
