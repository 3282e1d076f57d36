/*
 * Creates a planning database in a fresh temp folder and registers a planning for the current
 * year, then saves two activities for it through XMLConnect. It lists the plannings of firm 1 and
 * loads each planning's activities back by its name and the same year. The folder is deleted at
 * the end.
 */
using System;
using System.Data;
using System.IO;
using Dorrinex.Business.Kanzlei.KanzleiMonitoring;

namespace Dorrinex.Examples
{
    /// <summary>
    /// Legt eine Planungsdatenbank des Kanzleimonitorings an, speichert die Tätigkeiten einer Planung und liest
    /// Planungen und Tätigkeiten wieder.
    /// </summary>
    internal static class KanzleiMonitoringBeispiel
    {
        internal static void Ausfuehren()
        {
            // The GUID in the folder name keeps each run apart, so the recursive delete at the end
            // removes only this run's files.
            string ordner = Path.Combine(Path.GetTempPath(), "kanzleimonitoring-beispiel-" + Guid.NewGuid().ToString("N"));
            string datei = Path.Combine(Directory.CreateDirectory(ordner).FullName, KaMonConstants.psDBNAME_PLANUNG_DEFAULT);
            int jahr = DateTime.Now.Year;
            var db = new DBConnect(datei, DBConstants.plDBMainVersion, DBConstants.plDBSubVersion, true);
            Console.WriteLine($"Planungsdatenbank {datei}, Version {db.gsGetStateValue("dbversion")}");

            db.glPlanungGetID(1, "Planung " + jahr, jahr, true);
            var taetigkeiten = new KaMonDataSet.Taetigkeiten_ListeDataTable();
            // The values fill the table's columns in their order, and passing true accepts the
            // changes so the rows count as unchanged.
            taetigkeiten.LoadDataRow(new object[] { 1, "Geschäftsführung", 1 }, true);
            taetigkeiten.LoadDataRow(new object[] { 2, "Finanzbuchhaltung", 2 }, true);
            XMLConnect.gSaveTaetigkeiten(datei, taetigkeiten, "Planung " + jahr, jahr, true, 1);

            DataTable planungen = new DataTable();
            // The empty table goes through formatPlanungsListDataTable before gListPlanungen fills
            // it, and the loop reads its cells by the KaMonConstants column names.
            XMLConnect.formatPlanungsListDataTable(ref planungen);
            db.gListPlanungen(planungen, 1);
            foreach (DataRow planung in planungen.Rows)
            {
                Console.WriteLine($"Kanzlei {planung[KaMonConstants.psLISTPLANUNG_COLUMN_DOKUMENT_KANZID]}: {planung[KaMonConstants.psLISTPLANUNG_COLUMN_DOKUMENT_NAME]} ({KaMonConstants.gsGetStatus((KaMonConstants.eStatusPlanung)planung[KaMonConstants.psLISTPLANUNG_COLUMN_DOKUMENT_ZUSTAND])})");
                var gelesen = new KaMonDataSet.Taetigkeiten_ListeDataTable();
                // The planning's name from the list row, together with the same year, flag and
                // number 1 used when saving, picks which activities are loaded.
                XMLConnect.gbLoadTaetigkeiten(datei, gelesen, planung[KaMonConstants.psLISTPLANUNG_COLUMN_DOKUMENT_NAME].ToString(), jahr, true, 1);
                foreach (KaMonDataSet.Taetigkeiten_ListeRow taetigkeit in gelesen)
                    Console.WriteLine($"  Tätigkeit {taetigkeit.Id}: {taetigkeit.Bezeichnung}, Art {(Dorrinex.Business.Kanzlei.KanzleiMonitoring.Stundensaetze.Util.eTaetigkeitTypen)taetigkeit.Typ}");
            }
            // Deletes the folder recursively, together with the database file inside it.
            Directory.Delete(ordner, true);
        }
    }
}
