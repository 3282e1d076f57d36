/*
 * Holds a file's URL, title and file name, with their JSON names set through Newtonsoft.Json
 * attributes.
 */
using Newtonsoft.Json;

namespace com.telrovo.sidecar.server.Model
{ 
    public class FileInfo
    {
        [JsonProperty("url")]
        public string Url { get; set; }
        [JsonProperty("title")]
        public string Title { get; set; }
        [JsonProperty("fileName")]
        public string FileName { get; set; }
    }
}
