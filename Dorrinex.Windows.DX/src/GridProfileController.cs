using System.Linq;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dorrinex.Framework.Base;

namespace Dorrinex.Windows.DX
{
    /// <summary>
    /// Ablage der Ansichten einer GridView: im Profil des Benutzers oder im globalen Profil, je GridView ein Ordner.
    /// </summary>
    public static class GridProfileController
    {
        /// <summary>
        /// Daten einer Ansicht, die das Layout der GridView nicht enthält. Sie liegen als XML neben der Ansicht.
        /// </summary>
        public class AdditionalGridViewSpecificData
        {
            public AdditionalGridViewSpecificData() {
                FixedColums = string.Empty;
            }

            public AdditionalGridViewSpecificData(AdditionalGridViewSpecificData rhs) {
                FixedColums = rhs.FixedColums;
                RestoreFilter = rhs.RestoreFilter;
            }

            /// <summary>
            /// Überschriften der links fixierten Spalten, durch ';' getrennt.
            /// </summary>
            public string FixedColums { get; set; }

            /// <summary>
            /// Beim Aktivieren bleibt der Filter aus dem Layout erhalten.
            /// </summary>
            public bool RestoreFilter { get; set; }

            /// <summary>
            /// Liefert true, wenn rhs dieselben Daten hält.
            /// </summary>
            public bool CompareTo(AdditionalGridViewSpecificData rhs) {
                return rhs != null && FixedColums == rhs.FixedColums && RestoreFilter == rhs.RestoreFilter;
            }
        }

        /// <summary>
        /// Ordner der Ansichten, die der Benutzer für die GridView angelegt hat.
        /// </summary>
        public static string GetProfileLocation(GridView gridView) {
            return GetProfileLocation(gridView, false);
        }

        /// <summary>
        /// Ordner der globalen Ansichten der GridView.
        /// </summary>
        public static string GetGlobalProfileLocation(GridView gridView) {
            return GetProfileLocation(gridView, true);
        }

        private static string GetProfileLocation(GridView gridView, bool globaleAnsicht) {
            // Same context as GridViewAnsicht, so views are found where they were saved.
            ProfileContext context = new ProfileContext(string.Format("{0}_{1}", gridView.GridControl.Name, gridView.Name));
            if (globaleAnsicht) {
                context.ProfileType = ProfileType.AsUser;
            }
            return ProfileHelper.GetProfileLocation(gridView.GridControl, context);
        }

        /// <summary>
        /// Verbreitert die letzte sichtbare Spalte jeder GridView um die Breite, die rechts neben den Spalten frei bleibt.
        /// </summary>
        public static void ResizeLastColumn(GridControl gridControl) {
            foreach (GridView view in gridControl.ViewCollection.OfType<GridView>()) {
                GridColumn letzteSpalte = view.Columns.LastOrDefault(column => column.Visible);
                int frei = gridControl.ClientSize.Width - view.Columns.Sum(column => column.VisibleWidth);
                if (letzteSpalte != null && frei > 0) {
                    letzteSpalte.Width += frei;
                }
            }
        }
    }
}
