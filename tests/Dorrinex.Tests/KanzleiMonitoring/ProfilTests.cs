/*
 * Runs tests against the planning database inside an office's profile folder, with the user's
 * application data redirected by a collection fixture. KaMonProfilordner sets XDG_CONFIG_HOME to a
 * temporary path and checks that the ApplicationData special folder now lies under it. On disposal
 * it restores the previous value and deletes the folder. The collection runs without parallel
 * tests and shares one fixture instance. One test renumbers office 5 to 9 and checks that plans,
 * documents and data IDs follow; the other saves grid column widths per office and restores them.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dorrinex.Business.Kanzlei.KanzleiMonitoring;
using Dorrinex.Configuration;
using Dorrinex.Framework.Base;
using Xunit;

namespace Dorrinex.Tests.KanzleiMonitoring
{
    /// <summary>
    /// Points the user's application data (XDG_CONFIG_HOME, read by Mono at each call) at a temporary folder, in
    /// which the planning databases of the offices lie; the area runs alone, after the parallel tests.
    /// </summary>
    public sealed class KaMonProfilordner : IDisposable
    {
        public readonly string Pfad = Path.Combine(Path.GetTempPath(), "Dorrinex.Tests.KaMonProfil." + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Read before the constructor changes the variable, so Dispose can restore it. A null
        /// value removes the variable again.
        /// </summary>
        private readonly string _vorher = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");

        public KaMonProfilordner()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Pfad);
            // Fails at once if ApplicationData is not derived from the variable, so no test writes
            // into the real profile.
            Assert.StartsWith(Pfad, Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _vorher);
            if (Directory.Exists(Pfad))
                Directory.Delete(Pfad, true);
        }
    }

    /// <summary>
    /// DisableParallelization keeps this collection's tests from running beside any others. The
    /// fixture is created once for the whole collection.
    /// </summary>
    [CollectionDefinition("KanzleiMonitoring", DisableParallelization = true)]
    public class KanzleiMonitoringCollection : ICollectionFixture<KaMonProfilordner> { }

    /// <summary>
    /// Jobs on the planning database that lies in the profile of an office.
    /// </summary>
    [Collection("KanzleiMonitoring")]
    public class ProfilTests
    {
        [Fact]
        public void Umnummerieren_der_Kanzlei_schreibt_die_neue_Nummer_in_die_Planungen()
        {
            // The profile context carrying office "5" locates the folder in which the planning
            // database file is opened or created.
            var profil = new ProfileContext(ProfileType.ApplicationData, ModuleNumber.KanzleiMonitoring, 0, "5");
            string datei = Path.Combine(ProfileHelper.GetProfileLocation(profil), KaMonConstants.psDBNAME_PLANUNG_DEFAULT);
            var db = new DBConnect(datei, DBConstants.plDBMainVersion, DBConstants.plDBSubVersion, true);
            db.SetXMLString(5, "Plan 2024", 2024, "settings.xml", "<DocumentElement />");
            db.gSaveKM1Data(5, "Kanzlei 5", "werte.xml", "<w />", new DateTime(2024, 1, 1), new DateTime(2024, 12, 31));

            // Renumbers office 5 to 9, with "0" as the third argument; the call must return 0.
            int ergebnis = new DBService().changeKanzNr("5", "9", "0");

            Assert.Equal(0, ergebnis);
            // Counted through new connections: no plan is left under 5, and exactly one plan is
            // under 9.
            Assert.Equal(new long[] { 0, 1 }, new[] { Planungen(datei, 5), Planungen(datei, 9) });
            // db was opened before the renumbering, yet it finds the document under 9. In 2024, 9
            // is then the only office ID with data.
            Assert.Equal("<DocumentElement />", db.GetXMLString(9, "Plan 2024", 2024, "settings.xml"));
            Assert.Equal(new System.Collections.Generic.List<long> { 9 }, db.galGetDBKanzIDs(new DateTime(2024, 1, 1), new DateTime(2024, 12, 31)));
        }

        [Fact]
        public void Spaltenbreiten_werden_gespeichert_und_wiederhergestellt()
        {
            using (var fenster = new Form { Name = "fenster" })
            {
                var view = new GridView { Name = "view" };
                var grid = new GridControl { Name = "grid", MainView = view };
                view.Columns.Add(new GridColumn { FieldName = "Name", Width = 50 });
                view.Columns.Add(new GridColumn { FieldName = "Wert", Width = 80 });
                fenster.Controls.Add(grid);

                // Widths 50 and 80 are saved for key "Planung" and office 7, then changed to 10
                // and 20. Loading through a new instance must set them back, while office 8 has
                // nothing saved, so its load returns false.
                new CColWidth().gSaveColWidth(fenster, "Planung", 0, false, 7);
                view.Columns[0].Width = 10;
                view.Columns[1].Width = 20;
                bool gefunden = new CColWidth().gbLoadColWidth(fenster, "Planung", 0, false, 7);

                Assert.True(gefunden);
                Assert.Equal(new[] { 50, 80 }, new[] { view.Columns[0].Width, view.Columns[1].Width });
                Assert.False(new CColWidth().gbLoadColWidth(fenster, "Planung", 0, false, 8));
            }
        }

        /// <summary>
        /// Counts an office's plans through a new connection on the file. The list table gets the
        /// planning-list columns before it is filled.
        /// </summary>
        private static long Planungen(string datei, long kanzlei)
        {
            DataTable liste = new DataTable();
            XMLConnect.formatPlanungsListDataTable(ref liste);
            new DBConnect(datei, DBConstants.plDBMainVersion, DBConstants.plDBSubVersion, true).gListPlanungen(liste, kanzlei);
            return liste.Rows.Count;
        }
    }
}
