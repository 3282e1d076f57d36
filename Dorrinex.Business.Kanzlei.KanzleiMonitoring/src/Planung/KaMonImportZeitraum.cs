/*
 * A modal dialog that starts with a given period and, on OK, checks that the start is not after
 * the end. It then writes both dates without their time parts into the public fields and sets
 * DialogResult to OK. After a cancel, the fields keep their default values.
 */
using System;
using System.Windows.Forms;

namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring.Planung
{
	/// <summary>
	/// Auswahl des Auswertungszeitraums, nach dem die Kanzleien gefiltert werden.
	/// </summary>
	public partial class KaMonImportZeitraum : Form
	{
		public DateTime pdtAWZeitraumBeginn;
		public DateTime pdtAWZeitraumEnde;

		public KaMonImportZeitraum(DateTime dtBeginn, DateTime dtEnde)
		{
			InitializeComponent();
			dateTimePickerBeginn.Value = dtBeginn;
			dateTimePickerEnde.Value = dtEnde;
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			// Only the date parts are compared, so two values on the same day always pass.
			if (dateTimePickerBeginn.Value.Date > dateTimePickerEnde.Value.Date)
			{
				MessageBox.Show("Der Beginn des Zeitraums liegt nach seinem Ende.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			pdtAWZeitraumBeginn = dateTimePickerBeginn.Value.Date;
			pdtAWZeitraumEnde = dateTimePickerEnde.Value.Date;
			DialogResult = DialogResult.OK;
		}
	}
}
