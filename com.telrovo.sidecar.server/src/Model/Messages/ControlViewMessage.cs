/*
 * Outbound command asking for a view to be added, navigated or closed; WriteAs serializes this
 * object to JSON as the payload and attaches optional binary data.
 */
using System.Text.Json.Serialization;
using System.Text.Json;
using Google.Protobuf;
using Sidecar = com.telrovo.sidecar.server;

namespace com.telrovo.sidecar.server.Model.Messages
{
    public class ControlViewMessage : Message
    {
        public const string TaskAdd = "add";
        public const string TaskNavigate = "navigate";
        public const string TaskClose = "close";

        /// <summary>
        /// Action and View have private setters, so they are fixed here; only Attachment can change
        /// after construction.
        /// </summary>
        public ControlViewMessage( View view, string action)
        {
            Action = action;
            this.View = view;
        }
        
        public string Action { get; private set; }
        public View View { get; private set; }
        
        public byte[] Attachment { get; set; }

        internal override Sidecar.Message WriteAs()
        {
            // The whole object is serialized with the shared Static options, so which properties
            // end up in the payload depends on those options.
            var payloadText = JsonSerializer.Serialize(this, Static.SerializerOptions);
            // Protobuf fields do not accept null, so a missing attachment becomes
            // ByteString.Empty; otherwise the bytes are copied and later changes to the array
            // leave the message alone.
            var attachment =  Attachment == null ? ByteString.Empty : ByteString.CopyFrom(Attachment);

            var protobufMsg = new Sidecar.Message();
            protobufMsg.Type = "control_view";
            protobufMsg.Payload = payloadText;
            protobufMsg.Binary = attachment;

            return protobufMsg;
        }
    }
}
