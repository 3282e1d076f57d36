/*
 * One function-wizard entry: type name, category and title identify the plug-in, and the start
 * data opens it on the named function.
 */
namespace Dorrinex.EnterpriseManager.Foundation.Plugin
{
    /// <summary>
    /// A function of a plug-in as the function wizard offers it.
    /// </summary>
    public class PluginFunction
    {
        public PluginFunction(string pluginType, PluginEnums.Categories category, string pluginTitle, string functionName)
        {
            PluginType = pluginType;
            Category = category;
            PluginTitle = pluginTitle;
            // The view is always FirstGUI; only the function name varies.
            StartData = new PluginStartData(PluginEnums.PluginView.FirstGUI, functionName);
        }

        public string PluginType { get; }

        public PluginEnums.Categories Category { get; }

        public string PluginTitle { get; }

        public PluginStartData StartData { get; }
    }
}
