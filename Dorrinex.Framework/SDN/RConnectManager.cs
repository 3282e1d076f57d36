using WeldeVia.Definitions;

namespace SDN.Resources.RConnect
{
    /// <summary>
    /// Findet die Ressourcen, die andere Bibliotheken bereitstellen.
    /// </summary>
    public static class RConnectManager
    {
        /// <summary>
        /// Lädt die Bibliothek path und erzeugt darin den Typ typeName für den Server; null, wenn die Datei oder
        /// der Typ fehlt.
        /// </summary>
        public static IResourceType FindType(string path, string typeName, string server)
        {
            return ResourceConnection.ConnectToType(path, typeName, server);
        }
    }
}
