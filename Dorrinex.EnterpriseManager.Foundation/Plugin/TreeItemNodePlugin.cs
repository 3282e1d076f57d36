using System.Collections.Generic;

namespace Dorrinex.EnterpriseManager.Foundation.Plugin
{
    /// <summary>
    /// A plug-in's node in its category tree.
    /// </summary>
    public class TreeItemNodePlugin
    {
        public TreeItemNodePlugin(string type, string title, PluginEnums.Prerequisites prerequisite, bool extendedMode, string tooltip)
        {
            Type = type;
            Title = title;
            Prerequisite = prerequisite;
            ExtendedMode = extendedMode;
            Tooltip = tooltip;
        }

        /// <summary>
        /// The name of the plug-in's type, its key for <c>SelectPluginByType</c>.
        /// </summary>
        public string Type { get; }

        public string Title { get; }

        /// <summary>
        /// The text the tree shows.
        /// </summary>
        public string Bezeichnung => Title;

        public PluginEnums.Prerequisites Prerequisite { get; }

        public bool ExtendedMode { get; }

        public string Tooltip { get; }
    }

    /// <summary>
    /// The nodes of one category tree, the tree's data source.
    /// </summary>
    public class PluginTreeListNodes : List<TreeItemNodePlugin>
    {
        public PluginTreeListNodes(IEnumerable<TreeItemNodePlugin> nodes) : base(nodes)
        {
        }
    }
}
