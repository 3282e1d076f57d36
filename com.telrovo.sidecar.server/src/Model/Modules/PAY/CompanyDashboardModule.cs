/*
 * Module with the fixed key "pay_companydashboard" and no options, written as the JSON "key".
 */
using System.Text.Json.Serialization;

namespace com.telrovo.sidecar.server.Model.Modules.PAY
{
    public class CompanyDashboardModule : IModule
    {
        [JsonPropertyName("key")]
        public string Key { get => "pay_companydashboard"; }
    }
}
