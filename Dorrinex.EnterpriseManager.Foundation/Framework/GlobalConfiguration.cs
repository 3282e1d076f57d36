using System;
using System.Collections.Generic;
using System.Security.Cryptography;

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

        /// <summary>
        /// How many plug-ins the recently-used list keeps (<see cref="MostRecentlyUsedList.MaxItems"/>).
        /// </summary>
        public int RecentlyUsedMaxItems
        {
            get => MostRecentlyUsedList.MaxItems;
            set => MostRecentlyUsedList.MaxItems = value;
        }

        /// <summary>
        /// The expert password as "salt:hash" (PBKDF2, Base64); empty until the first expert login sets it.
        /// </summary>
        public string ExpertPasswort { get; set; }

        public void SetExpertPasswort(string passwort)
        {
            byte[] salt = new byte[16];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(salt);
            }
            ExpertPasswort = Convert.ToBase64String(salt) + ":" + HashPasswort(passwort, salt);
        }

        public bool CheckExpertPasswort(string passwort)
        {
            string[] teile = (ExpertPasswort ?? "").Split(':');
            return teile.Length == 2 && HashPasswort(passwort, Convert.FromBase64String(teile[0])) == teile[1];
        }

        private static string HashPasswort(string passwort, byte[] salt)
        {
            using (var pbkdf2 = new Rfc2898DeriveBytes(passwort, salt, 10000))
            {
                return Convert.ToBase64String(pbkdf2.GetBytes(32));
            }
        }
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
