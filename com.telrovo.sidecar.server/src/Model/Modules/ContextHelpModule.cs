/*
 * Module "contexthelp" that carries help filter settings: a support mail suggestion, audience,
 * domain, segment, product family, products, topics, keywords and document type.
 */
using System.Text.Json.Serialization;

namespace com.telrovo.sidecar.server.Model.Modules
{
    public class ContextHelpModule : IModule
    {
        [JsonPropertyName("key")] public string Key => "contexthelp";
        [JsonPropertyName("supportMailSuggestion")] public string SupportMailSuggestion { get; set; }
        /// <summary>
        /// These initializers apply whenever a caller leaves a value unset, so a new instance
        /// already has a full set of filter values.
        /// </summary>
        [JsonPropertyName("targetAudience")] public string TargetAudience { get; set; } = "With Account";
        [JsonPropertyName("domain")] public string Domain { get; set; } = "Germany";
        [JsonPropertyName("segment")] public string Segment { get; set; } = "Germany";
        [JsonPropertyName("productFamily")] public string ProductFamily { get; set; } = "";

        [JsonPropertyName("products")] public string[] Products { get; set; } = new[] { "Germany" };
        /// <summary>
        /// Starts as an empty array rather than null, so it is written as [].
        /// </summary>
        [JsonPropertyName("topics")] public string[] Topics { get; set; } = new string[] { };
        [JsonPropertyName("keywords")] public string[] Keywords { get; set; } = new string[] { "keyword1" };

        [JsonPropertyName("documentType")] public string DocumentType { get; set; } = "How To";
    }
}
