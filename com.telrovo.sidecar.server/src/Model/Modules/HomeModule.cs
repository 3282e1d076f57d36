using System.Text.Json.Serialization;

namespace com.telrovo.sidecar.server.Model.Modules
{
    /// <summary>
    /// Module with the fixed key "home" and no options.
    /// </summary>
    public class HomeModule : IModule
    {
        [JsonPropertyName("key")] public string Key => "home";
    }
}
