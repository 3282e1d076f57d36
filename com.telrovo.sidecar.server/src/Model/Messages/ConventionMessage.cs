/*
 * Inbound data message: Read deserializes the JSON payload into a temporary ConventionMessage and
 * copies each of its seven properties onto this instance.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using Sidecar = com.telrovo.sidecar.server;

namespace com.telrovo.sidecar.server.Model.Messages
{
    public class ConventionMessage : Message
    {
        public View View { get; set; }
        public string Type { get; set; }
        public string Key { get; set; }
        public string Origin { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Left at default(DateTime) when the payload has no matching value.
        /// </summary>
        public DateTime CreatedOn { get; set; }
        /// <summary>
        /// Each dictionary is one record of string keys and values; ConvertTo&lt;T&gt; maps them
        /// lazily to typed objects.
        /// </summary>
        public IList<Dictionary<string, string>> Data { get; set; }

        internal override void Read(Sidecar.Message message)
        {
            // A null Payload throws here, and a JSON null payload makes msg null, so the next line
            // throws.
            var msg = JsonSerializer.Deserialize<ConventionMessage>(message.Payload, Static.SerializerOptions);

            this.View = msg.View;
            this.Type = msg.Type;
            this.Key = msg.Key;
            this.Origin = msg.Origin;
            this.Description = msg.Description;
            this.CreatedOn = msg.CreatedOn;
            this.Data = msg.Data;
        }
    }
}
