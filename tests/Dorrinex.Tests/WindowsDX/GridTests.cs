/*
 * UI tests of the grid helpers and of saved grid views. ZeigeKunden builds a shown form holding a
 * three-row customer grid. The tests save and restore a layout through GridHelper, move the
 * focused row, and save, activate and delete GridViewAnsicht files. They also drive
 * ProfileKopierenForm through its named controls to copy a view file or move it from the user's
 * profile folder to the global one. The WindowsDX collection runs these tests one at a time with
 * its Profilordner fixture, so the files they write land in that temporary folder. Each form is
 * disposed by its using block.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dorrinex.Windows.DX;
using Xunit;

namespace Dorrinex.Tests.WindowsDX
{
    [Collection("WindowsDX")]
    public class GridTests
    {
        /// <summary>
        /// The body does nothing with the fixture; xUnit supplies the collection's shared instance.
        /// </summary>
        public GridTests(Profilordner profil) { }

        /// <summary>A shown form with a grid of three customers in the columns Nr, Name and Ort.</summary>
        static Form ZeigeKunden(out GridView view)
        {
            var table = new DataTable();
            table.Columns.Add("Nr", typeof(int));
            table.Columns.Add("Name");
            table.Columns.Add("Ort");
            table.Rows.Add(1, "Anna", "Kiel");
            table.Rows.Add(2, "Berta", "Ulm");
            table.Rows.Add(3, "Carl", "Hof");
            view = new GridView { Name = "gridViewKunden" };
            foreach (string feld in new[] { "Nr", "Name", "Ort" }) {
                view.Columns.Add(new GridColumn { FieldName = feld, Caption = feld, Width = 60, Visible = true });
            }
            var grid = new GridControl { Name = "gridKunden", Width = 400 };
            grid.MainView = view;
            grid.DataSource = table;
            var form = new Form();
            form.Controls.Add(grid);
            form.Show();
            // Showing the form and pumping messages lets the grid create its handle and bind the
            // table before the tests read rows or layout.
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void GridHelper_SpeichertLayoutUndWandertDurchDieZeilen()
        {
            using (ZeigeKunden(out GridView view)) {
                GridHelper.SaveViewLayout(view.GridControl, "Test_");
                view.Columns[0].Width = 150;
                view.Columns[2].Visible = false;
                // Restoring under the same "Test_" prefix brings back the saved layout: the
                // widened first column returns to 60 and the hidden third column becomes visible
                // again.
                GridHelper.RestoreViewLayout(view.GridControl, "Test_");
                Assert.Equal(60, view.Columns[0].Width);
                Assert.True(view.Columns[2].Visible);

                // Row handles 0, 1 and 2 are Anna, Berta and Carl. Starting at 0 there is no
                // previous row; next goes to 1 (Berta), next goes to 2, where there is no next
                // row; previous goes back to 1, the only selected row.
                view.FocusedRowHandle = 0;
                Assert.False(GridHelper.HasPreviousDataRow(view));
                Assert.True(GridHelper.SelectNextDataRow(view));
                Assert.Equal("Berta", GridHelper.GetSelectedRows<DataRow>(view).Single()["Name"]);
                Assert.Equal("Berta", GridHelper.GetSelectedObject<DataRowView>(view)["Name"]);
                Assert.True(GridHelper.SelectNextDataRow(view));
                Assert.False(GridHelper.HasNextDataRow(view));
                Assert.True(GridHelper.SelectPreviousDataRow(view));
                Assert.Equal(new[] { 1 }, view.GetSelectedRows());
            }
        }

        [Fact]
        public void GridViewAnsicht_SpeichertAktiviertLoeschtUndWirdInDenGlobalenBereichVerschoben()
        {
            using (ZeigeKunden(out GridView view)) {
                var ansicht = new GridViewAnsicht(view, "Standard", false);
                view.Columns[0].Fixed = FixedStyle.Left;
                view.Columns[1].Width = 80;
                // Reads the fixed columns before saving; after activation the test expects the
                // first column to be fixed left again.
                ansicht.LeseFixierteSpalten();
                ansicht.SpeichereAnsicht();

                view.Columns[0].Fixed = FixedStyle.None;
                view.Columns[1].Width = 30;
                // Changes made after saving mark the view as changed; activation reloads Left and
                // width 80 and clears the flag.
                Assert.True(ansicht.IsAnsichtChanged);
                ansicht.AktiviereAnsicht();
                Assert.Equal(FixedStyle.Left, view.Columns[0].Fixed);
                Assert.Equal(80, view.Columns[1].Width);
                Assert.False(ansicht.IsAnsichtChanged);

                var eintrag = new ListBoxItem("Standard", ansicht.FileNameAnsicht);
                // The controls are looked up by name among the dialog's direct children. Setting
                // the target to true and checking Verschieben asks OK to move the view into the
                // global area.
                using (var dialog = new ProfileKopierenForm(view, new List<ListBoxItem> { eintrag }, false, true)) {
                    dialog.Show();
                    ((RadioGroup)dialog.Controls["radioGroupZiel"]).EditValue = true;
                    ((CheckEdit)dialog.Controls["checkEditVerschieben"]).Checked = true;
                    ((SimpleButton)dialog.Controls["btnOk"]).PerformClick();
                }
                string global = GridProfileController.GetGlobalProfileLocation(view);
                // After the move, the list entry points to the global "Standard.grid.xml", while
                // the file found on disk is "Standard.grid_.xml", and the user's file is gone.
                Assert.Equal(Path.Combine(global, "Standard.grid.xml"), eintrag.Entry);
                Assert.True(File.Exists(Path.Combine(global, "Standard.grid_.xml")));
                Assert.False(File.Exists(ansicht.FileNameAnsicht));

                var globaleAnsicht = new GridViewAnsicht(view, "Standard", true);
                Assert.Equal(eintrag.Entry, globaleAnsicht.FileNameAnsicht);
                // Deleting the global view's files leaves the global folder empty.
                globaleAnsicht.DeleteAnsichtFiles();
                Assert.Empty(Directory.GetFiles(global));
            }
        }

        [Theory]
        [InlineData(false, "")]
        [InlineData(true, "[Ort] = 'Ulm'")]
        public void AktiviereAnsicht_BehaeltDenFilterNurMitRestoreFilter(bool restoreFilter, string filter)
        {
            using (ZeigeKunden(out GridView view)) {
                var ansicht = new GridViewAnsicht(view, "Gefiltert", false);
                // The filter is set before saving, so it is stored with the view; activation keeps
                // it only when RestoreFilter is true and otherwise clears it to an empty string.
                view.ActiveFilterString = "[Ort] = 'Ulm'";
                ansicht.AdditionalData.RestoreFilter = restoreFilter;
                ansicht.SpeichereAnsicht();
                ansicht.AktiviereAnsicht();
                Assert.Equal(filter, view.ActiveFilterString);
            }
        }

        [Fact]
        public void ProfileKopierenForm_KopiertImSelbenBereichUnterNeuemNamen()
        {
            using (ZeigeKunden(out GridView view)) {
                var ansicht = new GridViewAnsicht(view, "Kopiervorlage", false);
                ansicht.SpeichereAnsicht();
                var eintrag = new ListBoxItem("Kopiervorlage", ansicht.FileNameAnsicht);
                using (var dialog = new ProfileKopierenForm(view, new List<ListBoxItem> { eintrag }, false, true)) {
                    dialog.Show();
                    // The dialog proposes the old name plus " (Kopie)"; pressing OK with that name
                    // copies into the same area and keeps the original file.
                    Assert.Equal("Kopiervorlage (Kopie)", dialog.Controls["textEditAnsichtName"].Text);
                    ((SimpleButton)dialog.Controls["btnOk"]).PerformClick();
                }
                string ordner = GridProfileController.GetProfileLocation(view);
                Assert.True(File.Exists(ansicht.FileNameAnsicht));
                Assert.True(File.Exists(Path.Combine(ordner, "Kopiervorlage (Kopie).grid_.xml")));
            }
        }

        [Fact]
        public void AnsichtUmbenennen_AufVorhandenenNamenMisslingtUndBehaeltDenPfad()
        {
            using (ZeigeKunden(out GridView view)) {
                var erste = new GridViewAnsicht(view, "Erste", false);
                var zweite = new GridViewAnsicht(view, "Zweite", false);
                erste.SpeichereAnsicht();
                zweite.SpeichereAnsicht();
                var eintrag = new ListBoxItem("Erste", erste.FileNameAnsicht);
                // Renaming onto an existing view file fails, keeps the entry's old path and leaves
                // a non-empty Error.
                Assert.False(eintrag.AnsichtUmbenennen(zweite.FileNameAnsicht));
                Assert.Equal(erste.FileNameAnsicht, eintrag.Entry);
                Assert.NotEmpty(eintrag.Error);
            }
        }
    }
}
