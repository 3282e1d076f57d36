using System;
using System.Collections.Generic;

namespace Dorrinex.EnterpriseManager.Foundation.Framework
{
    /// <summary>
    /// The settings of the EMT that hold for every configuration, kept in GlobalConfig.xml.
    /// </summary>
    public class GlobalConfiguration
    {
        public MostRecentlyUsedList RecentlyUsedPlugins { get; set; } = new MostRecentlyUsedList();

        public bool ShowDashboard { get; set; } = true;

        public List<DashboardItem> SelectedDashboardItems { get; set; } = new List<DashboardItem>();
    }

    /// <summary>
    /// A widget of the dashboard; <see cref="Name"/> is the plug-in type name, or "MRUList".
    /// Two items are equal if their names are, whatever the case.
    /// </summary>
    public class DashboardItem
    {
        public DashboardItem()
        {
        }

        public DashboardItem(string name, string title, bool isHidden = false)
        {
            Name = name;
            Title = title;
            IsHidden = isHidden;
        }

        public string Name { get; set; }

        public string Title { get; set; }

        /// <summary>
        /// True while the widget has no control of its plug-in; it then sends no results.
        /// </summary>
        public bool IsHidden { get; set; }

        public override bool Equals(object obj)
        {
            return obj is DashboardItem item && String.Equals(Name, item.Name, StringComparison.InvariantCultureIgnoreCase);
        }

        public override int GetHashCode()
        {
            return Name == null ? 0 : StringComparer.InvariantCultureIgnoreCase.GetHashCode(Name);
        }
    }
}
