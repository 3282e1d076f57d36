/*
 * Module "puz_documentlist" with an optional employee id that stays null when it is not set.
 */
using System;
using System.Text.Json.Serialization;

namespace com.telrovo.sidecar.server.Model.Modules.PUZ
{
    public class DocumentListModule : IModule
    {
        [JsonPropertyName("key")]
        public string Key { get => "puz_documentlist"; }

        [JsonPropertyName("employeeId")]
        public Guid? EmployeeId { get; set; }
    }
}
