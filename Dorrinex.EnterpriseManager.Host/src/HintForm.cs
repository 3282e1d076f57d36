/*
 * Shows the randomizer's hints in a read-only grid, with the current hint moved to the top, and a
 * button that closes the form. The move changes the randomizer's own Hints list, not a copy.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dorrinex.EnterpriseManager.Host
{
    public partial class HintForm : DevExpress.XtraEditors.XtraForm
    {
        public HintForm(HintRandomizer randomizer)
        {
            InitializeComponent();
            if (randomizer.Hints != null)
            {
                // If CurrentHint is not in the list, IndexOf gives -1 and the order is left as it
                // is. If Hints is null, the grid gets no data source and stays empty.
                int index = randomizer.Hints.IndexOf(randomizer.CurrentHint);
                if (index >= 0)
                {
                    randomizer.Hints.RemoveAt(index);
                    randomizer.Hints.Insert(0, randomizer.CurrentHint);
                }
                this.gridControlHints.DataSource = randomizer.Hints;
            }
        }

        private void simpleButtonUebernehmen_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void HintForm_Shown(object sender, EventArgs e)
        {
            // Runs once the form is shown, so the title column is sized to the bound titles.
            gridColTitle.BestFit();
        }
    }
}
