/*
 * Module with the fixed key "cpm_processlist" and no options, written as the JSON "key".
 */
using System.Text.Json.Serialization;

namespace com.telrovo.sidecar.server.Model.Modules.CPM
{
    public class ProcessListModule : IModule
    {
        [JsonPropertyName("key")]
        public string Key { get => "cpm_processlist"; }
    }
}
