/*
 * Base type for typed messages: inbound types override Read, which does nothing by default, and
 * outbound types override WriteAs, which otherwise throws NotImplementedException.
 */
using System;
using Sidecar = com.telrovo.sidecar.server;

namespace com.telrovo.sidecar.server.Model.Messages
{
    public abstract class Message
    {
        internal virtual void Read(Sidecar.Message message)
        {
        }

        internal virtual Sidecar.Message WriteAs()
        {
            throw new NotImplementedException();
        }
    }
}
