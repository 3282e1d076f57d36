/*
 * Opens a BO library connection and locks it for the object's lifetime. Dispose releases the lock
 * context first, then closes and disposes the library. Callers should wrap it in a using block.
 */
using WeldeVia.Definitions;
using WeldeVia.Definitions.Enums;
using System;

namespace Common.App.Kanzlei.CPMWizardServiceAgreements
{
    internal class BoLibraryConnection : IDisposable
    {
        public readonly IBOLibrary BoLibrary;
        private readonly IContext _BoLibContext;

        public BoLibraryConnection()
        {
            // The connection type is detected only once. A type set by an earlier instance is
            // reused.
            ResourceConnection.CurrentConnectionType = ResourceConnection.CurrentConnectionType ?? ResourceConnection.DetectConnectionType();

            BoLibrary = ResourceConnection.CurrentConnectionType == ResourceConnection.ConnectionType.LocalDelegate
                ? ResourceConnection.ConnectToLibrary(openMode: OpenMode.Edit)
                : ResourceConnection.ConnectToLibrary();
            // The lock context is held until Dispose.
            _BoLibContext = BoLibrary.Lock();
        }

        public void Dispose()
        {
            _BoLibContext.Dispose();
            BoLibrary.Close();
            BoLibrary.Dispose();
        }
    }
}
