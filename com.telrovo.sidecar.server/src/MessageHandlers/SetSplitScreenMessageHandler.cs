/*
 * Handles "set_splitscreen" by pushing a SetSplitScreenMessage, which carries no fields, to the
 * controller's observer without changing controller state.
 */
using System;
using com.telrovo.sidecar.server.Model.Messages;

namespace com.telrovo.sidecar.server.MessageHandlers
{
    public class SetSplitScreenMessageHandler : IMessageHandler
    {
        public string Type => "set_splitscreen";

        public void Process(Controller controller, Message incomingMessage)
        {
            var msg = new SetSplitScreenMessage();
            msg.Read(incomingMessage);

            controller.Observer.OnNext(msg);
        }
    }
}
