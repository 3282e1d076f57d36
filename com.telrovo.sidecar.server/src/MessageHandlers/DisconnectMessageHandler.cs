/*
 * Turns a "disconnect" wire message into a DisconnectedMessage, clears both connection flags on
 * the controller and then notifies the controller's observer.
 */
using System;
using com.telrovo.sidecar.server.Model.Messages;
using Microsoft.Extensions.Logging;

namespace com.telrovo.sidecar.server.MessageHandlers
{
    public class DisconnectMessageHandler : IMessageHandler
    {
        /// <summary>
        /// The class name minus the suffix, lowercased, gives "disconnect", while the message
        /// produced is a DisconnectedMessage.
        /// </summary>
        public string Type => nameof(DisconnectMessageHandler).Replace("MessageHandler", "").ToLower();
        public bool IsInternallyProcessed => true;
            
        public void Process(Controller controller, Message incomingMessage)
        {
            var msg = new DisconnectedMessage();
            msg.Read(incomingMessage);
            
            // Both flags are cleared before OnNext, so observers see the controller as neither
            // connected nor authenticated.
            controller.IsAuthenticated = false;
            controller.IsConnected = false;
            controller.Observer.OnNext(msg);
        }
    }
}
