/*
 * Holds a view change reported over the wire: an Action string, with the constants naming the
 * expected values, plus the affected View.
 */
using System.Text.Json;
using Sidecar = com.telrovo.sidecar.server;

namespace com.telrovo.sidecar.server.Model.Messages
{
    public class ChangedViewMessage : Message
    {
        public const string TaskAdded = "added";
        public const string TaskNavigated = "navigated";
        public const string TaskClosed = "closed";

        public string Action { get; set; }
        public View View { get; set; }

        internal override void Read(Sidecar.Message message)
        {
            // Deserializes a second instance with the shared Static options, then copies its two
            // properties; a null Payload throws, and a JSON null leaves msg null.
            var msg = JsonSerializer.Deserialize<ChangedViewMessage>(message.Payload, Static.SerializerOptions);
            this.Action = msg.Action;
            this.View = msg.View;
        }
    }
}
