using System;
using System.Collections.Generic;
using WeldeVia.Definitions.Enums;

namespace WeldeVia.Definitions
{
    /// <summary>
    /// Contract for portal state of this database instance.
    /// </summary>
    public interface IPortalInformation : IDisposable
    {
        // Frage: Ist in dieser DB-Instanz das Mandantenportal aktiviert?
        bool IsPortalActivated();

        // Frage: Ist in dieser DB-Instanz das Mandantenportal der Kanzlei noch aktiv?
        bool IsPortalAlive();

        /// <summary>
        /// Portal organization id of the office.
        /// </summary>
        Guid GetPortalOrganizationId();

        // Frage: Welche Queue ist die Standard-Queue dieser DB-Instanz?
        Guid? GetDefaultQueueId();

        /// <summary>
        /// Status of one-click activation.
        /// </summary>
        OneClickActivationStatus GetOneClickActivationStatus();

        /// <summary>
        /// Activation status of the print service.
        /// </summary>
        PortalPrintservice GetPrintserviceActivationStatus();

        // Frage: Steht dieser Realproduct-Lizenz eine mit der aktuellen DB verbundene Kanzlei im Portal zur Verfügung?
        bool IsPortalConnected(IntPtr parentHandle, string userId, out Guid memberId, out object tokenStore, out object dialogService, out object loggerProvider);

        /// <summary>
        /// Returns false when no secret exists for memberId; secret is only meaningful on true.
        /// </summary>
        bool GetClientSecret(Guid memberId, out string secret);

        /// <summary>
        /// Has the current DB been activated for Mandantenportal Plus
        /// </summary>
        /// <returns></returns>
        bool IsCurrentDbActivated();
    }
}
