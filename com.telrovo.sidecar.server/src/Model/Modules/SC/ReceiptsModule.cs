/*
 * Module "sc_receipts" with an optional receipt given as a FileInfo with URL, title and file name.
 */
using System.Text.Json.Serialization;

namespace com.telrovo.sidecar.server.Model.Modules.SC
{

    public class ReceiptsModule : IModule
    {
        [JsonPropertyName("key")]
        public string Key { get => "sc_receipts"; }

        [JsonPropertyName("receipt")]
        public FileInfo Receipt { get; set; }
    }
}
