namespace com.telrovo.sidecar.server.MessageHandlers
{
    /// <summary>
    /// Handles the incoming bus messages whose type equals Type.
    /// </summary>
    public interface IMessageHandler
    {
        string Type { get; }

        void Process(Controller controller, Message incomingMessage);
    }
}
