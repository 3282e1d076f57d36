/*
 * Module with the fixed key "oc_receiptupload" and no options, written as the JSON "key".
 */
using System.Text.Json.Serialization;

namespace com.telrovo.sidecar.server.Model.Modules.OC
{
    public class ReceiptUploadModule : IModule
    {
        [JsonPropertyName("key")]
        public string Key { get => "oc_receiptupload"; }
    }
}
