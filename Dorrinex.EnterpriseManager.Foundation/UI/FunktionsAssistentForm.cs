/*
 * Shows one row per plug-in function, with category name, plug-in title and internal function
 * name, and keeps the function in the row's Tag. SelectedFunction reads that Tag back. OK starts
 * disabled and is enabled only while a row is selected. A double-click on a selected row closes
 * with OK, after which ShowFunctionWizard returns SelectedFunction.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dorrinex.EnterpriseManager.Foundation.Plugin;

namespace Dorrinex.EnterpriseManager.Foundation.UI
{
    /// <summary>
    /// The function wizard: lists the functions of the plug-ins to open one.
    /// </summary>
    public partial class FunktionsAssistentForm : Form
    {
        public FunktionsAssistentForm(List<PluginFunction> functions)
        {
            InitializeComponent();
            foreach (PluginFunction function in functions)
            {
                // Rows keep the order of the list passed in; the Tag maps a row back to its
                // function without matching the texts.
                listViewFunktionen.Items.Add(new ListViewItem(new[] { PluginEnums.GetCategoryName(function.Category), function.PluginTitle, function.StartData.InternalFunctionName }) { Tag = function });
            }
        }

        /// <summary>
        /// The function selected, null if none is.
        /// </summary>
        public PluginFunction SelectedFunction => listViewFunktionen.SelectedItems.Count > 0 ? (PluginFunction)listViewFunktionen.SelectedItems[0].Tag : null;

        private void listViewFunktionen_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Deselecting, for example by clicking empty space, disables OK again.
            buttonOk.Enabled = SelectedFunction != null;
        }

        private void listViewFunktionen_DoubleClick(object sender, EventArgs e)
        {
            // A double-click with no row selected does nothing.
            if (SelectedFunction != null)
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
