using System.IO;
using System.Xml.Serialization;

namespace Dorrinex.IO
{
    /// <summary>
    /// Legt Objekte als XML-Dateien ab und liest sie wieder.
    /// </summary>
    public static class FileHelper
    {
        /// <summary>
        /// Schreibt das Objekt mit dem XmlSerializer seines Typs; eine vorhandene Datei wird ersetzt.
        /// </summary>
        public static void SerializeObjectToXml(string fileName, object value)
        {
            using (var stream = File.Create(fileName)) {
                new XmlSerializer(value.GetType()).Serialize(stream, value);
            }
        }

        /// <summary>
        /// Liest ein Objekt aus einer XML-Datei; fehlt die Datei, kommt default(T) zurück.
        /// </summary>
        public static T DeserializeObjectFromXml<T>(string fileName)
        {
            if (!File.Exists(fileName)) {
                return default(T);
            }
            using (var stream = File.OpenRead(fileName)) {
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
        }
    }
}
