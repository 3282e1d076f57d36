namespace Dorrinex.Business.Global.PortalApi.Model
{
    /// <summary>
    /// Konto einer Organisation im Portal.
    /// </summary>
    public class PortalAPIAccountPrincipal
    {
        /// <summary>
        /// Basisadresse der SDN-Umgebung der Organisation, immer mit "/" am Ende.
        /// </summary>
        public string SdnEnvironmentUrl { get; set; }
    }
}
