/*
 * Edits the global settings. The constructor loads the dashboard flag and the recently-used
 * maximum into the controls. OK writes both back, shortens the recently-used list to the new
 * maximum and saves the configurations. Cancel changes nothing on the object.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dorrinex.EnterpriseManager.Foundation.Framework;
using Application = Dorrinex.EnterpriseManager.Foundation.Framework.Application;

namespace Dorrinex.EnterpriseManager.Foundation.UI
{
    /// <summary>
    /// The global settings: dashboard on start, size of the recently-used list. Saved on OK.
    /// </summary>
    public partial class GlobalConfigEigenschaften : Form
    {
        private readonly GlobalConfiguration _globalConfig;

        public GlobalConfigEigenschaften(GlobalConfiguration globalConfig)
        {
            InitializeComponent();
            _globalConfig = globalConfig;
            checkBoxDashboard.Checked = globalConfig.ShowDashboard;
            // Clamped to the control's 1..50 range because NumericUpDown.Value throws outside
            // Minimum and Maximum: a stored 0 shows as 1 and 80 as 50.
            numericUpDownZuletzt.Value = Math.Max(numericUpDownZuletzt.Minimum, Math.Min(numericUpDownZuletzt.Maximum, globalConfig.RecentlyUsedMaxItems));
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            _globalConfig.ShowDashboard = checkBoxDashboard.Checked;
            _globalConfig.RecentlyUsedMaxItems = (int)numericUpDownZuletzt.Value;
            List<string> items = _globalConfig.RecentlyUsedPlugins.Items;
            // Keeps the front of the list: with 12 entries and a new maximum of 5, RemoveRange(5,
            // 7) leaves the first five.
            if (items.Count > _globalConfig.RecentlyUsedMaxItems)
            {
                items.RemoveRange(_globalConfig.RecentlyUsedMaxItems, items.Count - _globalConfig.RecentlyUsedMaxItems);
            }
            // Saved before DialogResult is set, so the dialog closes with OK only after the save
            // returns.
            Application.Instance.SerializeConfigurations();
            DialogResult = DialogResult.OK;
        }
    }
}
