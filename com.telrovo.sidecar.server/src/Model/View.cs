/*
 * Describes one view: a Guid id, an optional client id, a title and the module it shows, held
 * through the IModule interface.
 */
using System;
using System.Text.Json.Serialization;
using com.telrovo.sidecar.server.Model.Modules;

namespace com.telrovo.sidecar.server.Model
{
    public class View
    {
        /// <summary>
        /// Private, so only the JSON deserializer uses it; code has to supply an id through the
        /// public constructor.
        /// </summary>
        [JsonConstructor]
        private View()
        {
        }

        public View(Guid id)
        {
            Id = id;
        }

        [JsonPropertyName("id")] public Guid Id { get; set; }
        /// <summary>
        /// Nullable, so a view need not belong to a client.
        /// </summary>
        [JsonPropertyName("clientId")] public Guid? ClientId { get; set; }
        [JsonPropertyName("title")] public string Title { get; set; }
        [JsonPropertyName("module")] public IModule Module { get; set; }
    }
}
