/*
 * A dialog that lists stored plannings. The caller constructs it, calls gLoadSubDirs, then shows
 * it. Open copies the selected row's values into the public fields and clears pbCanceled, while
 * Delete removes a planning from its database file and from the list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dorrinex.Business.Kanzlei.KanzleiMonitoring;

namespace Dorrinex.App.Kanzlei.Planung
{
	/// <summary>
	/// Auswahl einer gespeicherten Planung aus den Planungsdatenbanken eines Ordners.
	/// </summary>
	public partial class KaMonStdsatzOpen : Form
	{
		private readonly bool mb10it;
		private readonly long mlKanzID;
		private readonly string msName;
		private readonly int mlPlanjahr;
		private DataTable mdtPlanungen = new DataTable();

		/// <summary>
		/// Starts as true, so closing the dialog through its frame also counts as canceled.
		/// </summary>
		public bool pbCanceled = true;
		public int plIdPlanung;
		public int plPlanjahr;
		public string psName = "";
		public long plKanzID;
		public string psDBFileName = "";
		public int plOpened;

		/// <param name="b10it">Planungen aus der Datenbank von 10it</param>
		/// <param name="lKanzID">nur Planungen dieser Kanzlei, 0 für alle</param>
		/// <param name="sName">Name der vorgewählten Planung</param>
		/// <param name="lPlanjahr">nur Planungen dieses Jahres, 0 für alle</param>
		/// <param name="bSpeichern">Auswahl zum Speichern statt zum Öffnen</param>
		/// <param name="bLoeschen">Planungen dürfen gelöscht werden</param>
		public KaMonStdsatzOpen(bool b10it, long lKanzID, string sName, int lPlanjahr, bool bSpeichern, bool bLoeschen)
		{
			InitializeComponent();
			mb10it = b10it;
			mlKanzID = lKanzID;
			msName = sName;
			mlPlanjahr = lPlanjahr;
			// bSpeichern only changes the caption texts; the OK handler behaves the same either
			// way.
			Text = bSpeichern ? "Planung speichern" : "Planung öffnen";
			buttonOK.Text = bSpeichern ? "Speichern" : "Öffnen";
			buttonLoeschen.Visible = bLoeschen;
		}

		/// <summary>
		/// Listet die Planungen der Datenbanken in sDir und in dessen Unterordnern, deren Name mit sPrefix beginnt.
		/// </summary>
		public void gLoadSubDirs(string sDir, string sPrefix)
		{
			int lAnzahl = 0;
			XMLConnect.formatPlanungsListDataTable(ref mdtPlanungen);
			XMLConnect.gListFilesPlanung(ref mdtPlanungen, sDir, sPrefix, "", "", mb10it, mlKanzID, mlPlanjahr, ref lAnzahl, true);
			// Clearing first means a repeated call replaces the list instead of appending to it.
			listViewPlanungen.Items.Clear();
			foreach (DataRow oRow in mdtPlanungen.Rows)
			{
				ListViewItem oItem = listViewPlanungen.Items.Add(oRow[KaMonConstants.psLISTPLANUNG_COLUMN_DOKUMENT_NAME].ToString());
				oItem.SubItems.Add(oRow[KaMonConstants.psLISTPLANUNG_COLUMN_DOKUMENT_PLANJAHR].ToString());
				// The stored status number is cast to the status enum and shown as text from
				// gsGetStatus.
				oItem.SubItems.Add(KaMonConstants.gsGetStatus((KaMonConstants.eStatusPlanung)Convert.ToInt32(oRow[KaMonConstants.psLISTPLANUNG_COLUMN_DOKUMENT_ZUSTAND])));
				oItem.SubItems.Add(oRow[KaMonConstants.psLISTPLANUNG_COLUMN_DOKUMENT_DATABASE].ToString());
				// The DataRow is kept in Tag so that Open and Delete can read all of its columns,
				// including those not shown.
				oItem.Tag = oRow;
				// Preselects the item whose text equals the name given to the constructor; every
				// other item is set to unselected.
				oItem.Selected = oItem.Text == msName;
			}
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			// With nothing selected, the dialog shows a hint and stays open.
			if (listViewPlanungen.SelectedItems.Count == 0)
			{
				MessageBox.Show("Bitte wählen Sie eine Planung aus.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			DataRow oRow = (DataRow)listViewPlanungen.SelectedItems[0].Tag;
			plIdPlanung = Convert.ToInt32(oRow[KaMonConstants.psLISTPLANUNG_COLUMN_DOKUMENT_ID]);
			plPlanjahr = Convert.ToInt32(oRow[KaMonConstants.psLISTPLANUNG_COLUMN_DOKUMENT_PLANJAHR]);
			psName = oRow[KaMonConstants.psLISTPLANUNG_COLUMN_DOKUMENT_NAME].ToString();
			plKanzID = Convert.ToInt64(oRow[KaMonConstants.psLISTPLANUNG_COLUMN_DOKUMENT_KANZID]);
			psDBFileName = oRow[KaMonConstants.psLISTPLANUNG_COLUMN_DOKUMENT_DBFILENAME].ToString();
			plOpened = Convert.ToInt32(oRow[KaMonConstants.psLISTPLANUNG_COLUMN_DOKUMENT_OPENED]);
			pbCanceled = false;
			// A modal dialog closed this way reports Cancel as its DialogResult, so callers must
			// check pbCanceled rather than DialogResult.
			Close();
		}

		private void buttonLoeschen_Click(object sender, EventArgs e)
		{
			// Without a selection, the click does nothing and shows no message.
			if (listViewPlanungen.SelectedItems.Count == 0)
				return;
			DataRow oRow = (DataRow)listViewPlanungen.SelectedItems[0].Tag;
			if (MessageBox.Show("Soll die Planung " + oRow[KaMonConstants.psLISTPLANUNG_COLUMN_DOKUMENT_NAME] + " gelöscht werden?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				return;
			// Opens the row's own database file and deletes the planning identified by office
			// number, name and plan year.
			new DBConnect(oRow[KaMonConstants.psLISTPLANUNG_COLUMN_DOKUMENT_DBFILENAME].ToString(), DBConstants.plDBMainVersion, DBConstants.plDBSubVersion, mb10it)
				.gbPlanungDelete(Convert.ToInt64(oRow[KaMonConstants.psLISTPLANUNG_COLUMN_DOKUMENT_KANZID]), oRow[KaMonConstants.psLISTPLANUNG_COLUMN_DOKUMENT_NAME].ToString(),
					Convert.ToInt32(oRow[KaMonConstants.psLISTPLANUNG_COLUMN_DOKUMENT_PLANJAHR]));
			// Only the list item is removed; the row in mdtPlanungen stays until the next load.
			listViewPlanungen.SelectedItems[0].Remove();
		}

		private void buttonAbbrechen_Click(object sender, EventArgs e)
		{
			pbCanceled = true;
			Close();
		}
	}
}
