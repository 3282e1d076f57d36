using System;
using System.Net;

namespace Dorrinex.Business.Global.PortalApi
{
    /// <summary>
    /// Schaltet für die Dauer eines Portalaufrufs TLS 1.2 zu und stellt beim Dispose das vorige
    /// Protokoll wieder her.
    /// </summary>
    public sealed class PortalSecurityProtocol : IDisposable
    {
        private readonly SecurityProtocolType _vorher;

        public PortalSecurityProtocol()
        {
            _vorher = ServicePointManager.SecurityProtocol;
            ServicePointManager.SecurityProtocol = _vorher | SecurityProtocolType.Tls12;
        }

        public void Dispose()
        {
            ServicePointManager.SecurityProtocol = _vorher;
        }
    }
}
