/*
 * Opens the consolidation list the way the EMT does, by raising the select-function command for
 * the plug-in. Two databases sit in the folder of office 0: the planning database and an export
 * file of office 7. Both are given the 2024 evaluation period. The test then checks three things
 * on the first row: the export's office name is shown, every visible text column is wider than
 * both its header and its cell text, and two clicks on the selection cell give first an unchecked
 * row with OK disabled, then a checked row with OK enabled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using Dorrinex.Business.Kanzlei.KanzleiMonitoring;
using Dorrinex.EnterpriseManager.Foundation.Plugin;
using Dorrinex.Tests.EMT;
using Xunit;

namespace Dorrinex.Tests.KanzleiMonitoring
{
    using Configuration = Dorrinex.EnterpriseManager.Foundation.Framework.Configuration;

    /// <summary>
    /// The consolidation list as the EMT opens it, with an export of office 7 beside the planning database of the program's office (0).
    /// </summary>
    [Collection("EMT")]
    public class KonsolidierungslisteTests : HostUmgebung
    {
        [Fact]
        public void Liste_zeigt_Namen_und_Zeitraeume_lesbar_ihr_Auswahlkaestchen_wird_angehakt()
        {
            string ordner = XMLConnect.gsGetKanzleiDir(0);
            Zeitraum(Path.Combine(ordner, KaMonConstants.psDBNAME_PLANUNG_DEFAULT));
            // The export's state values give the office ID, number and name; the name set here is
            // the one the first row must show.
            DBConnect export = Zeitraum(Path.Combine(ordner, "km1_export_7_Nord_20240101_20241231" + KaMonConstants.psDB_EXTENSION_DEFAULT));
            export.gSetStateValue("ExportKanzID", "7");
            export.gSetStateValue("ExportKanzNr", "7");
            export.gSetStateValue("ExportKanzName", "Steuerberatung Nord");
            Gespeichert(new Configuration("Kanzlei", Installation("kanzlei"), Home));
            Starte();
            // The function is chosen through the plug-in event, not by creating its control
            // directly, so the list is built the same way the EMT builds it.
            PluginEventProvider.Instance.OnRaisePluginCommandEvent(new PluginCommandEventArgs(PluginCommandEventArgs.PluginCommand.SelectFunction, nameof(KanzleiMonitoringPlugin)));
            GridControl liste = Feld<GridControl>(Fenster, "grdDokumente");
            DataTable tabelle = (DataTable)liste.DataSource;

            // FormattedValue gives the text as the grid displays it. The array is indexed by
            // column index, which the width check below relies on.
            string[] zeile = liste.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.FormattedValue)).ToArray();
            Assert.Contains("Steuerberatung Nord", zeile);
            // Only visible text-box columns are measured. Each must be strictly wider than both
            // its header and its first-row text in the grid's font, so neither is cut off. A
            // failing column is reported by its header text.
            Assert.All(liste.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && liste.Rows[0].Cells[c.Index] is DataGridViewTextBoxCell),
                c => Assert.True(c.Width > Math.Max(TextRenderer.MeasureText(c.HeaderText, liste.Font).Width, TextRenderer.MeasureText(zeile[c.Index], liste.Font).Width), c.HeaderText));

            // Each click records the bound table's cell value together with the OK button's state,
            // read straight after that click.
            var angehakt = new List<(object, bool)>();
            for (int i = 0; i < 2; i++)
            {
                KlickeZelle(liste, 0, "colSelected");
                angehakt.Add((tabelle.Rows[0]["colSelected"], Feld<Button>(Fenster, "cmdOK").Enabled));
            }
            // The first click must leave false with OK disabled, the second true with OK enabled.
            Assert.Equal(new[] { ((object)false, false), (true, true) }, angehakt);
        }

        /// <summary>
        /// Sets the evaluation period from 1.1.2024 to 31.12.2024 as state values.
        /// DateTime.ToString uses the thread's current culture, so the stored text format follows
        /// that culture.
        /// </summary>
        private static DBConnect Zeitraum(string datei)
        {
            var db = new DBConnect(datei, DBConstants.plDBMainVersion, DBConstants.plDBSubVersion, false);
            db.gSetStateValue("AWZeitraumBeginn", new DateTime(2024, 1, 1).ToString());
            db.gSetStateValue("AWZeitraumEnde", new DateTime(2024, 12, 31).ToString());
            return db;
        }
    }
}
