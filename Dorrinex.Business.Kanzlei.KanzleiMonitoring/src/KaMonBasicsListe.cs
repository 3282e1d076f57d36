using System.Drawing;
using System.IO;
using DevExpress.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
	/// <summary>
	/// Ordner der Auswertungsdateien und Einstellungen der Spalten einer Liste.
	/// </summary>
	public class KaMonBasics
	{
		/// <summary>
		/// Ordner der Auswertungsdateien: der Ordner der Planungsdatenbank der aktuellen Kanzlei.
		/// </summary>
		public string gsXMLDir()
		{
			return Path.GetDirectoryName(XMLConnect.gsGetDBFileName(false, ""));
		}

		public string gsXMLFileComplete(string sFileName)
		{
			return Path.Combine(gsXMLDir(), sFileName);
		}

		public void gHideColumns(TreeList oList, string[] asColumns)
		{
			mSetVisible(oList, asColumns, false);
		}

		public void gShowColumns(TreeList oList, string[] asColumns)
		{
			mSetVisible(oList, asColumns, true);
		}

		public void gHideAllColumns(TreeList oList)
		{
			foreach (TreeListColumn oColumn in oList.Columns)
				oColumn.Visible = false;
		}

		/// <summary>
		/// Erlaubt oder sperrt das Bearbeiten der genannten Spalten.
		/// </summary>
		public void gSetAllowEdit(TreeList oList, bool bAllow, string[] asColumns)
		{
			foreach (string sColumn in asColumns)
				if (oList.Columns[sColumn] != null)
					oList.Columns[sColumn].OptionsColumn.AllowEdit = bAllow;
		}

		/// <summary>
		/// Erlaubt oder sperrt das Sortieren aller Spalten.
		/// </summary>
		public void gSetAllowSort(TreeList oList, bool bAllow)
		{
			foreach (TreeListColumn oColumn in oList.Columns)
				oColumn.OptionsColumn.AllowSort = bAllow;
		}

		public void gSetFormatString(TreeList oList, FormatType eFormatType, string sFormat, string[] asColumns)
		{
			foreach (string sColumn in asColumns)
			{
				if (oList.Columns[sColumn] != null)
				{
					oList.Columns[sColumn].Format.FormatType = eFormatType;
					oList.Columns[sColumn].Format.FormatString = sFormat;
				}
			}
		}

		public void gSetHeaderAlignments(TreeList oList, KaMonBasicsColAlignment[] aoAlignments)
		{
			foreach (KaMonBasicsColAlignment oAlignment in aoAlignments)
				if (oList.Columns[oAlignment.psColName] != null)
					oList.Columns[oAlignment.psColName].AppearanceHeader.TextOptions.HAlignment = oAlignment.plAlignment;
		}

		public void gSetHeaderBold(TreeList oList)
		{
			foreach (TreeListColumn oColumn in oList.Columns)
				oColumn.AppearanceHeader.Font = new Font(oList.Font, FontStyle.Bold);
		}

		/// <summary>
		/// Zeigt oder verbirgt die genannten Spalten; unbekannte Namen werden übergangen.
		/// </summary>
		private void mSetVisible(TreeList oList, string[] asColumns, bool bVisible)
		{
			foreach (string sColumn in asColumns)
				if (oList.Columns[sColumn] != null)
					oList.Columns[sColumn].Visible = bVisible;
		}
	}
}
