/*
 * Module with the fixed key "pay_billingstatus" and no options, written as the JSON "key".
 */
using System.Text.Json.Serialization;

namespace com.telrovo.sidecar.server.Model.Modules.PAY
{
    public class BillingStatusModule : IModule
    {
        [JsonPropertyName("key")]
        public string Key { get => "pay_billingstatus"; }
    }
}
