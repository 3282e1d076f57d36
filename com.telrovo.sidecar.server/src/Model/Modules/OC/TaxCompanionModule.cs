/*
 * Module "oc_taxcompanion" that points at an envelope, page, panel value and item, plus two send
 * permissions.
 */
using System;
using System.Text.Json.Serialization;

namespace com.telrovo.sidecar.server.Model.Modules.OC
{
    public class TaxCompanionModule : IModule
    {
        [JsonPropertyName("key")]
        public string Key { get => "oc_taxcompanion"; }

        [JsonPropertyName("envelopeId")]
        public Guid? EnvelopeId { get; set; }

        [JsonPropertyName("pageId")]
        public Guid? PageId { get; set; }

        [JsonPropertyName("panelValueId")]
        public Guid? PanelValueId { get; set; }

        /// <summary>
        /// A string, unlike the Guid ids above it.
        /// </summary>
        [JsonPropertyName("itemId")]
        public string ItemId { get; set; }

        /// <summary>
        /// Both permission flags are non-nullable and start as false.
        /// </summary>
        [JsonPropertyName("allowSendtoEMessage")]
        public bool AllowSendtoEMessage { get; set; }

        [JsonPropertyName("allowSendToTaxCase")]
        public bool AllowSendToTaxCase { get; set; }
    }
}
