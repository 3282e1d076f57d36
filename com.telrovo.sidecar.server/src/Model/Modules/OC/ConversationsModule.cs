/*
 * Module "oc_conversations" with an optional topic id that stays null when it is not set.
 */
using System;
using System.Text.Json.Serialization;

namespace com.telrovo.sidecar.server.Model.Modules.OC
{
    public class ConversationsModule : IModule
    {
        [JsonPropertyName("key")]
        public string Key { get => "oc_conversations"; }

        [JsonPropertyName("topicId")]
        public Guid? TopicId { get; set; }
    }
}
