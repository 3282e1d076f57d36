using System;
using System.Collections.Generic;
using System.Linq;

namespace Dorrinex.EnterpriseManager.Foundation.Plugin
{
    /// <summary>
    /// Enumerations shared by the host and the plug-ins.
    /// </summary>
    public static class PluginEnums
    {
        /// <summary>
        /// What a plug-in needs of the configured DORRINEX installation.
        /// </summary>
        [Flags]
        public enum Prerequisites
        {
            None = 0,
            DorrinexPath = 1,
            DorrinexReadable = 2
        }

        [Flags]
        public enum FeatureLevel
        {
            Lowest = 0,
            ExpertMode = 1
        }

        /// <summary>
        /// The plug-in categories, one tree each. WithoutDatabases marks the categories whose plug-ins work without a database.
        /// </summary>
        [Flags]
        public enum Categories
        {
            Unknown = 0,
            WithoutDatabases = 1,
            Datenbank = 2,
            Analyse = 4,
            Installation = 8 | WithoutDatabases,
            Online = 16 | WithoutDatabases,
            Protokoll = 32 | WithoutDatabases
        }

        public enum PluginView
        {
            Unknown,
            FirstGUI,
            DashBoard
        }

        // Die Namen sind zugleich die Bildschlüssel der Kategorien ("<Name>.png").
        private static readonly Dictionary<Categories, string> CategoryNames = new Dictionary<Categories, string>
        {
            { Categories.Datenbank, "Datenbank" },
            { Categories.Analyse, "Analyse" },
            { Categories.Installation, "DORRINEX-Installation" },
            { Categories.Online, "Online" },
            { Categories.Protokoll, "Protokoll" }
        };

        public static string GetCategoryName(Categories category)
        {
            return CategoryNames.TryGetValue(category, out string name) ? name : category.ToString();
        }

        /// <summary>
        /// Returns the category of a display name, Unknown for a name of no category.
        /// </summary>
        public static Categories GetCategoryFromName(string name)
        {
            return CategoryNames.FirstOrDefault(x => x.Value.Equals(name, StringComparison.OrdinalIgnoreCase)).Key;
        }
    }
}
