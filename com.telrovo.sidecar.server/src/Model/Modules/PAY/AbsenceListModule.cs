/*
 * Module with the fixed key "pay_absencelist" and no options, written as the JSON "key".
 */
using System.Text.Json.Serialization;

namespace com.telrovo.sidecar.server.Model.Modules.PAY

{
    public class AbsenceListModule : IModule
    {
        [JsonPropertyName("key")]
        public string Key { get => "pay_absencelist"; }
    }
}
