// Stand-in for the DevExpress WinForms controls: the tree list's columns made from its data source, its nodes and
// selection, the editing of the node text, and the cell styles (DevExpress.XtraTreeList and its namespaces),
// plain members that the project calls. Editing a node's text raises ShowingEditor,
// ValidatingEditor and CellValueChanged for the first column; NodeCellStyle colours the node after the data is read.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    /// <summary>
    /// Adds to the tree list its root-node list, a selection that falls back to the focused node
    /// when empty, columns built from the data source's fields, best-fit column widths, and editing
    /// of the first column through the tree view's label editing, which raises ShowingEditor,
    /// ValidatingEditor and CellValueChanged; RefreshDataSource rereads the records and keeps just
    /// the font that NodeCellStyle gives each root node.
    /// </summary>
    public enum LineStyle { None, Percent50, Dark, Solid }

    public partial class TreeListOptionsView
    {
        public bool ShowRoot { get; set; } = true;
        public bool AutoWidth { get; set; } = true;
    }

    /// <summary>The root nodes of a tree list.</summary>
    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        readonly TreeList _treeList;
        readonly TreeNodeCollection _nodes;

        internal TreeListNodes(TreeList treeList, TreeNodeCollection nodes)
        {
            _treeList = treeList;
            _nodes = nodes;
        }

        public int Count => _nodes.Count;

        public TreeListNode this[int index] => (TreeListNode)_nodes[index];

        public int Add(TreeNode node) => _nodes.Add(node);

        /// <summary>Removes the nodes; none is focused or selected afterwards.</summary>
        public void Clear()
        {
            _treeList.FocusedNode = null;
            _treeList.Selection.Clear();
            _nodes.Clear();
        }

        public IEnumerator<TreeListNode> GetEnumerator() => _nodes.Cast<TreeListNode>().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>The selected nodes, the focused node when no other is; adding one focuses it.</summary>
    public class TreeListMultiSelection : IEnumerable<TreeListNode>
    {
        readonly List<TreeListNode> _nodes = new List<TreeListNode>();
        readonly TreeList _treeList;

        internal TreeListMultiSelection(TreeList treeList)
        {
            _treeList = treeList;
        }

        public int Count => Nodes.Count;

        public TreeListNode this[int index] => Nodes[index];

        List<TreeListNode> Nodes
        {
            get
            {
                if (_nodes.Count == 0) {
                    Select(_treeList.FocusedNode);
                }
                return _nodes;
            }
        }

        public void Clear() => _nodes.Clear();

        public void Add(TreeListNode node)
        {
            Select(node);
            _treeList.FocusedNode = node;
        }

        public void Remove(TreeListNode node) => _nodes.Remove(node);

        public void Set(TreeListNode node)
        {
            Clear();
            Add(node);
        }

        internal void Select(TreeListNode node)
        {
            if (node != null && !_nodes.Contains(node)) {
                _nodes.Add(node);
            }
        }

        public IEnumerator<TreeListNode> GetEnumerator() => Nodes.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public partial class TreeList
    {
        TreeListNodes _nodes;
        TreeListMultiSelection _selection;

        public new TreeListNodes Nodes => _nodes ?? (_nodes = new TreeListNodes(this, base.Nodes));

        public TreeListMultiSelection Selection => _selection ?? (_selection = new TreeListMultiSelection(this));

        /// <summary>
        /// TreeLineStyle is only stored here and changes no drawing, unlike DevExpress, which draws
        /// the tree lines in that style.
        /// </summary>
        public LineStyle TreeLineStyle { get; set; }

        public int TreeLevelWidth
        {
            get { return Indent; }
            set { Indent = value; }
        }

        public bool BestFitVisibleOnly { get; set; }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CancelEventHandler ShowingEditor;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;

        /// <summary>Reads the records of the data source again and styles the nodes.</summary>
        public void RefreshDataSource()
        {
            DataSource = DataSource;
            Selection.Clear();
            // NodeCellStyle is raised here once per root node after a reread, and only its font is
            // kept, unlike DevExpress, which raises it for each cell as it is painted and applies
            // the whole appearance.
            foreach (TreeListNode node in Nodes) {
                var e = new GetCustomNodeCellStyleEventArgs(node, Columns.FirstOrDefault(), new AppearanceObject());
                NodeCellStyle?.Invoke(this, e);
                node.NodeFont = e.Appearance.Font;
            }
        }

        /// <summary>One visible column for each field of the data source's records, which are then read again.</summary>
        public void PopulateColumns()
        {
            Columns.Clear();
            foreach (PropertyDescriptor field in ListBindingHelper.GetListItemProperties(DataSource)) {
                Columns.Add(new TreeListColumn { Name = "col" + field.Name, FieldName = field.Name, Caption = field.DisplayName, Visible = true, VisibleIndex = Columns.Count });
            }
            RefreshDataSource();
        }

        public void BestFitColumns()
        {
            BestFitColumns(false);
        }

        /// <summary>Makes each column as wide as its caption or its widest text.</summary>
        public void BestFitColumns(bool applyAutoWidth)
        {
            foreach (TreeListColumn column in Columns) {
                column.Width = Nodes.Select(node => TextRenderer.MeasureText(node.GetDisplayText(column.FieldName), Font).Width)
                    .Concat(new[] { TextRenderer.MeasureText(column.Caption ?? "", Font).Width, column.MinWidth }).Max() + 8;
            }
        }

        public void ForceInitialize()
        {
            CreateControl();
        }

        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            base.OnBeforeSelect(e);
            var node = e.Node as TreeListNode;
            if (!e.Cancel && node != null) {
                TreeListNode old = FocusedNode;
                Selection.Clear();
                Selection.Select(node);
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
            }
        }

        protected override void OnBeforeLabelEdit(NodeLabelEditEventArgs e)
        {
            base.OnBeforeLabelEdit(e);
            var args = new CancelEventArgs(Columns.Count == 0 || !Columns[0].OptionsColumn.AllowEdit);
            ShowingEditor?.Invoke(this, args);
            e.CancelEdit = args.Cancel;
        }

        /// <summary>The new text goes through ValidatingEditor into the first column of the node's record.</summary>
        protected override void OnAfterLabelEdit(NodeLabelEditEventArgs e)
        {
            base.OnAfterLabelEdit(e);
            var node = e.Node as TreeListNode;
            if (e.Label == null || Columns.Count == 0 || node == null) {
                return;
            }
            var args = new BaseContainerValidateEditorEventArgs(e.Label);
            ValidatingEditor?.Invoke(this, args);
            if (!args.Valid) {
                e.CancelEdit = true;
                return;
            }
            // Only the first column is edited here, through the tree view's label editing, unlike
            // DevExpress, whose in-place editors edit the cells of any column.
            node.SetValue(Columns[0].FieldName, args.Value);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(node, Columns[0], args.Value));
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public partial class TreeListNode
    {
        /// <summary>Value of a field (name or column) of the node's record.</summary>
        public object GetValue(object column)
        {
            string field = column as string ?? (column as TreeListColumn)?.FieldName;
            PropertyDescriptor property = Record == null ? null : TypeDescriptor.GetProperties(Record)[field];
            if (property != null) {
                return property.GetValue(Record);
            }
            int index = TreeList == null ? -1 : TreeList.Columns.FindIndex(c => c.FieldName == field);
            return index >= 0 && _values != null && index < _values.Length ? _values[index] : null;
        }

        internal void SetValue(string field, object value)
        {
            if (Record != null) {
                TypeDescriptor.GetProperties(Record)[field]?.SetValue(Record, value);
            }
        }

        /// <summary>Value of a field as the column's format shows it.</summary>
        public string GetDisplayText(string fieldName)
        {
            TreeListColumn column = TreeList?.Columns[fieldName];
            object value = GetValue(fieldName);
            return column == null ? Convert.ToString(value) : column.Format.GetDisplayText(value);
        }

        public bool Selected
        {
            get { return TreeList != null && TreeList.Selection.Contains(this); }
            set
            {
                if (value) {
                    TreeList.Selection.Add(this);
                }
                else {
                    TreeList.Selection.Remove(this);
                }
            }
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public partial class TreeListColumn
    {
        public int Width { get; set; } = 75;
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FormatInfo Format { get; } = new FormatInfo();
        public RepositoryItem ColumnEdit { get; set; }
    }

    public partial class TreeListColumnCollection
    {
        /// <summary>The column of a field; null if there is none.</summary>
        public TreeListColumn this[string fieldName] => Find(c => c.FieldName == fieldName);
    }
}
