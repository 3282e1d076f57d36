/*
 * Module "oc_usermanagement" with an optional member id that stays null when it is not set.
 */
using System;
using System.Text.Json.Serialization;

namespace com.telrovo.sidecar.server.Model.Modules.OC
{
    public class UserManagementModule : IModule
    {
        [JsonPropertyName("key")]
        public string Key { get => "oc_usermanagement"; }

        [JsonPropertyName("memberId")]
        public Guid? MemberId { get; set; }
    }
}
