/*
 * Represents one saved layout of a DevExpress GridView, stored in a profile folder as two XML
 * files: the grid layout, and extra data such as fixed columns and whether filters are restored.
 * AktiviereAnsicht loads both files into the grid and keeps snapshots of the loaded state.
 * IsAnsichtChanged and IsAdditionalDataChanged compare the grid against those snapshots, and
 * SpeichereAnsicht writes both files and refreshes the layout snapshot. Global views carry a
 * marker suffix in their stored name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dorrinex.Framework.Base;
using Dorrinex.IO;
using System.Windows.Forms;

namespace Dorrinex.Windows.DX
{
    public class GridViewAnsicht
    {
        /// <summary>
        /// This marker is appended to AnsichtName to form SpeicherName when the view is global.
        /// </summary>
        internal const string GlobalKennzeichen = "¯¯GlobaleAnsicht¯¯";
        readonly string _ProfileLocation;

        internal static bool IsGlobaleAnsicht(string ansichtName) {
            return ansichtName.EndsWith(GlobalKennzeichen);
        }
        /// <summary>
        /// Only a trailing marker is removed; a name without it is returned unchanged.
        /// </summary>
        internal static string EntferneGlobalKennzeichen(string ansichtSpeichername) {
            string ansichtsname = ansichtSpeichername;
            if (ansichtsname.EndsWith(GlobalKennzeichen)) {
                int idx = ansichtsname.LastIndexOf(GlobalKennzeichen);
                ansichtsname = ansichtsname.Remove(idx);
            }
            return ansichtsname;
        }
        internal GridView GridView {
            get;
            private set;
        }
        internal string AnsichtName { get; set; }
        internal string SpeicherName {
            get {
                if (GlobaleAnsicht) {
                    return AnsichtName + GlobalKennzeichen;
                }
                return AnsichtName;
            }
        }
        internal bool GlobaleAnsicht{
            get;
            private set;
        }
        internal GridProfileController.AdditionalGridViewSpecificData AdditionalData { get; set; }
        internal GridProfileController.AdditionalGridViewSpecificData OriginalAdditionalData { get; set; }
        internal MemoryStream OriginalLayout { get; set; }
        /// <summary>
        /// File names use AnsichtName, not SpeicherName, so the marker never appears in them; for
        /// example, the name Std gives Std.grid.xml and Std.grid_.xml in the profile folder.
        /// </summary>
        internal string FileNameAnsicht {
            get {
                return Path.Combine(_ProfileLocation, AnsichtName + ".grid.xml");
            }
        }
        internal string FileNameAdditionalData {
            get {
                return Path.Combine(_ProfileLocation, AnsichtName + ".grid_.xml");
            }
        }

        internal bool IsAdditionalDataChanged {
            get {
                return !AdditionalData.CompareTo(OriginalAdditionalData);
            }
        }
        /// <summary>
        /// Serializes the current full layout into a fresh stream and compares it with the snapshot
        /// taken at the last activation or save.
        /// </summary>
        internal bool IsAnsichtChanged {
            get {
                using (var ms = new MemoryStream()) {
                    GridView.SaveLayoutToStream(ms, OptionsLayoutBase.FullLayout);
                    return !StreamHelper.Compare(ms, OriginalLayout);
                }
            }
        }
        internal string KeyForGridView {
            get {
                // Example: grid control gridControl1 with view gridView1 gives
                // gridControl1_gridView1, which serves as the profile context key.
                return string.Format("{0}_{1}", GridView.GridControl.Name, GridView.Name);
            }
        }
        internal GridViewAnsicht(GridView gridView, string ansichtName, bool globaleAnsicht) {
            GridView = gridView;
            AnsichtName = ansichtName;
            GlobaleAnsicht = globaleAnsicht;
            ProfileContext context = new ProfileContext(KeyForGridView);
            // For a global view, the profile type is switched to AsUser before the folder is
            // resolved.
            if (GlobaleAnsicht) {
                context.ProfileType = ProfileType.AsUser;
            }
            _ProfileLocation = ProfileHelper.GetProfileLocation(GridView.GridControl, context);
            AdditionalData = new GridProfileController.AdditionalGridViewSpecificData();
        }
        /// <summary>
        /// This constructor shares the other view's grid and copies its extra data, but leaves both
        /// snapshots unset.
        /// </summary>
        internal GridViewAnsicht(GridViewAnsicht rhs, string profilPfad, string ansichtName, bool globaleAnsicht) {
            GridView = rhs.GridView;
            AnsichtName = ansichtName;
            GlobaleAnsicht = globaleAnsicht;
            _ProfileLocation = profilPfad;
            AdditionalData = new GridProfileController.AdditionalGridViewSpecificData(rhs.AdditionalData);
        }

        internal GridViewAnsicht(GridView gridView, string profilPfad, string ansichtName, bool globaleAnsicht) {
            GridView = gridView;
            AnsichtName = ansichtName;
            GlobaleAnsicht = globaleAnsicht;
            _ProfileLocation = profilPfad;
            AdditionalData = new GridProfileController.AdditionalGridViewSpecificData();
        }

        internal void LeseFixierteSpalten() {
            List<string> fixedColumns = new List<string>();
            foreach (GridColumn column in GridView.Columns) {
                if (column.Fixed == FixedStyle.Left) {
                    fixedColumns.Add(column.Caption);
                }
            }
            // Captions of left-fixed columns are joined by semicolons, for example "Name;Datum",
            // and are matched back by caption, not field name, when restored.
            AdditionalData.FixedColums = string.Join(";", fixedColumns.ToArray());
        }
        internal void SetzeFixierteSpalten() {
            string[] fixedColumns = AdditionalData.FixedColums.Split(new[] { ';' });
            foreach (GridColumn column in GridView.Columns) {
                bool fixArt = false;
                foreach (string fixedColumn in fixedColumns) {
                    if (!string.IsNullOrEmpty(fixedColumn)) {
                        if (fixedColumn == column.Caption) {
                            fixArt = true;
                            break;
                        }
                    }
                }
                // Every column is set, so any column missing from the list loses a left fixing it
                // had.
                column.Fixed = fixArt ? FixedStyle.Left : FixedStyle.None;
            }
        }

        internal void AktiviereAnsicht() {
            foreach (GridColumn column in GridView.Columns) {
                // All columns are unfixed before the layout is restored; SetzeFixierteSpalten
                // reapplies the fixing afterwards from the extra data.
                column.Fixed = FixedStyle.None;
            }
            GridView.RestoreLayoutFromXml(FileNameAnsicht, GridHelper.LayoutOptionsAll);
            AdditionalData = FileHelper.DeserializeObjectFromXml<GridProfileController.AdditionalGridViewSpecificData>(FileNameAdditionalData);
            // If reading the extra data file gives null, default extra data is used instead.
            if (AdditionalData == null) {
                AdditionalData = new GridProfileController.AdditionalGridViewSpecificData();
            }
            // This copy of the loaded extra data is the baseline for IsAdditionalDataChanged.
            OriginalAdditionalData = new GridProfileController.AdditionalGridViewSpecificData(AdditionalData);
            if (!AdditionalData.RestoreFilter) {
                GridView.ClearColumnsFilter();
            }
            SetzeFixierteSpalten();
            GridProfileController.ResizeLastColumn(GridView.GridControl);
            // The layout snapshot is taken last, after filter clearing, column fixing and
            // resizing, so these adjustments alone do not count as a change.
            MemoryStream ms = new MemoryStream();
            GridView.SaveLayoutToStream(ms, OptionsLayoutBase.FullLayout);
            OriginalLayout = ms;
        }
        internal void SpeichereAnsicht() {
            SpeichereAnsicht(AnsichtName);
        }
        internal void SpeichereAnsicht(string ansichtName) {
            MemoryStream ms = new MemoryStream();
            GridView.SaveLayoutToStream(ms, OptionsLayoutBase.FullLayout);
            // The snapshot and the new name are set before writing, so they stay updated even if
            // writing fails; errors are shown to the user, not rethrown.
            OriginalLayout = ms;
            try {
                AnsichtName = ansichtName;
                GridView.SaveLayoutToXml(FileNameAnsicht, GridHelper.LayoutOptionsAll);
                FileHelper.SerializeObjectToXml(FileNameAdditionalData, AdditionalData);
            }
            catch (Exception ex) {
                ApplicationFactory.Application.ShowException(ex, string.Format("Fehler beim Speichern der Ansicht '{0}'.", FileNameAdditionalData));
            }
        }
        internal void DeleteAnsichtFiles() {
            // Deletes the files for the current AnsichtName; files that do not exist are skipped.
            if (File.Exists(FileNameAnsicht)) {
                File.Delete(FileNameAnsicht);
            }
            if (File.Exists(FileNameAdditionalData)) {
                File.Delete(FileNameAdditionalData);
            }
        }
    }
}
