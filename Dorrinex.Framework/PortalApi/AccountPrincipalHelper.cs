using System;
using Dorrinex.Business.Global.PortalApi.Model;

namespace Dorrinex.Business.Global.PortalApiHelper
{
    /// <summary>
    /// Ermittelt das Portalkonto einer Organisation. Die Adresse der SDN-Umgebung steht in der
    /// Einstellung (Umgebungsvariable) DORRINEX_PORTAL_URL.
    /// </summary>
    public class AccountPrincipalHelper
    {
        public const string UmgebungEinstellung = "DORRINEX_PORTAL_URL";

        public Guid OrganizationId { get; set; }

        /// <summary>
        /// Liefert null, wenn keine Organisation oder keine Adresse eingestellt ist.
        /// </summary>
        public PortalAPIAccountPrincipal GetAccountPrincipal()
        {
            string url = Environment.GetEnvironmentVariable(UmgebungEinstellung);
            if (OrganizationId == Guid.Empty || string.IsNullOrEmpty(url))
                return null;

            return new PortalAPIAccountPrincipal { SdnEnvironmentUrl = url.EndsWith("/") ? url : url + "/" };
        }
    }
}
