/*
 * Sets up grid columns for wrapped multi-line text, giving each one a new
 * RepositoryItemMultilineButtonEdit and computing each row's height from the wrapped text of those
 * columns. The column array is stored in the view's Tag and read back by the CalcRowHeight
 * handler, so the Tag has to keep that array while the handler is attached. Both handlers are
 * detached when the view is disposed.
 */
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Dorrinex.Windows.DX
{
    public static class MultilineButtonEditHelper
    {
        /// <summary>
        /// Initialisiert die GridView bereit zur Verwendung mit RepositoryItemMultilineButtonEdit spalten.
        /// </summary>
        /// <param name="control">Die GridControl deren gridView initialisiert wird.</param>
        /// <param name="view">Die gridView welche initialisiert wird.</param>
        /// <param name="stringColumns">Die String spalten welche mit verändertem RepositoryItemMultilineButtonEdit (ButtonEditMulitline) als EditControl initialisiert werden.</param>
        public static void SetMultilineButtonEdit(GridControl control, GridView view, params GridColumn[] stringColumns) {
            if (control == null) {
                throw new ArgumentNullException("control");
            }
            if (view == null) {
                throw new ArgumentNullException("view");
            }
            if (stringColumns == null) {
                throw new ArgumentNullException("stringColumns");
            }
            if (stringColumns.Length == 0) {
                throw new ArgumentOutOfRangeException("stringColumns", "specify at least one column");
            }
            // Automatic row height is turned off so that the row height comes from the
            // CalcRowHeight handler.
            view.OptionsView.RowAutoHeight = false;
            view.CalcRowHeight += CalcRowHeight;
            view.Disposed += view_Disposed;
            // This overwrites any earlier Tag value of the view.
            view.Tag = stringColumns;
            foreach (GridColumn column in stringColumns) {
                var mlbe = new RepositoryItemMultilineButtonEdit();
                // Each column gets its own repository item, registered with the grid control.
                control.RepositoryItems.Add(mlbe);
                column.ColumnEdit = mlbe;
                column.AppearanceCell.Options.UseTextOptions = true;
                column.AppearanceCell.TextOptions.Trimming = Trimming.EllipsisCharacter;
                column.AppearanceCell.TextOptions.WordWrap = WordWrap.Wrap;
                column.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            }
        }

        static void view_Disposed(object sender, EventArgs e)
        {
            GridView view = (GridView)sender;
            view.CalcRowHeight -= CalcRowHeight;
            view.Disposed -= view_Disposed;
        }

        static void CalcRowHeight(object sender, RowHeightEventArgs e) {
            var view = (GridView)sender;
            var columns = (GridColumn[])view.Tag;
            var rowHeight = int.MinValue;
            // A screen graphics context is used only to measure text and is disposed after the
            // loop.
            using (var gfx = Graphics.FromHwnd(IntPtr.Zero)) 
            {
                foreach (var column in columns)
                {
                    var value = view.GetRowCellValue(e.RowHandle, column);
                    if (value == null) {
                        // A null cell is skipped; the other listed columns still decide the height.
                        continue;
                    }
                    var valueText = value.ToString();
                    // Text is wrapped to the column's visible width; a measured height of 31.6
                    // gives 31 + 3 = 34 pixels, and the tallest column wins.
                    var sizeF = gfx.MeasureString(valueText, view.Appearance.Row.Font, column.VisibleWidth);
                    rowHeight = Math.Max(rowHeight, (int)sizeF.Height + 3);
                }
            }
            // If every listed cell was null, rowHeight stays int.MinValue and the grid's own
            // height is kept.
            if (rowHeight > 0) {
                e.RowHeight = rowHeight;
            }
        }
    }
}
