/*
 * Module "oc_appenabler" with an optional app id, member id and app filter switch.
 */
using System;
using System.Text.Json.Serialization;

namespace com.telrovo.sidecar.server.Model.Modules.OC
{
    public class AppEnablerModule : IModule
    {
        [JsonPropertyName("key")]
        public string Key { get => "oc_appenabler"; }

        /// <summary>
        /// Nullable, so an unset id stays null instead of becoming Guid.Empty.
        /// </summary>
        [JsonPropertyName("appId")]
        public Guid? AppId { get; set; }

        [JsonPropertyName("memberId")]
        public Guid? MemberId { get; set; }

        [JsonPropertyName("showAppFilter")]
        public bool? ShowAppFilter { get; set; }
    }
}
