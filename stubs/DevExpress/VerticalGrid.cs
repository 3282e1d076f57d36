// Stand-in for the DevExpress WinForms controls: the vertical grid (DevExpress.XtraVerticalGrid and .Rows),
// plain WinForms-based types with only the members the project calls. The grid is a DataGridView that shows
// one line per row (child rows below their parent): the caption in the row header, the cell values beside it.
// Its rows are unbound and hold one record, whose values the row properties keep.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    public class VGridControlBase : DataGridView
    {
        readonly List<BaseRow> _lines = new List<BaseRow>();

        public VGridControlBase()
        {
            VirtualMode = true;
            AllowUserToAddRows = false;
            Rows = new VGridRows(this, null);
            RowsIterator = new VGridRowsIterator(this);
        }

        public new VGridRows Rows { get; }

        public VGridRowsIterator RowsIterator { get; }

        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public int RowHeaderWidth
        {
            get { return RowHeadersWidth; }
            set { RowHeadersWidth = Math.Max(4, value); }
        }

        public BaseRow FocusedRow
        {
            get { return CurrentCellAddress.Y >= 0 && CurrentCellAddress.Y < _lines.Count ? _lines[CurrentCellAddress.Y] : null; }
            set { CurrentCell = base.Rows[_lines.IndexOf(value)].Cells[0]; }
        }

        /// <summary>The rows hold a single record.</summary>
        public int FocusedRecord => 0;

        /// <summary>Index of the focused cell within a multi-editor row.</summary>
        public int FocusedRecordCellIndex => Math.Max(0, CurrentCellAddress.X);

        /// <summary>
        /// Both GetCellValue overloads ignore recordIndex and read the value the row's properties
        /// keep, whereas DevExpress returns the cell value of the record at that index.
        /// </summary>
        public object GetCellValue(BaseRow row, int recordIndex)
        {
            return row.Properties.Value;
        }

        public object GetCellValue(MultiEditorRow row, int recordIndex, int cellIndex)
        {
            return row.PropertiesCollection[cellIndex].Value;
        }

        /// <summary>
        /// Both SetCellValue overloads ignore recordIndex and write into the row's properties,
        /// whereas DevExpress sets the cell value of the record at that index.
        /// </summary>
        public void SetCellValue(BaseRow row, int recordIndex, object value)
        {
            row.Properties.Value = value;
            Invalidate();
        }

        public void SetCellValue(MultiEditorRow row, int recordIndex, int cellIndex, object value)
        {
            row.PropertiesCollection[cellIndex].Value = value;
            Invalidate();
        }

        public void CloseEditor()
        {
            EndEdit();
        }

        /// <summary>Unbound rows keep their values themselves, so there is no record to post.</summary>
        public void UpdateFocusedRecord() { }

        /// <summary>Shows the rows anew after rows or cells were added.</summary>
        internal void RefreshRows()
        {
            _lines.Clear();
            AddLines(Rows);
            ColumnCount = Math.Max(1, _lines.Select(CellCount).DefaultIfEmpty().Max());
            RowCount = _lines.Count;
            for (int i = 0; i < _lines.Count; i++) {
                base.Rows[i].HeaderCell.Value = _lines[i].Properties.Caption;
            }
            Invalidate();
        }

        void AddLines(VGridRows rows)
        {
            foreach (BaseRow row in rows) {
                _lines.Add(row);
                AddLines(row.ChildRows);
            }
        }

        static int CellCount(BaseRow row)
        {
            return row is MultiEditorRow ? ((MultiEditorRow)row).PropertiesCollection.Count : row is CategoryRow ? 0 : 1;
        }

        RowProperties CellProperties(int line, int cell)
        {
            BaseRow row = _lines[line];
            if (cell >= CellCount(row)) {
                return null;
            }
            return row is MultiEditorRow ? ((MultiEditorRow)row).PropertiesCollection[cell] : row.Properties;
        }

        protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            RowProperties properties = CellProperties(e.RowIndex, e.ColumnIndex);
            if (properties != null) {
                e.Value = properties.RowEdit != null ? properties.RowEdit.GetDisplayText(properties.Value) : properties.Value;
            }
            base.OnCellValueNeeded(e);
        }

        protected override void OnCellValuePushed(DataGridViewCellValueEventArgs e)
        {
            RowProperties properties = CellProperties(e.RowIndex, e.ColumnIndex);
            if (properties != null && properties.ReadOnly != true) {
                properties.Value = e.Value;
            }
            base.OnCellValuePushed(e);
        }
    }

    public class VGridControl : VGridControlBase { }

    /// <summary>Shows the public properties of an object, one row each, read-only.</summary>
    public class PropertyGridControl : VGridControlBase
    {
        object _selectedObject;

        public Dictionary<Type, RepositoryItem> DefaultEditors { get; } = new Dictionary<Type, RepositoryItem>();

        public object SelectedObject
        {
            get { return _selectedObject; }
            set
            {
                _selectedObject = value;
                Rows.Clear();
                // A null SelectedObject throws here, because GetType is called on it, whereas
                // DevExpress accepts null and clears the grid. The stub also lists every public
                // property without index parameters, not only the browsable ones DevExpress shows.
                foreach (var property in value.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0)) {
                    var row = new EditorRow { Name = property.Name };
                    row.Properties.Caption = property.Name;
                    // Every row is read-only here, whereas DevExpress lets the user edit the
                    // object's writable properties.
                    row.Properties.ReadOnly = true;
                    row.Properties.Value = property.GetValue(value);
                    DefaultEditors.TryGetValue(property.PropertyType, out RepositoryItem edit);
                    row.Properties.RowEdit = edit;
                    Rows.Add(row);
                }
            }
        }

        public void BestFit()
        {
            AutoResizeColumns();
            AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
        }
    }

    /// <summary>Walks the rows of a grid, each before its child rows, as long as the operation lets it.</summary>
    public class VGridRowsIterator
    {
        readonly VGridControlBase _grid;

        internal VGridRowsIterator(VGridControlBase grid)
        {
            _grid = grid;
        }

        public void DoOperation(RowOperation operation)
        {
            DoLocalOperation(operation, _grid.Rows);
        }

        public void DoLocalOperation(RowOperation operation, VGridRows rows)
        {
            Walk(operation, rows);
        }

        static bool Walk(RowOperation operation, VGridRows rows)
        {
            foreach (BaseRow row in rows) {
                if (!operation.CanContinueIteration(row)) {
                    return false;
                }
                operation.Execute(row);
                if (!Walk(operation, row.ChildRows)) {
                    return false;
                }
            }
            return true;
        }
    }
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    public abstract class RowOperation
    {
        public abstract void Execute(BaseRow row);

        public virtual bool CanContinueIteration(BaseRow row)
        {
            return true;
        }
    }

    public class RowProperties
    {
        public string Caption { get; set; }
        public bool? ReadOnly { get; set; }
        public RepositoryItem RowEdit { get; set; }
        public object Value { get; set; }
    }

    public class MultiEditorRowProperties : RowProperties
    {
        public int CellWidth { get; set; }
    }

    public class BaseRow
    {
        public BaseRow()
        {
            ChildRows = new VGridRows(null, this);
        }

        public string Name { get; set; }

        public object Tag { get; set; }

        public RowProperties Properties { get; } = new RowProperties();

        public VGridRows ChildRows { get; }

        internal VGridRows Owner { get; set; }
    }

    public class EditorRow : BaseRow { }

    public class CategoryRow : BaseRow { }

    public class MultiEditorRow : BaseRow
    {
        public MultiEditorRow()
        {
            PropertiesCollection = new MultiEditorRowPropertiesCollection(this);
        }

        public MultiEditorRowPropertiesCollection PropertiesCollection { get; }
    }

    public class MultiEditorRowPropertiesCollection : Collection<MultiEditorRowProperties>
    {
        readonly MultiEditorRow _row;

        internal MultiEditorRowPropertiesCollection(MultiEditorRow row)
        {
            _row = row;
        }

        /// <summary>Adds an empty cell.</summary>
        public void Add()
        {
            Add(new MultiEditorRowProperties());
        }

        protected override void InsertItem(int index, MultiEditorRowProperties item)
        {
            base.InsertItem(index, item);
            _row.Owner?.Grid?.RefreshRows();
        }
    }

    /// <summary>Rows of a grid or the child rows of a row; a change shows the grid's rows anew.</summary>
    public class VGridRows : Collection<BaseRow>
    {
        readonly VGridControlBase _grid;
        readonly BaseRow _parent;

        internal VGridRows(VGridControlBase grid, BaseRow parent)
        {
            _grid = grid;
            _parent = parent;
        }

        internal VGridControlBase Grid => _grid ?? _parent?.Owner?.Grid;

        public void Insert(BaseRow row, int index)
        {
            Insert(index, row);
        }

        protected override void InsertItem(int index, BaseRow item)
        {
            base.InsertItem(index, item);
            item.Owner = this;
            Grid?.RefreshRows();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Grid?.RefreshRows();
        }
    }
}
