using System;
using System.Windows.Forms;

namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
	/// <summary>
	/// Erfassen einer neuen Tätigkeit mit Bezeichnung und Art.
	/// </summary>
	public partial class TaetigkeitAdd : Form
	{
		/// <summary>
		/// True, solange der Dialog nicht mit OK beendet wurde
		/// </summary>
		public bool pbCanceled = true;
		/// <summary>
		/// Id einer vorhandenen Tätigkeit, 0 für eine neue
		/// </summary>
		public long plID = 0;
		public string psBezeichnung = "";
		/// <summary>
		/// Art der Tätigkeit (Stundensaetze.Util.eTaetigkeitTypen)
		/// </summary>
		public int plType = (int)Stundensaetze.Util.eTaetigkeitTypen.ePersonal;

		public TaetigkeitAdd()
		{
			InitializeComponent();
			comboBoxTyp.SelectedIndex = plType - 1;
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			psBezeichnung = textBoxBezeichnung.Text.Trim();
			plType = comboBoxTyp.SelectedIndex + 1;
			pbCanceled = false;
			Close();
		}
	}
}
