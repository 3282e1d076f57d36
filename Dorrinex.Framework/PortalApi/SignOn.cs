using System;

namespace Dorrinex.Business.Global.PortalApi
{
    /// <summary>
    /// Anmeldung der Kanzlei am Portal. Organisation und Zugriffstoken stehen in den Einstellungen
    /// (Umgebungsvariablen) DORRINEX_PORTAL_ORGANISATION und DORRINEX_PORTAL_TOKEN.
    /// </summary>
    public static class SignOn
    {
        public const string OrganisationEinstellung = "DORRINEX_PORTAL_ORGANISATION";
        public const string TokenEinstellung = "DORRINEX_PORTAL_TOKEN";

        /// <summary>
        /// Liefert, ob die Kanzlei angemeldet ist, ihr Zugriffstoken und die GUID ihrer Organisation;
        /// ohne eingestellte Organisation sind beide Texte leer.
        /// </summary>
        public static void GetOrganizationInfos(out bool isSignedOn, out string accessToken, out string organizationId)
        {
            organizationId = Environment.GetEnvironmentVariable(OrganisationEinstellung) ?? "";
            accessToken = organizationId.Length == 0 ? "" : Environment.GetEnvironmentVariable(TokenEinstellung) ?? "";
            isSignedOn = accessToken.Length > 0;
        }
    }
}
