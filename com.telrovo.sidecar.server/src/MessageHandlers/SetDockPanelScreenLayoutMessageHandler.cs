/*
 * Handles "set_dockpanelscreenlayout" by pushing a SetDockPanelScreenLayoutMessage, which carries
 * no fields, to the controller's observer without changing controller state.
 */
using System;
using com.telrovo.sidecar.server.Model.Messages;

namespace com.telrovo.sidecar.server.MessageHandlers
{
    public class SetDockPanelScreenLayoutMessageHandler : IMessageHandler
    {
        public string Type => "set_dockpanelscreenlayout";

        public void Process(Controller controller, Message incomingMessage)
        {
            var msg = new SetDockPanelScreenLayoutMessage();
            msg.Read(incomingMessage);

            controller.Observer.OnNext(msg);
        }
    }
}
