// Stand-in for the DevExpress WinForms controls: the tree list bound to a data source, its columns, options, hit info and
// events (DevExpress.XtraTreeList and its namespaces), plain WinForms-based types with only the members the project calls.
// A node shows the texts of the visible columns for its record, each where its column begins, else its first value; the
// records are read again when a bound list is reset. With ShowColumns a header above the tree list shows the columns'
// captions. FilterNodes, and with EnableFiltering each reading of the data source, shows the nodes that FilterNode leaves
// visible; each node is drawn in the colours that CustomDrawNodeCell gives it when it is drawn (or refreshed), focused or
// not.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum HitInfoType { None, Cell }
    public enum DrawFocusRectStyle { None, RowFocus }

    public class TreeListOptionsBehavior
    {
        readonly TreeList _treeList;
        bool _enableFiltering;

        internal TreeListOptionsBehavior(TreeList treeList)
        {
            _treeList = treeList;
        }

        public bool Editable { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; }
        public bool PopulateServiceColumns { get; set; }

        /// <summary>Filters the nodes at once and whenever the data source is read.</summary>
        public bool EnableFiltering
        {
            get { return _enableFiltering; }
            set
            {
                _enableFiltering = value;
                if (value) {
                    _treeList.FilterNodes();
                }
            }
        }
    }

    public class TreeListOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
    }

    public partial class TreeListOptionsView
    {
        public bool ShowColumns { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public DrawFocusRectStyle FocusRectStyle { get; set; }
    }

    public class TreeListOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool MultiSelect { get; set; }
    }

    public class TreeListOptionsPrint
    {
        public bool PrintPageHeader { get; set; } = true;
        public bool PrintReportFooter { get; set; } = true;
        public bool PrintVertLines { get; set; } = true;
    }

    public class TreeListHitInfo
    {
        public TreeListHitInfo(HitInfoType hitInfoType, TreeListNode node, TreeListColumn column)
        {
            HitInfoType = hitInfoType;
            Node = node;
            Column = column;
        }

        public HitInfoType HitInfoType { get; }
        public TreeListNode Node { get; }
        public TreeListColumn Column { get; }
    }

    public class GetSelectImageEventArgs : EventArgs
    {
        public GetSelectImageEventArgs(TreeListNode node)
        {
            Node = node;
            NodeImageIndex = node.ImageIndex;
        }

        public TreeListNode Node { get; }
        public int NodeImageIndex { get; set; }
    }

    public class CustomDrawNodeCellEventArgs : EventArgs
    {
        public CustomDrawNodeCellEventArgs(TreeListNode node)
        {
            Node = node;
        }

        public TreeListNode Node { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class FilterNodeEventArgs : EventArgs
    {
        public FilterNodeEventArgs(TreeListNode node)
        {
            Node = node;
        }

        public TreeListNode Node { get; }
        public bool Handled { get; set; }
    }

    public delegate void GetSelectImageEventHandler(object sender, GetSelectImageEventArgs e);
    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);
    public delegate void FilterNodeEventHandler(object sender, FilterNodeEventArgs e);

    public partial class TreeList : ISupportInitialize
    {
        readonly List<TreeListNode> _allNodes = new List<TreeListNode>();
        object _dataSource;
        ToolTipController _toolTipController;
        TreeListOptionsBehavior _optionsBehavior;
        Label _header;

        /// <summary>A click anywhere in a node's row selects it; the node's texts are drawn by OnDrawNode.</summary>
        public TreeList()
        {
            DrawMode = TreeViewDrawMode.OwnerDrawText;
            FullRowSelect = true;
        }

        public TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();
        public TreeListOptionsBehavior OptionsBehavior => _optionsBehavior ?? (_optionsBehavior = new TreeListOptionsBehavior(this));
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsPrint OptionsPrint { get; } = new TreeListOptionsPrint();
        public object SelectImageList { get; set; }

        public ToolTipController ToolTipController
        {
            get { return _toolTipController; }
            set
            {
                _toolTipController = value;
                value?.Attach(this);
            }
        }

        /// <summary>A list whose records become the root nodes; a reset of a bound list (a data view sorted anew) reads them
        /// again.</summary>
        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                if (_dataSource is IBindingList alt) {
                    alt.ListChanged -= OnListChanged;
                }
                if (value is IBindingList liste) {
                    liste.ListChanged += OnListChanged;
                }
                _dataSource = value;
                _allNodes.Clear();
                foreach (object record in (IEnumerable)ListBindingHelper.GetList(value) ?? new object[0]) {
                    object[] values = Columns.Select(c => TypeDescriptor.GetProperties(record)[c.FieldName]?.GetValue(record)).ToArray();
                    _allNodes.Add(new TreeListNode(values, record));
                }
                Columns.ForEach(c => c.TreeList = this);
                ShowTexts();
                if (OptionsBehavior.EnableFiltering) {
                    FilterNodes();
                }
                else {
                    ShowNodes();
                }
            }
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset) {
                RefreshDataSource();
            }
        }

        public event GetSelectImageEventHandler GetSelectImage;
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        public event FilterNodeEventHandler FilterNode;
        public event EventHandler SelectionChanged;

        public object GetDataRecordByNode(TreeListNode node)
        {
            return node?.Record;
        }

        public TreeListHitInfo CalcHitInfo(Point point)
        {
            var node = GetNodeAt(point) as TreeListNode;
            return new TreeListHitInfo(node == null ? HitInfoType.None : HitInfoType.Cell, node, node == null ? null : Columns.FirstOrDefault());
        }

        public void SetFocusedNode(TreeListNode node)
        {
            FocusedNode = node;
        }

        /// <summary>Shows again the nodes that FilterNode leaves visible.</summary>
        public void FilterNodes()
        {
            foreach (TreeListNode node in _allNodes) {
                node.Visible = true;
                FilterNode?.Invoke(this, new FilterNodeEventArgs(node));
            }
            ShowNodes();
        }

        public void BeginUnboundLoad()
        {
            BeginUpdate();
        }

        public void EndUnboundLoad()
        {
            EndUpdate();
        }

        /// <summary>Adds a root node (parent -1) with the values of the columns.</summary>
        public TreeListNode AppendNode(object nodeData, int parentNodeId, int imageIndex, int selectImageIndex, int stateImageIndex)
        {
            var node = new TreeListNode((object[])nodeData, null) { ImageIndex = imageIndex, SelectedImageIndex = selectImageIndex };
            _allNodes.Add(node);
            Nodes.Add(node);
            return node;
        }

        /// <summary>Adds a node with the values of the columns under the parent node, or at the root for null.</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            var node = new TreeListNode((object[])nodeData, null);
            if (parentNode == null) {
                _allNodes.Add(node);
                Nodes.Add(node);
            }
            else {
                parentNode.Nodes.Add(node);
            }
            return node;
        }

        public void ClearNodes()
        {
            _allNodes.Clear();
            Nodes.Clear();
        }

        /// <summary>Gives each node the colours that CustomDrawNodeCell sets, then repaints.</summary>
        public override void Refresh()
        {
            foreach (TreeListNode node in _allNodes) {
                TakeAppearance(node);
            }
            base.Refresh();
        }

        /// <summary>Gives the node the colours that CustomDrawNodeCell sets now.</summary>
        void TakeAppearance(TreeListNode node)
        {
            var e = new CustomDrawNodeCellEventArgs(node);
            CustomDrawNodeCell?.Invoke(this, e);
            Color backColor = e.Appearance.Options.UseBackColor ? e.Appearance.BackColor : Color.Empty;
            if (node.ForeColor != e.Appearance.ForeColor || node.BackColor != backColor) {
                node.ForeColor = e.Appearance.ForeColor;
                node.BackColor = backColor;
            }
        }

        /// <summary>The visible columns in their order.</summary>
        TreeListColumn[] VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToArray();

        /// <summary>Each node shows the texts of the visible columns in their order, or its first value when none is visible;
        /// with ShowColumns a header above the tree list shows the visible columns' captions.</summary>
        internal void ShowTexts()
        {
            TreeListColumn[] visible = VisibleColumns;
            foreach (TreeListNode node in _allNodes) {
                node.Text = visible.Length == 0 ? node.GetDisplayText(0) : string.Join(" | ", visible.Select(c => node.GetDisplayText(Columns.IndexOf(c))));
            }
            if (_header == null && OptionsView.ShowColumns && Parent != null && visible.Length > 0) {
                _header = new Label { Bounds = new Rectangle(Left, Top, Width, Font.Height + 4), Anchor = Anchor & ~AnchorStyles.Bottom };
                _header.Paint += (sender, e) => DrawTexts(e.Graphics, new Rectangle((Width - ClientSize.Width) / 2 + (Nodes.Count > 0 ? Nodes[0].Bounds.X : 0), 2, 0, Font.Height),
                    c => c.Caption, "", null, ForeColor);
                Parent.Controls.Add(_header);
                SetBounds(Left, Top + _header.Height, Width, Height - _header.Height);
            }
            _header?.Invalidate();
        }

        /// <summary>Draws the node's texts in the colours that CustomDrawNodeCell gives it, else highlighted while it is
        /// selected in the focused tree list.</summary>
        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            var node = (TreeListNode)e.Node;
            TakeAppearance(node);
            bool highlighted = Focused && node.IsSelected;
            Rectangle bounds = node.Bounds;
            using (var brush = new SolidBrush(!node.BackColor.IsEmpty ? node.BackColor : highlighted ? SystemColors.Highlight : BackColor)) {
                e.Graphics.FillRectangle(brush, bounds.X, bounds.Y, ClientSize.Width - bounds.X, bounds.Height);
            }
            DrawTexts(e.Graphics, bounds, c => node.GetDisplayText(Columns.IndexOf(c)), node.Text, node.NodeFont,
                !node.ForeColor.IsEmpty ? node.ForeColor : highlighted ? SystemColors.HighlightText : ForeColor);
            if (node == Nodes[0]) {
                _header?.Invalidate();
            }
        }

        /// <summary>Draws the texts of the visible columns, each from where its column begins (the last one unclipped), or
        /// the given text when none is visible.</summary>
        void DrawTexts(Graphics graphics, Rectangle bounds, Func<TreeListColumn, string> text, string own, Font font, Color color)
        {
            TreeListColumn[] visible = VisibleColumns;
            if (visible.Length == 0) {
                TextRenderer.DrawText(graphics, own, font ?? Font, bounds.Location, color, TextFormatFlags.NoPrefix);
            }
            int x = bounds.X;
            for (int i = 0; i < visible.Length; i++) {
                int width = i == visible.Length - 1 ? ClientSize.Width : visible[i].Width;
                TextRenderer.DrawText(graphics, text(visible[i]), font ?? Font, new Rectangle(x, bounds.Y, width, bounds.Height), color, TextFormatFlags.NoPrefix);
                x += width;
            }
        }

        void ShowNodes()
        {
            BeginUpdate();
            Nodes.Clear();
            foreach (TreeListNode node in _allNodes.Where(n => n.Visible)) {
                var e = new GetSelectImageEventArgs(node);
                GetSelectImage?.Invoke(this, e);
                node.ImageIndex = node.SelectedImageIndex = e.NodeImageIndex;
                Nodes.Add(node);
            }
            EndUpdate();
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public partial class TreeListNode
    {
        readonly object[] _values;

        public TreeListNode() { }

        internal TreeListNode(object[] values, object record)
        {
            _values = values;
            Record = record;
            Text = GetDisplayText(0);
        }

        internal object Record { get; }

        /// <summary>False hides the node at the next FilterNodes.</summary>
        public bool Visible { get; set; } = true;

        public TreeList TreeList => (TreeList)TreeView;

        /// <summary>The value of a column as the column's format shows it; without values, the node's text.</summary>
        public string GetDisplayText(int columnIndex)
        {
            if (_values == null || columnIndex >= _values.Length) {
                return Text;
            }
            TreeListColumn column = TreeList != null && columnIndex < TreeList.Columns.Count ? TreeList.Columns[columnIndex] : null;
            return column == null ? Convert.ToString(_values[columnIndex]) : column.Format.GetDisplayText(_values[columnIndex]);
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public partial class TreeListColumn
    {
        bool _visible;

        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        internal TreeList TreeList { get; set; }

        /// <summary>Shows or hides the column's text in the nodes of its tree list.</summary>
        public bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                TreeList?.ShowTexts();
            }
        }
        public int VisibleIndex { get; set; }
        public int MinWidth { get; set; }
    }

    public partial class TreeListColumnCollection : List<TreeListColumn>
    {
        public TreeListColumn Add()
        {
            var column = new TreeListColumn();
            Add(column);
            return column;
        }
    }
}

namespace DevExpress.XtraTreeList.ViewInfo
{
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Nodes;

    /// <summary>The cell a tool tip is shown for.</summary>
    public class TreeListCellToolTipInfo
    {
        public TreeListCellToolTipInfo(TreeListNode node, TreeListColumn column, object obj)
        {
            Node = node;
            Column = column;
            Object = obj;
        }

        public TreeListNode Node { get; }
        public TreeListColumn Column { get; }
        public object Object { get; }
    }
}
