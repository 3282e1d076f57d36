using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dorrinex.EnterpriseManager.Foundation.Framework;
using Application = Dorrinex.EnterpriseManager.Foundation.Framework.Application;

namespace Dorrinex.EnterpriseManager.Foundation
{
    /// <summary>
    /// Chooses the widgets of the dashboard: the recently-used list and the widgets of the plug-ins.
    /// Closes with OK, or with Yes if no widget is left: the dashboard is then turned off.
    /// </summary>
    public partial class DashboardItemSelection : Form
    {
        public DashboardItemSelection(List<DashboardItem> selectedItems)
        {
            InitializeComponent();
            var items = new List<DashboardItem>(selectedItems) { new DashboardItem("MRUList", "Zuletzt aufgerufene Funktionen") };
            items.AddRange(Application.Instance.GetDashboardItems());
            foreach (DashboardItem item in items.Distinct())
            {
                checkedListBoxItems.Items.Add(item, selectedItems.Contains(item));
            }
        }

        /// <summary>
        /// The widgets checked, once the dialog closed.
        /// </summary>
        public List<DashboardItem> SelectedItems { get; private set; } = new List<DashboardItem>();

        private void buttonOk_Click(object sender, EventArgs e)
        {
            SelectedItems = checkedListBoxItems.CheckedItems.Cast<DashboardItem>().ToList();
            DialogResult = SelectedItems.Count == 0 ? DialogResult.Yes : DialogResult.OK;
        }
    }
}
