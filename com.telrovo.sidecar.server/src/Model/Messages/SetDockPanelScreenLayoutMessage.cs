/*
 * Carries no data; Read ignores the incoming wire message entirely.
 */
using Sidecar = com.telrovo.sidecar.server;

namespace com.telrovo.sidecar.server.Model.Messages
{
    public class SetDockPanelScreenLayoutMessage : Message
    {
        internal override void Read(Sidecar.Message message)
        {
        }
    }
}
