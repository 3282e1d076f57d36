/*
 * Module "webbrowser" holding the URL to open; the URL is null until it is set.
 */
using System.Text.Json.Serialization;

namespace com.telrovo.sidecar.server.Model.Modules
{
    public class WebbrowserModule : IModule
    {
        [JsonPropertyName("key")] public string Key => "webbrowser";
        [JsonPropertyName("url")] public string Url { get; set; }
    }
}
