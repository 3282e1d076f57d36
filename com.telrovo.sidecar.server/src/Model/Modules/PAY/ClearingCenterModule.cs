/*
 * Module with the fixed key "pay_clearingcenter" and no options, written as the JSON "key".
 */
using System.Text.Json.Serialization;

namespace com.telrovo.sidecar.server.Model.Modules.PAY
{
    public class ClearingCenterModule : IModule
    {
        [JsonPropertyName("key")]
        public string Key { get => "pay_clearingcenter"; }
    }
}
