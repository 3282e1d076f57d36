/*
 * Wraps common DevExpress grid tasks in static helpers: reading the row under the mouse, the
 * focused row or the selected rows, saving and restoring view layouts, and moving focus between
 * rows. Layouts go either to per-view XML files or to in-memory streams keyed by view. File names
 * are built from an optional prefix, the grid name and the view name. Every save and restore uses
 * the one shared all-aspects options object that the static constructor builds. Files written by
 * SaveViewLayout are read back by RestoreViewLayout with the same prefix, and snapshots from
 * SaveLayout are read back one view at a time by RestoreLayout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.IO;
using System.Data;
using DevExpress.Utils;
using Dorrinex.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using DevExpress.Data;

namespace Dorrinex.Windows.DX
{
    public class GridHelper
    {
        /// <summary>
        /// Every save and restore here shares this single instance, so changing a flag on it
        /// through LayoutOptionsAll changes what all later calls store and load.
        /// </summary>
        private static readonly OptionsLayoutGrid _maximumLayout;
        static  GridHelper()
        {
            _maximumLayout = new OptionsLayoutGrid();
            _maximumLayout.StoreAllOptions = true;
            _maximumLayout.StoreAppearance = true;
            _maximumLayout.StoreDataSettings = true;
            _maximumLayout.StoreVisualOptions = true;
            _maximumLayout.Columns.StoreAllOptions = true;
            _maximumLayout.Columns.StoreAppearance = true;
            _maximumLayout.Columns.StoreLayout = true;
        }

        /// <summary>
        /// Provides a layout options object that specifies all layout aspects.
        /// </summary>
        public static OptionsLayoutGrid LayoutOptionsAll
        {
            get
            {
                return _maximumLayout;
            }
        }

        /// <summary>
        /// Converts the current screen mouse position into grid control client coordinates, so the
        /// hit info describes where the mouse is at call time, not where an earlier event took
        /// place.
        /// </summary>
        public static GridHitInfo GetHitInfo(GridView gridView)
        {
            return gridView.CalcHitInfo(gridView.GridControl.PointToClient(Control.MousePosition));
        }

        public static DataRow GetFocusedRow(GridView gridView)
        {
            return gridView.GetDataRow(gridView.FocusedRowHandle);
        }

        /// <summary>
        /// Retrieves all rows selected in a grid.
        /// </summary>
        /// <seealso cref="GetSelectedObjects{T}(GridView)"/>
        /// <seealso cref="GetSelectedObject{T_RowType}(DevExpress.XtraGrid.Views.Base.ColumnView)"/>
        public static List<T> GetSelectedRows<T>(GridView gridView) where T : DataRow
        {
            List<T> rows = new List<T>();
            if (gridView != null)
            {
                foreach (int rowHandle in gridView.GetSelectedRows())
                {
                    // The as-cast turns a null result, or a row that is not a T, into null, and
                    // such rows are skipped rather than added.
                    T row = gridView.GetDataRow(rowHandle) as T;
                    if (row != default(T))
                        rows.Add(row);
                }
            }
            return rows;
        }

        /// <summary>
        /// Retrieves all objects selected in a grid. The grid must be databound to a list of objects of type T.
        /// </summary>
        /// <seealso cref="GetSelectedRows{T}(GridView)"/>
        /// <seealso cref="GetSelectedObject{T_RowType}(DevExpress.XtraGrid.Views.Base.ColumnView)"/>
        public static List<T> GetSelectedObjects<T>(GridView gridView)
        {
            List<T> rows = new List<T>();
            if (gridView != null)
            {
                foreach (int rowHandle in gridView.GetSelectedRows())
                {
                    // Unlike GetSelectedRows, this direct cast throws when a selected row is of
                    // another type, and it adds a null row as is when T is a reference type.
                    T row = (T)gridView.GetRow(rowHandle);
                    rows.Add(row);
                }
            }
            return rows;
        }

        /// <summary>
        /// Retrieves the One object selected in the grid, or null if zero or more than one row are currently selected.
        /// The grid must be databound to a list of objects of type T.
        /// </summary>
        /// <seealso cref="GetSelectedRows{T}(GridView)"/>
        /// <seealso cref="GetSelectedObjects{T}(GridView)"/>
        public static T_RowType GetSelectedObject<T_RowType>(ColumnView gridView) where T_RowType : class
        {
            // The view is dereferenced with no null check, so it must not be null. Two selected
            // rows, or none, give null; exactly one gives that row, or null if it is not a
            // T_RowType.
            int[] rows = gridView.GetSelectedRows();
            if (rows.Length != 1)
                return null;

            return gridView.GetRow(rows[0]) as T_RowType;
        }

        public static DataRow GetDoubleClickedRow(GridView gridView)
        {
            // Relies on the click having already moved focus to the clicked row; the hit test only
            // confirms that the mouse is over a row, so a double click on a header or an empty
            // area returns null.
            if (GetHitInfo(gridView).InRow)
                return GetFocusedRow(gridView);

            return null;
        }

        public static void SaveViewLayout(GridControl grid)
        {
            SaveViewLayout(grid, "");            
        }

        public static void SaveViewLayout(GridControl grid, string namePrefix)
        {
            // Clearing the filter below also removes it from the live view, not only from the
            // saved file.
            foreach(GridView vw in from v in grid.ViewCollection.OfType<GridView>() select v)
            {
                // The Active Filter String property of the grid view must be clear
                // when saving its layout.
                vw.ActiveFilterString = "";

                // For prefix "A", grid "grid1" and view "view1" the name passed on is
                // "Agrid1_view1". RestoreViewLayout builds the same name, so both calls must use
                // the same prefix.
                string pFilename = PathHelper.MakeFileNameInLocalDataDirectory(namePrefix + grid.Name + "_" + vw.Name);

                vw.SaveLayoutToXml(pFilename, LayoutOptionsAll);
            }
        }

        public static void RestoreLayout(GridView vw, Dictionary<GridView, MemoryStream> standardLayouts)
        {
                if (standardLayouts.ContainsKey(vw))
                {
                    // The save leaves the stream at its end, and a restore reads onward from the
                    // current position, so rewinding first lets one snapshot be restored any
                    // number of times.
                    standardLayouts[vw].Seek(0, System.IO.SeekOrigin.Begin);

                    vw.RestoreLayoutFromStream(standardLayouts[vw], LayoutOptionsAll);
                }
        }

        /// <summary>
        /// Takes an in-memory snapshot of every GridView in the grid, keyed by the view instance,
        /// for later use with RestoreLayout; nothing is written to disk.
        /// </summary>
        public static Dictionary<GridView, MemoryStream> SaveLayout(GridControl grid)
        {
            var standardLayouts = new Dictionary<GridView, MemoryStream>();

                foreach (GridView vw in from v in grid.ViewCollection.OfType<GridView>() select v)
                {
                    MemoryStream std = new MemoryStream();

                    vw.SaveLayoutToStream(std, LayoutOptionsAll);

                    standardLayouts[vw] = std;
                }

            return standardLayouts;
        }

        /// <summary>
        /// Takes the same snapshot as the other overload, but into the caller's dictionary: each
        /// view's existing entry is replaced, and entries for other views stay.
        /// </summary>
        public static void SaveLayout(GridControl grid, Dictionary<GridView, MemoryStream> standardLayouts)
        {
                foreach (GridView vw in from v in grid.ViewCollection.OfType<GridView>() select v)
                {
                    MemoryStream std = new MemoryStream();

                    vw.SaveLayoutToStream(std, LayoutOptionsAll);

                    standardLayouts[vw] = std;
                }
        }

        public static void RestoreViewLayout(GridControl grid)
        {
            RestoreViewLayout(grid, "");
        }

        public static void RestoreViewLayout(GridControl grid, string namePrefix)
        {
            foreach(GridView vw in from v in grid.ViewCollection.OfType<GridView>() select v)
            {
                string pFilename = PathHelper.MakeFileNameInLocalDataDirectory(namePrefix + grid.Name + "_" + vw.Name);

                // A view with no saved file keeps its current layout.
                if (File.Exists(pFilename))
                {
                    vw.RestoreLayoutFromXml(pFilename, LayoutOptionsAll);
                }
            }
        }

        #region Row navigation helpers.

        public static bool HasNextDataRow(GridView view)
        {
            return (FindNextDataRowWithOffset(view, 1) != null);
        }


        public static bool HasPreviousDataRow(GridView view)
        {
            return (FindNextDataRowWithOffset(view, -1) != null);
        }


        public static bool SelectNextDataRow(GridView view)
        {
            return SelectDataRowWithOffset(view, 1);
        }


        public static bool SelectPreviousDataRow(GridView view)
        {
            return SelectDataRowWithOffset(view, -1);
        }

        /// <summary>
        /// Works purely on handle arithmetic: with focused handle 3 and offset 1 the candidate is
        /// 4, which is rejected when RowCount is 4. Negative candidates are rejected too, so only
        /// handles from 0 to RowCount - 1 come back.
        /// </summary>
        private static int? FindNextDataRowWithOffset(GridView view, int offset)
        {
            int newRowHandle = view.FocusedRowHandle;
            newRowHandle += offset;

            if (!view.IsValidRowHandle(newRowHandle))
                return null;

            // Beyond the last row?
            if (newRowHandle >= view.RowCount)
                return null;

            // Before the first row?
            if (newRowHandle < 0)
                return null;

            return newRowHandle;
        }

        /// <summary>
        /// A null handle returns false and leaves focus and selection as they were.
        /// </summary>
        private static bool SelectDataRowWithOffset(GridView view, int offset)
        {
            int? handle = FindNextDataRowWithOffset(view, offset);
            if (handle == null)
                return false;

            view.FocusedRowHandle = handle.Value;
            // Clearing before selecting leaves the new row as the only selected row in a
            // multi-select view.
            view.ClearSelection();
            view.SelectRow(handle.Value);

            return true;
        }


        /// <summary>
        /// Collects each distinct data object under a group row, at any nesting depth, in
        /// depth-first order; a handle that is not a group row gives an empty sequence. Cast is
        /// deferred, so an object that is not a T throws only when the result is enumerated.
        /// </summary>
        public static IEnumerable<T> GetChildRowsForGroupRow<T>(GridView view, int groupRowHandle)
        {
            List<object> childRows = new List<object>();

            GetChildRowsForGroupRow(view, groupRowHandle, childRows);
            
            return childRows.Cast<T>();
        }

        private static void GetChildRowsForGroupRow(GridView view, int groupRowHandle, List<object> childRows)
        {
            // Return if group row handle is invalid and/or not a group row
            if (!view.IsGroupRow(groupRowHandle))
                return;

            // Using IsGroupRow below because other row types have child
            // rows but no actual data rows.
            int rowCount = view.GetChildRowCount(groupRowHandle);

            for (int childRowIndex = 0; childRowIndex < rowCount; childRowIndex++)
            {
                int childRowHandle = view.GetChildRowHandle(groupRowHandle, childRowIndex);

                if (view.IsGroupRow(childRowHandle))
                    GetChildRowsForGroupRow(view, childRowHandle, childRows);
                else
                {
                    object row = view.GetRow(childRowHandle);
                    // Contains uses the object's equality, so an object met twice is listed once,
                    // in first-found order. Each check scans the whole list, so cost grows with
                    // the square of the row count.
                    if (!childRows.Contains(row))
                        childRows.Add(row);
                }
            }
        }

        #endregion
    }
}
