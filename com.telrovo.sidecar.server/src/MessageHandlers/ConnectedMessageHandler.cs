/*
 * Turns a "connected" wire message into a ConnectedMessage, sets the controller's IsConnected flag
 * and then pushes the message to the controller's observer.
 */
using System;
using com.telrovo.sidecar.server.Model.Messages;

namespace com.telrovo.sidecar.server.MessageHandlers
{
    public class ConnectedMessageHandler : IMessageHandler
    {
        /// <summary>
        /// The class name minus "MessageHandler", lowercased, gives "connected".
        /// </summary>
        public string Type => nameof(ConnectedMessageHandler).Replace("MessageHandler", "").ToLower();
        public bool IsInternallyProcessed => true;

        public void Process(Controller controller, Message incomingMessage)
        {
            var msg = new ConnectedMessage();
            msg.Read(incomingMessage);

            // The flag is set before OnNext, so observers see the controller as connected.
            controller.IsConnected = true;
            controller.Observer.OnNext(msg);
        }
    }
}
