/*
 * Module "oc_documentlist" with an optional document id, an application type, an upload switch and
 * a release filter string.
 */
using System;
using System.Text.Json.Serialization;

namespace com.telrovo.sidecar.server.Model.Modules.OC
{
    public class DocumentListModule : IModule
    {
        [JsonPropertyName("key")]
        public string Key { get => "oc_documentlist"; }

        [JsonPropertyName("documentId")]
        public Guid? DocumentId { get; set; }

        /// <summary>
        /// A plain int, unlike the nullable fields, so it is never null and is 0 when unset.
        /// </summary>
        [JsonPropertyName("applicationType")]
        public int ApplicationType { get; set; }

        [JsonPropertyName("enableDocumentUpload")]
        public bool? EnableDocumentUpload { get; set; }

        [JsonPropertyName("releaseFilter")]
        public string ReleaseFilter { get; set; }
    }
}
