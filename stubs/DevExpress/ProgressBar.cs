// Stand-in for the DevExpress WinForms controls: the progress bar editor (DevExpress.XtraEditors), a WinForms
// ProgressBar whose range comes from its Properties; only the members the project calls.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ProgressBarControl : ProgressBar
    {
        public RepositoryItemProgressBar Properties { get; } = new RepositoryItemProgressBar();

        /// <summary>Shows the position within the range of the Properties.</summary>
        public int Position
        {
            get { return Value; }
            set
            {
                Minimum = Properties.Minimum;
                Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
                Value = Math.Max(Minimum, Math.Min(Maximum, value));
            }
        }
    }
}
