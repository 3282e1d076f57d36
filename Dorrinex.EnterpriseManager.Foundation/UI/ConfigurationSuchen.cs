/*
 * Lists configurations, filtered by a search text, for the user to pick one. FillList rebuilds the
 * rows from the same list on each change of the search text, preselecting configurations whose
 * Aktiv flag is set. The OK button follows whether a row is selected, a double-click on a selected
 * row closes with OK, and the caller then reads GetActivatedConfiguration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dorrinex.EnterpriseManager.Foundation.Framework;

namespace Dorrinex.EnterpriseManager.Foundation.UI
{
    /// <summary>
    /// Lists the configurations, filtered by a search text on name and path, to select one.
    /// </summary>
    public partial class ConfigurationSuchen : Form
    {
        /// <summary>
        /// The caller's list, not copied; each FillList filters it again.
        /// </summary>
        private readonly List<Configuration> _configurations;

        public ConfigurationSuchen(List<Configuration> configurations)
        {
            InitializeComponent();
            _configurations = configurations;
            FillList();
        }

        /// <summary>
        /// The configuration selected, null if none is.
        /// </summary>
        public Configuration GetActivatedConfiguration()
        {
            // The list view allows no multi-selection, so the first selected item is the choice.
            return listViewConfigurations.SelectedItems.Count > 0 ? (Configuration)listViewConfigurations.SelectedItems[0].Tag : null;
        }

        private void FillList()
        {
            string suche = textBoxSuche.Text.Trim();
            listViewConfigurations.Items.Clear();
            // Matches name and path joined by a space, ignoring case: "prod c:" finds name "Prod"
            // with path "C:\App". An empty search finds every entry.
            foreach (Configuration configuration in _configurations.Where(x => (x.Bezeichnung + " " + x.InstallationPfad).IndexOf(suche, StringComparison.CurrentCultureIgnoreCase) >= 0))
            {
                listViewConfigurations.Items.Add(new ListViewItem(new[] { configuration.Bezeichnung, configuration.InstallationPfad }) { Tag = configuration, Selected = configuration.Aktiv });
            }
            // A filter that hides the active configuration leaves nothing selected and so disables
            // OK.
            buttonOk.Enabled = listViewConfigurations.SelectedItems.Count > 0;
        }

        private void textBoxSuche_TextChanged(object sender, EventArgs e)
        {
            FillList();
        }

        private void listViewConfigurations_SelectedIndexChanged(object sender, EventArgs e)
        {
            buttonOk.Enabled = listViewConfigurations.SelectedItems.Count > 0;
        }

        private void listViewConfigurations_DoubleClick(object sender, EventArgs e)
        {
            if (listViewConfigurations.SelectedItems.Count > 0)
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
