using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using com.telrovo.sidecar.server.Model.Modules;

namespace com.telrovo.sidecar.server
{
    internal static class Static
    {
        /// <summary>
        /// JSON options of the bus payloads: camelCase names, and modules written with the properties
        /// of their class and read back by their key.
        /// </summary>
        internal static readonly JsonSerializerOptions SerializerOptions = new JsonSerializerOptions
        {
            PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
            Converters = { new ModuleConverter() }
        };

        /// <summary>
        /// Reads a module into the class whose Key its "key" names. Several classes share a name,
        /// so the key is what tells them apart.
        /// </summary>
        private class ModuleConverter : JsonConverter<IModule>
        {
            private static readonly Dictionary<string, Type> ModuleTypes = typeof(IModule).Assembly.GetTypes()
                .Where(t => t.IsClass && !t.IsAbstract && typeof(IModule).IsAssignableFrom(t))
                .ToDictionary(t => ((IModule)Activator.CreateInstance(t)).Key);

            public override IModule Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
            {
                using (var document = JsonDocument.ParseValue(ref reader))
                {
                    var key = document.RootElement.GetProperty("key").GetString();
                    return (IModule)document.RootElement.Deserialize(ModuleTypes[key], options);
                }
            }

            public override void Write(Utf8JsonWriter writer, IModule value, JsonSerializerOptions options)
            {
                JsonSerializer.Serialize(writer, value, value.GetType(), options);
            }
        }
    }
}
