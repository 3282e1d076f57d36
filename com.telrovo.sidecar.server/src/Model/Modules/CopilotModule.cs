/*
 * Module "wk_copilot" with optional context entries, each a label and content, and suggestion
 * entries, each a label and request text.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace com.telrovo.sidecar.server.Model.Modules
{
    public class CopilotModule : IModule
    {
        [JsonPropertyName("key")]
        public string Key { get => "wk_copilot"; }

        /// <summary>
        /// Nullable, so "not set" stays distinct from false.
        /// </summary>
        [JsonPropertyName("useSystemContext")]
        public bool? UseSystemContext { get; set; }

        /// <summary>
        /// Null unless a caller assigns a list; no empty list is created here.
        /// </summary>
        [JsonPropertyName("context")]
        public List<ContextItem> Context { get; set; }

        [JsonPropertyName("suggestions")]
        public List<SuggestionItem> Suggestions { get; set; }
    }

    public class ContextItem
    {
        [JsonPropertyName("label")]
        public string Label { get; set; }

        [JsonPropertyName("content")]
        public string Content { get; set; }
    }

    public class SuggestionItem
    {
        [JsonPropertyName("label")]
        public string Label { get; set; }

        [JsonPropertyName("request")]
        public string Request { get; set; }
    }
}
