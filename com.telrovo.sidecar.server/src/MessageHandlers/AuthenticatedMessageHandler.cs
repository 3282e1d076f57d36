/*
 * Turns an "authenticated" wire message into an AuthenticatedMessage, marks the controller as
 * authenticated and then pushes the message to the controller's observer.
 */
using System;
using com.telrovo.sidecar.server.Model.Messages;
using Microsoft.Extensions.Logging;

namespace com.telrovo.sidecar.server.MessageHandlers
{
    public class AuthenticatedMessageHandler : IMessageHandler
    {
        /// <summary>
        /// Derived from the class name: "AuthenticatedMessageHandler" minus "MessageHandler",
        /// lowercased, gives "authenticated".
        /// </summary>
        public string Type => nameof(AuthenticatedMessageHandler).Replace("MessageHandler", "").ToLower();
        public bool IsInternallyProcessed => true;
            
        public void Process(Controller controller, Message incomingMessage)
        {
            var msg = new AuthenticatedMessage();
            msg.Read(incomingMessage);
            
            // Set before OnNext, so observers already see IsAuthenticated as true.
            controller.IsAuthenticated = true;
            controller.Observer.OnNext(msg);
        }
    }
}
