/*
 * Module with the fixed key "puz_certificate" and no options, written as the JSON "key".
 */
using System.Text.Json.Serialization;

namespace com.telrovo.sidecar.server.Model.Modules.PUZ
{
    public class CertificateModule : IModule
    {
        [JsonPropertyName("key")]
        public string Key { get => "puz_certificate"; }
    }
}
