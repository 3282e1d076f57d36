/*
 * Handles "receive_message" by deserializing the payload into a ConventionMessage, with its view,
 * metadata and record data, and handing it to the controller's observer.
 */
using System;
using com.telrovo.sidecar.server.Model.Messages;

namespace com.telrovo.sidecar.server.MessageHandlers
{
    public class ConventionMessageHandler : IMessageHandler
    {
        public string Type => "receive_message";

        public void Process(Controller controller, Message incomingMessage)
        {
            var msg = new ConventionMessage();
            msg.Read(incomingMessage);

            controller.Observer.OnNext(msg);
        }
    }
}
