using System.Text.Json.Serialization;

namespace com.telrovo.sidecar.server.Model.Modules.PAY
{
    /// <summary>
    /// Monthly changes module in the PAY group. It carries only its key.
    /// </summary>
    public class MonthlyChangesModule : IModule
    {
        [JsonPropertyName("key")]
        public string Key { get => "pay_monthlychanges"; }
    }
}
