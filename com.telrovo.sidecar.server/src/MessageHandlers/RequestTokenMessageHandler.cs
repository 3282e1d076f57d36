/*
 * Handles "request_token" by pushing a RequestTokenMessage to the controller's observer; that
 * message has no fields, and no controller state changes.
 */
using System;
using com.telrovo.sidecar.server.Model.Messages;

namespace com.telrovo.sidecar.server.MessageHandlers
{
    public class RequestTokenMessageHandler : IMessageHandler
    {
        public string Type => "request_token";
            
        public void Process(Controller controller, Message incomingMessage)
        {
            var msg = new RequestTokenMessage();
            msg.Read(incomingMessage);

            controller.Observer.OnNext(msg);
        }
    }
}
