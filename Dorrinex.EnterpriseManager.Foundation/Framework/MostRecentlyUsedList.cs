using System;
using System.Collections.Generic;

namespace Dorrinex.EnterpriseManager.Foundation.Framework
{
    /// <summary>
    /// The plug-ins used last, newest first, as "Kategorie\Name" or "Kategorie\Name:Funktion".
    /// </summary>
    public class MostRecentlyUsedList
    {
        public static int MaxItems { get; set; } = 10;

        public List<string> Items { get; set; } = new List<string>();

        /// <summary>
        /// Puts the plug-in first; its older entry goes, and so does the oldest beyond <see cref="MaxItems"/>.
        /// </summary>
        public void AddItem(string pluginPath, string pluginFunction)
        {
            string item = String.IsNullOrEmpty(pluginFunction) ? pluginPath : pluginPath + ":" + pluginFunction.Trim();
            Items.RemoveAll(x => x.Split(':')[0].Equals(pluginPath));
            Items.Insert(0, item);
            if (Items.Count > MaxItems)
            {
                Items.RemoveRange(MaxItems, Items.Count - MaxItems);
            }
        }
    }
}
