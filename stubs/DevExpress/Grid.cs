// Stand-in for the DevExpress WinForms controls: the grid (DevExpress.XtraGrid and its namespaces),
// plain WinForms-based types with only the members the project calls. The GridControl is a DataGridView
// showing the rows of its DataSource in the columns of its views; a row handle is the index of a shown row.
// The stand-in neither groups nor filters rows; a layout holds the column settings and the filter text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.Data
{
    /// <summary>The elements of a grid's data source and the rows that show them.</summary>
    internal static class DataController
    {
        public static object GetRow(DataGridView grid, int rowHandle)
        {
            return grid.Rows[rowHandle].DataBoundItem;
        }

        /// <summary>Handle of the row showing the given element of the data source, int.MinValue if none does.</summary>
        public static int GetRowHandle(DataGridView grid, int listSourceRowIndex)
        {
            var list = (IList)ListBindingHelper.GetList(grid.DataSource, grid.DataMember);
            for (int i = 0; i < grid.Rows.Count; i++) {
                if (Equals(GetRow(grid, i), list[listSourceRowIndex])) {
                    return i;
                }
            }
            return int.MinValue;
        }
    }
}

namespace DevExpress.XtraGrid
{
    public partial class GridControl : DataGridView
    {
        ColumnView _mainView;

        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        /// <summary>The view whose columns the grid shows.</summary>
        public ColumnView MainView
        {
            get { return _mainView; }
            set
            {
                _mainView = value;
                if (!ViewCollection.Contains(value)) {
                    ViewCollection.Add(value);
                }
                value.GridControl = this;
            }
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            (MainView as GridView)?.UpdateRowHeights();
        }
    }

    public class OptionsColumnLayout
    {
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
        public bool StoreLayout { get; set; } = true;
    }

    /// <summary>Parts of a grid layout: the column settings (Columns.StoreLayout) and the filter (StoreDataSettings);
    /// the stand-in has no further options or appearances to store.</summary>
    public class OptionsLayoutGrid : OptionsLayoutBase
    {
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
        public bool StoreDataSettings { get; set; } = true;
        public bool StoreVisualOptions { get; set; }
        public OptionsColumnLayout Columns { get; } = new OptionsColumnLayout();
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left }

    /// <summary>A column of a view, a column of the grid shown once made visible (Visible or VisibleIndex).</summary>
    public partial class GridColumn
    {
        internal readonly DataGridViewColumn Column = new DataGridViewColumn(new EditorCell()) { SortMode = DataGridViewColumnSortMode.Automatic, Visible = false };

        public string FieldName
        {
            get { return Column.DataPropertyName; }
            set { Column.DataPropertyName = Column.Name = value; }
        }

        public string Caption
        {
            get { return Column.HeaderText; }
            set { Column.HeaderText = value; }
        }

        public bool Visible
        {
            get { return Column.Visible; }
            set { Column.Visible = value; }
        }

        public int Width
        {
            get { return Column.Width; }
            set { Column.Width = value; }
        }

        public int VisibleWidth => Visible ? Width : 0;

        /// <summary>
        /// Only stored and saved in layouts here; in DevExpress, Left keeps the column on the left
        /// while the grid scrolls sideways.
        /// </summary>
        public FixedStyle Fixed { get; set; }

        public RepositoryItem ColumnEdit { get; set; }

        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();

        public ColumnView View { get; internal set; }
    }

    public partial class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView _view;

        internal GridColumnCollection(ColumnView view)
        {
            _view = view;
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = _view;
            _view.GridControl?.Columns.Add(item.Column);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnView : BaseView
    {
        GridControl _gridControl;

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
        }

        public string Name { get; set; }

        public object Tag { get; set; }

        public GridColumnCollection Columns { get; }

        public GridControl GridControl
        {
            get { return _gridControl; }
            set
            {
                if (value == _gridControl) {
                    return;
                }
                _gridControl = value;
                foreach (GridColumn column in Columns) {
                    value.Columns.Add(column.Column);
                }
            }
        }

        /// <summary>
        /// Only stored and saved in layouts; DevExpress hides the rows that do not match this
        /// filter.
        /// </summary>
        public string ActiveFilterString { get; set; } = "";

        public void ClearColumnsFilter()
        {
            ActiveFilterString = "";
        }

        public int RowCount => GridControl == null ? 0 : GridControl.Rows.Count;

        /// <summary>Handle of the current row; int.MinValue while there is none.</summary>
        public int FocusedRowHandle
        {
            get { return GridControl == null || GridControl.CurrentCellAddress.Y < 0 ? int.MinValue : GridControl.CurrentCellAddress.Y; }
            set { GridControl.CurrentCell = GridControl.Rows[value].Cells.Cast<DataGridViewCell>().First(cell => cell.Visible); }
        }

        public bool IsValidRowHandle(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < RowCount;
        }

        public object GetRow(int rowHandle)
        {
            return IsValidRowHandle(rowHandle) ? DataController.GetRow(GridControl, rowHandle) : null;
        }

        /// <summary>The DataRow behind a row, if the source is a DataTable or DataView.</summary>
        public DataRow GetDataRow(int rowHandle)
        {
            return (GetRow(rowHandle) as DataRowView)?.Row;
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return IsValidRowHandle(rowHandle) ? GridControl.Rows[rowHandle].Cells[column.Column.Index].Value : null;
        }

        public int GetRowHandle(int listSourceRowIndex)
        {
            return DataController.GetRowHandle(GridControl, listSourceRowIndex);
        }

        /// <summary>Handles of the selected data rows in ascending order; with none selected, the focused row.</summary>
        public int[] GetSelectedRows()
        {
            int[] rows = GridControl.SelectedRows.Cast<DataGridViewRow>().Select(row => row.Index).OrderBy(index => index).ToArray();
            if (rows.Length == 0 && GridControl.CurrentRow != null) {
                rows = new[] { GridControl.CurrentRow.Index };
            }
            return rows.Where(index => GetRow(index) != null).ToArray();
        }

        public void ClearSelection()
        {
            GridControl.ClearSelection();
        }

        public void SelectRow(int rowHandle)
        {
            GridControl.Rows[rowHandle].Selected = true;
        }

        public void SaveLayoutToXml(string xmlFile, OptionsLayoutBase options)
        {
            SaveLayout(options).Save(xmlFile);
        }

        public void SaveLayoutToStream(Stream stream, OptionsLayoutBase options)
        {
            SaveLayout(options).Save(stream);
        }

        public void RestoreLayoutFromXml(string xmlFile, OptionsLayoutBase options)
        {
            RestoreLayout(XElement.Load(xmlFile), options);
        }

        public void RestoreLayoutFromStream(Stream stream, OptionsLayoutBase options)
        {
            RestoreLayout(XElement.Load(stream), options);
        }

        /// <summary>
        /// This XML is this stub's own format, not the one DevExpress writes, so a layout file
        /// saved by one cannot be restored by the other.
        /// </summary>
        XElement SaveLayout(OptionsLayoutBase options)
        {
            var grid = options as OptionsLayoutGrid;
            var layout = new XElement("View", new XAttribute("Name", Name ?? ""));
            if (grid == null || grid.StoreDataSettings) {
                layout.Add(new XAttribute("Filter", ActiveFilterString));
            }
            if (grid == null || grid.Columns.StoreLayout) {
                foreach (GridColumn column in Columns) {
                    layout.Add(new XElement("Column", new XAttribute("FieldName", column.FieldName), new XAttribute("Caption", column.Caption),
                        new XAttribute("Visible", column.Visible), new XAttribute("Width", column.Width), new XAttribute("Fixed", column.Fixed)));
                }
            }
            return layout;
        }

        /// <summary>Columns named in the layout get its settings; the others stay as they are.</summary>
        void RestoreLayout(XElement layout, OptionsLayoutBase options)
        {
            var grid = options as OptionsLayoutGrid;
            if ((grid == null || grid.StoreDataSettings) && layout.Attribute("Filter") != null) {
                ActiveFilterString = (string)layout.Attribute("Filter");
            }
            if (grid == null || grid.Columns.StoreLayout) {
                foreach (XElement saved in layout.Elements("Column")) {
                    GridColumn column = Columns.FirstOrDefault(c => c.FieldName == (string)saved.Attribute("FieldName"));
                    if (column != null) {
                        column.Caption = (string)saved.Attribute("Caption");
                        column.Visible = (bool)saved.Attribute("Visible");
                        column.Width = (int)saved.Attribute("Width");
                        column.Fixed = (FixedStyle)Enum.Parse(typeof(FixedStyle), (string)saved.Attribute("Fixed"));
                    }
                }
            }
        }
    }

    public class CustomColumnDisplayTextEventArgs : CustomDisplayTextEventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, int listSourceRowIndex, object value, string displayText) : base(value, displayText)
        {
            Column = column;
            ListSourceRowIndex = listSourceRowIndex;
        }

        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridOptionsView
    {
        /// <summary>
        /// Never read in this stub; in DevExpress it makes rows grow to fit the text of their
        /// cells.
        /// </summary>
        public bool RowAutoHeight { get; set; }
    }

    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
    }

    public class RowHeightEventArgs : EventArgs
    {
        public RowHeightEventArgs(int rowHandle, int rowHeight)
        {
            RowHandle = rowHandle;
            RowHeight = rowHeight;
        }

        public int RowHandle { get; }
        public int RowHeight { get; set; }
    }

    public delegate void RowHeightEventHandler(object sender, RowHeightEventArgs e);

    public partial class GridView : ColumnView
    {
        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();

        /// <summary>Asked for the height of each row once the grid's rows are bound.</summary>
        public event RowHeightEventHandler CalcRowHeight;

        public GridHitInfo CalcHitInfo(Point pt)
        {
            DataGridView.HitTestInfo hit = GridControl.HitTest(pt.X, pt.Y);
            return new GridHitInfo(hit.RowIndex >= 0) { RowHandle = hit.RowIndex, Column = Columns.FirstOrDefault(c => c.Column.Index == hit.ColumnIndex) };
        }

        /// <summary>The stand-in does not group rows, so no handle is a group row and none has child rows.</summary>
        public bool IsGroupRow(int rowHandle)
        {
            return false;
        }

        public int GetChildRowCount(int rowHandle)
        {
            return 0;
        }

        public int GetChildRowHandle(int rowHandle, int childIndex)
        {
            return int.MinValue;
        }

        internal void UpdateRowHeights()
        {
            if (CalcRowHeight != null) {
                foreach (DataGridViewRow row in GridControl.Rows) {
                    var e = new RowHeightEventArgs(row.Index, row.Height);
                    CalcRowHeight(this, e);
                    row.Height = e.RowHeight;
                }
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public partial class GridHitInfo
    {
        public GridHitInfo(bool inRow)
        {
            InRow = inRow;
        }

        public bool InRow { get; }
    }
}
