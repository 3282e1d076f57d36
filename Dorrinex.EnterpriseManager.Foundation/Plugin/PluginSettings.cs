using System.Collections.Generic;

namespace Dorrinex.EnterpriseManager.Foundation.Plugin
{
    public enum PluginSettingName
    {
        /// <summary>
        /// The function the plug-in shows, first entry; the host keeps it in the recently-used list.
        /// </summary>
        FunctionName
    }

    /// <summary>
    /// The values a plug-in reports to the host, a list per name.
    /// </summary>
    public class PluginSettings
    {
        private readonly Dictionary<PluginSettingName, List<string>> _values = new Dictionary<PluginSettingName, List<string>>();

        public List<string> this[PluginSettingName name]
        {
            get
            {
                if (!_values.TryGetValue(name, out List<string> values))
                {
                    _values[name] = values = new List<string>();
                }
                return values;
            }
        }
    }
}
