/*
 * Parses a "changed_view" message's JSON payload into a ChangedViewMessage and forwards it to the
 * controller's observer, leaving controller state untouched.
 */
using System;
using com.telrovo.sidecar.server.Model;
using com.telrovo.sidecar.server.Model.Messages;

namespace com.telrovo.sidecar.server.MessageHandlers
{
    public class ChangedViewMessageHandler : IMessageHandler
    {

        public string Type => "changed_view";

        public void Process(Controller controller, Message incomingMessage)
        {
            var msg = new ChangedViewMessage();
            // If the payload fails to deserialize, the exception leaves here and the observer gets
            // nothing.
            msg.Read(incomingMessage);

            controller.Observer.OnNext(msg);
        }

    }
}
