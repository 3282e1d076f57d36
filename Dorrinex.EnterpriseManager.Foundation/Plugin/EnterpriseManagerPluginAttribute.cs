using System;

namespace Dorrinex.EnterpriseManager.Foundation.Plugin
{
    /// <summary>
    /// Places a plug-in in its category tree under its title.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class EnterpriseManagerPluginAttribute : Attribute
    {
        public EnterpriseManagerPluginAttribute(PluginEnums.Categories category, string title)
        {
            Category = category;
            Title = title;
        }

        public PluginEnums.Categories Category { get; }

        public string Title { get; }

        public PluginEnums.Prerequisites Prerequisite { get; set; }

        /// <summary>
        /// Shown only while the extended mode is on.
        /// </summary>
        public bool ExtendedMode { get; set; }

        public string Tooltip { get; set; }

        /// <summary>
        /// The feature level the plug-in needs, e.g. ExpertMode.
        /// </summary>
        public PluginEnums.FeatureLevel Level { get; set; }

        /// <summary>
        /// Offers a widget for the dashboard (<see cref="PluginEnums.PluginView.DashBoard"/>).
        /// </summary>
        public bool Widget { get; set; }

        /// <summary>
        /// The internal names of the functions the function wizard offers.
        /// </summary>
        public string[] Functions { get; set; }
    }
}
