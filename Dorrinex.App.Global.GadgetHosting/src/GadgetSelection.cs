/*
 * Shows the gadget names supplied by a GadgetSelectionBO as a folder tree and turns the focused
 * gadget into a LayoutControlItem for an IDragManager, either on double-click or by drag and drop.
 * Initialize must run first, because it creates the BO and fills the tree. Each
 * separator-delimited name becomes a chain of nodes, and _pathDict lets nodes find their parent
 * and lets shared folders be reused. To build an item, the BO is asked for a type and member for
 * the node's path, the control is built through WorkspaceManager, and the member is invoked by
 * reflection. A three-state caption checkbox sets caption visibility and raises ShowCaptions or
 * HideCaptions.
 */
using System;
using System.IO;
using System.Text;
using System.Reflection;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.ViewInfo;
using DevExpress.XtraLayout;
using Dorrinex.Framework.Base;
using Dorrinex.Reflection;

namespace Dorrinex.App.Global.GadgetHosting
{
    public class GadgetSelection : UserControl
    {
        /// <summary>
        /// Created by Initialize; filling the tree, building items and tooltips all read gadget
        /// data through it.
        /// </summary>
        private GadgetSelectionBO _bo;
        /// <summary>
        /// Schlüssel: Pfad bzw. Dateiname (= Path), Wert: der entsprechende Node im Baum.
        /// </summary>
        private Dictionary<string, TreeListNode> _pathDict = new Dictionary<string, TreeListNode>();
        /// <summary>
        /// Armed on MouseDown, consumed by the first MouseMove and cleared on MouseUp, so one press
        /// starts at most one drag.
        /// </summary>
        private bool _dragStart;
        /// <summary>
        /// When null, double-click and drag create nothing.
        /// </summary>
        private IDragManager _dragManager;

        private System.ComponentModel.IContainer components;
        private TreeList treeList1;
        private TreeListColumn treeListColumnName;
        private ToolTipController toolTipController1;
        private PanelControl panelControl1;
        private CheckEdit chkCaption;

        public event EventHandler<EventArgs> ShowCaptions;
        public event EventHandler<EventArgs> HideCaptions;

        /// <summary>
        /// ctor
        /// </summary>
        public GadgetSelection()
        {
            InitializeComponent();
        }
        public void Initialize(string currentContainer)
        {
            _bo = new GadgetSelectionBO(currentContainer);
            FillTree();
        }

        /// <summary>
        /// Only the tree nodes are cleared here; OnOrdnerChanged clears _pathDict before it calls
        /// this.
        /// </summary>
        private void FillTree()
        {
            treeList1.ClearNodes();
            foreach (string gadgetName in _bo.GadgetNames)
            {
                InsertTreeNode(gadgetName);
            }
        }

        /// <summary>
        /// Gibt den Node zurück, der den Vaterordner vertritt.
        /// </summary>
        /// <param name="fieldName">der Pfad + Dateiname des Ordners, in den gewechselt werden soll</param>
        /// <returns>Node bzw. null wenn der Ordner nicht vorhanden ist</returns>
        private TreeListNode FindParent(string fieldName)
        {
            // Walks upward until a stored folder is found, e.g. "\A\B" checks "\A", then "\", then
            // stops at null. "\" is never stored, so top-level entries get a null parent and land
            // at the root.
            for (string path = NodeGetDirectoryName(fieldName); path != null; path = NodeGetDirectoryName(path))
            {
                if (_pathDict.ContainsKey(path))
                {
                    return _pathDict[path];    // ok, Ordner gefunden.
                }
            }
            return null;
        }
        private void InsertTreeNode(string fieldName)
        {
            // Empty segments from leading or doubled separators are skipped below. "A\B" gives "A"
            // then "B", and currentPath grows from "\" to "\A" to "\A\B".
            string[] paths = fieldName.Split(Path.DirectorySeparatorChar);
            string currentPath = Path.DirectorySeparatorChar.ToString();

            foreach (string path in paths)
            {
                if (path.Length > 0)
                {
                    currentPath = NodeCombine(currentPath, path);

                    // Segments are handled left to right, so the folder node for every earlier
                    // segment already exists when its child is looked up.
                    TreeListNode parent = FindParent(currentPath);
                    // An existing path is not added again, so gadgets in the same folder share its
                    // node and a duplicate name adds nothing.
                    if (!_pathDict.ContainsKey(currentPath))
                    {
                        TreeListNode ret = treeList1.AppendNode(new object[] { path }, parent);
                        // This Tag is the key later passed to _bo.GetMethod and
                        // _bo.GetDescription, and the source of the item caption.
                        ret.Tag = currentPath.Substring(1);    // führenden Path.DirectorySeparatorChar unterdrücken
                        _pathDict[currentPath] = ret;
                    }
                }
            }
        }

        private void GadgetSelection_Load(object sender, EventArgs e)
        {
        }

        private void treeList1_MouseDown(object sender, MouseEventArgs e)
        {
            if (treeList1.FocusedNode != null)
            {
                _dragStart = true;
            }
        }

        private void treeList1_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
        }

        /// <summary>
        /// Passes whatever CreateLayoutItemForGadget returns, including null.
        /// </summary>
        private void treeList1_DoubleClick(object sender, EventArgs e)
        {
            if (this.DragManager != null)
            {
                this.DragManager.AddItem(this.CreateLayoutItemForGadget());
            }
        }

        public IDragManager DragManager
        {
            get { return _dragManager; }
            set { _dragManager = value; }
        }

        /// <summary>
        /// Mousebewegung: bei Drag-and-Drop: DragStart an zuständigen Master melden.
        /// </summary>
        private void treeList1_MouseMove(object sender, MouseEventArgs e)
        {
            // The flag is cleared before anything else so that later move events during the same
            // press do not start a second drag.
            if (_dragStart)
            {
                _dragStart = false;
                if (this.DragManager != null)
                {
                    this.DragManager.DragItem = CreateLayoutItemForGadget();
                    if (this.DragManager.DragItem != null)
                    {
                        treeList1.DoDragDrop(this.DragManager.DragItem, DragDropEffects.Copy);
                    }
                }
            }
        }

        private void treeList1_MouseUp(object sender, MouseEventArgs e)
        {
            _dragStart = false;
        }

        /// <summary>
        /// Erzeugt ein neues LayoutControlItem für ein Gadget.
        /// </summary>
        public LayoutControlItem CreateLayoutItemForGadget()
        {
            // Stays null when no node is focused, the BO gives no member info, BuildUp does not
            // yield a Control, or an exception is caught and shown.
            LayoutControlItem item = null;

            TreeListNode node = treeList1.FocusedNode;
            if (node != null)
            {
                try
                {
                    LightweightMemberInfo methodInfo = _bo.GetMethod(node.Tag.ToString());
                    if (methodInfo != null)
                    {
                        string method = methodInfo.MemberName;

                        // With the as cast, a built object that is not a Control leaves subtree
                        // null and no item is made.
                        Control subtree = WorkspaceManager.BuildUp(methodInfo.TypeName) as Control;
                        if (subtree is IGadgetSubtree)
                        {
                            // Wegen Wiederaufbau eines Workspaces: Auch als Tag einen Subtree einbauen.
                            subtree.Tag = node.Tag.ToString();
                        }

                        if (subtree != null)
                        {
                            // The member is called without arguments as a public instance or
                            // static method; an empty name skips the call.
                            if (!String.IsNullOrEmpty(method))
                            {
                                subtree.GetType().InvokeMember(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, subtree, new object[0]);
                            }

                            item = new LayoutControlItem();
                            // A new Guid gives every item a distinct name, even for the same
                            // gadget added twice.
                            item.Name = Guid.NewGuid().ToString();
                            item.Control = subtree;
                            item.Control.Name = ControlCreator.CreateControlName(subtree, method);
                            if (node.Tag != null)
                            {
                                // The caption is the last path segment, e.g. Tag "A\B" gives "B".
                                item.Text = NodeGetFileName(node.Tag.ToString());
                            }
                            // Order is assembly name first, then full type name, e.g.
                            // "MyAsm;My.Ns.Gadget".
                            item.Tag = String.Format("{1};{0}", subtree.GetType().FullName, subtree.GetType().Assembly.GetName().Name);  // Typename und Assemblyname
                            item.TextLocation = Locations.Top;
                            item.SizeConstraintsType = SizeConstraintsType.Custom;
                            item.MaxSize = new System.Drawing.Size(0, 0);
                            item.MinSize = new System.Drawing.Size(50, 50);
                            // Caption visibility of a new item follows the checkbox at creation
                            // time.
                            item.TextVisible = chkCaption.Checked;
                        }
                    }
                }
                catch (Exception ex)
                {
                    ApplicationFactory.Application.ShowException(ex, "Das Gadget konnte nicht hinzugefügt werden");
                }
            }
            return item;
        }

        /// <summary>
        /// Auswahl aller Captions
        /// </summary>
        private void chkCaption_CheckedChanged(object sender, EventArgs e)
        {
            // AllowGrayed makes the box three-state; the indeterminate state raises neither event.
            if (chkCaption.CheckState == CheckState.Checked)
            {
                if (ShowCaptions != null)
                {
                    ShowCaptions(this, new EventArgs());
                }
            }
            else if (chkCaption.CheckState == CheckState.Unchecked)
            {
                if (HideCaptions != null)
                {
                    HideCaptions(this, new EventArgs());
                }
            }
        }

        private void toolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl is TreeList)
            {
                // A tooltip is produced only over a cell. The cell info object identifies the
                // tooltip target, and its text is the BO description for the node's path.
                TreeListHitInfo info = ((TreeList)e.SelectedControl).CalcHitInfo(e.ControlMousePosition);
                if (info.HitInfoType == HitInfoType.Cell)
                {
                    object obj = new TreeListCellToolTipInfo(info.Node, info.Column, null);
                    string txt = _bo.GetDescription(info.Node.Tag.ToString());
                    e.Info = new ToolTipControlInfo(obj, txt);
                }
            }
        }

        private string NodeCombine(string first, string second)
        {
            StringBuilder sb = new StringBuilder(first);

            // Counts separators at the join: 0 inserts one, 1 appends as is, 2 drops the one from
            // second. For example, "\A" + "B" and "\A\" + "\B" both give "\A\B", and "\" + "A"
            // gives "\A".
            int count = ((first.Length > 0 && first[first.Length - 1] == Path.DirectorySeparatorChar) ? 1 : 0 );
            count += ((second.Length > 0 && second[0] == Path.DirectorySeparatorChar) ? 1 : 0);

            switch (count)
            {
                case 0:
                    sb.Append(Path.DirectorySeparatorChar);
                    sb.Append(second);
                    break;
                case 1:
                    sb.Append(second);
                    break;
                case 2:
                    sb.Append(second.Substring(1));
                    break;
            }
            return sb.ToString();
        }

        /// <summary>
        /// Gibt nur den Vaterordner zurück. null, wenn der Vaterordner nicht mehr geholt werden kann
        /// </summary>
        private string NodeGetDirectoryName(string name)
        {
            string ret = null;
            // "\A\B" gives "\A". "\A" gives "\" through the pos == 0 branch. "\" and "A" give
            // null, which ends the loop in FindParent.
            int pos = name.LastIndexOf(Path.DirectorySeparatorChar);
            if (pos > 0)
            {
                ret = name.Substring(0, pos);
            }
            else if (pos == 0 && name.Length > 1)
            {
                ret = name.Substring(0, 1);
            }
            return ret;
        }

        private string NodeGetFileName(string name)
        {
            // Returns the text after the last separator, or the whole string when there is none;
            // "A\" gives an empty string.
            int pos = name.LastIndexOf(Path.DirectorySeparatorChar);
            if (pos >= 0)
            {
                return name.Substring(pos + 1);
            }
            return name;
        }

        public void OnOrdnerChanged()
        {
            // Without clearing, stale keys would keep nodes from being recreated after ClearNodes.
            _pathDict.Clear();
            FillTree();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The tree fills the control and the caption checkbox sits in a panel docked at the
        /// bottom. The mouse, tooltip and checkbox handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.treeList1 = new TreeList();
            this.treeListColumnName = new TreeListColumn();
            this.toolTipController1 = new ToolTipController(this.components);
            this.panelControl1 = new PanelControl();
            this.chkCaption = new CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCaption.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // treeList1
            // 
            this.treeList1.Columns.AddRange(new TreeListColumn[] { this.treeListColumnName });
            this.treeList1.Dock = DockStyle.Fill;
            this.treeList1.Location = new System.Drawing.Point(0, 0);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.AllowIncrementalSearch = true;
            this.treeList1.OptionsBehavior.Editable = false;
            this.treeList1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeList1.OptionsView.ShowColumns = false;
            this.treeList1.OptionsView.ShowIndicator = false;
            this.treeList1.Size = new System.Drawing.Size(229, 365);
            this.treeList1.TabIndex = 0;
            this.treeList1.ToolTipController = this.toolTipController1;
            this.treeList1.MouseDown += new MouseEventHandler(this.treeList1_MouseDown);
            this.treeList1.MouseUp += new MouseEventHandler(this.treeList1_MouseUp);
            this.treeList1.DoubleClick += new EventHandler(this.treeList1_DoubleClick);
            this.treeList1.MouseMove += new MouseEventHandler(this.treeList1_MouseMove);
            this.treeList1.GiveFeedback += new GiveFeedbackEventHandler(this.treeList1_GiveFeedback);
            // 
            // treeListColumnName
            // 
            this.treeListColumnName.Caption = "Name";
            this.treeListColumnName.FieldName = "Name";
            this.treeListColumnName.Name = "treeListColumnName";
            this.treeListColumnName.Visible = true;
            this.treeListColumnName.VisibleIndex = 0;
            // 
            // toolTipController1
            // 
            this.toolTipController1.GetActiveObjectInfo += new ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.chkCaption);
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 365);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(229, 30);
            this.panelControl1.TabIndex = 1;
            // 
            // chkCaption
            // 
            this.chkCaption.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.chkCaption.EditValue = null;
            this.chkCaption.Location = new System.Drawing.Point(3, 6);
            this.chkCaption.Name = "chkCaption";
            this.chkCaption.Properties.AllowGrayed = true;
            this.chkCaption.Properties.Caption = "mit Überschrift";
            this.chkCaption.Size = new System.Drawing.Size(222, 19);
            this.chkCaption.TabIndex = 2;
            this.chkCaption.CheckedChanged += new EventHandler(this.chkCaption_CheckedChanged);
            // 
            // GadgetSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.treeList1);
            this.Controls.Add(this.panelControl1);
            this.Name = "GadgetSelection";
            this.Size = new System.Drawing.Size(229, 395);
            this.Load += new EventHandler(this.GadgetSelection_Load);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkCaption.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
