// Stand-in for the DevExpress WinForms controls: bar items made and removed at run time, the pressed link, the change
// events of check buttons and edit items, and the closing of dock panels (DevExpress.XtraBars and .Docking), plain
// members that the project calls. A text edit item edits its value in a TextEdit, a combo box item chooses it in a ComboBoxEdit. An item made for a manager belongs to it: its ItemClick is raised by the manager (the
// sender) while the clicked link is its PressedLink. A bar shows the links added to it at once; an item removed from
// the manager's Items leaves its bars. Hiding a dock panel closes it (ClosedPanel).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public partial class BarManager
    {
        BarItemCollection _items;

        public DockManager DockManager { get; set; }

        /// <summary>The link whose click is being raised.</summary>
        public BarItemLink PressedLink { get; internal set; }
    }

    /// <summary>The items of a manager; removing one takes its links out of the manager's bars.</summary>
    public class BarItemCollection : List<BarItem>
    {
        readonly BarManager _manager;

        internal BarItemCollection(BarManager manager)
        {
            _manager = manager;
        }

        public new bool Remove(BarItem item)
        {
            foreach (Bar bar in _manager.Bars) {
                foreach (BarItemLink link in bar.ItemLinks.Where(l => l.Item == item).ToList()) {
                    bar.ItemLinks.Remove(link);
                }
                bar.ShowLinks();
            }
            return base.Remove(item);
        }
    }

    public partial class Bar
    {
        public Point FloatLocation { get; set; }

        /// <summary>The tool strip that shows the bar, once its manager has placed it.</summary>
        internal ToolStrip Strip { get; set; }

        public BarItemLink AddItem(BarItem item)
        {
            BarItemLink link = ItemLinks.Add(item);
            ShowLinks();
            return link;
        }

        internal void ShowLinks()
        {
            if (Strip != null) {
                BarItemLinkCollection.ShowViews(Strip.Items, ItemLinks.GetViews(false));
            }
        }
    }

    public partial class BarItem
    {
        /// <summary>The manager the item was made for.</summary>
        public BarManager Manager { get; internal set; }

        internal void AddTo(BarManager manager)
        {
            Manager = manager;
            manager.Items.Add(this);
        }
    }

    public partial class BarButtonItem
    {
        public BarButtonItem() { }

        public BarButtonItem(BarManager manager, string caption)
        {
            AddTo(manager);
            Caption = caption;
        }

        /// <summary>Raised when Down changes.</summary>
        public event ItemClickEventHandler DownChanged;

        void OnDownChanged()
        {
            DownChanged?.Invoke(this, new ItemClickEventArgs(this, null));
        }
    }

    public partial class BarEditItem
    {
        public BarEditItem() { }

        public BarEditItem(BarManager manager, RepositoryItem edit)
        {
            AddTo(manager);
            Edit = edit;
        }

        /// <summary>Raised when EditValue changes, also by typing in the editor.</summary>
        public event EventHandler EditValueChanged;

        /// <summary>A text edit for the item (the item is the tool strip item's Tag): typing sets EditValue; Enter (with
        /// ValidateOnEnterKey) and leaving it raise the repository item's Validating, with the text edit as sender.</summary>
        ToolStripItem CreateTextEditView(RepositoryItemTextEdit properties)
        {
            var edit = new TextEdit { Size = new Size(EditWidth, 21) };
            edit.EditValueChanged += (s, e) => EditValue = edit.EditValue;
            edit.Validating += (s, e) => properties.RaiseValidating(edit, e);
            edit.KeyDown += (s, e) => {
                if (e.KeyCode == Keys.Enter && properties.ValidateOnEnterKey) {
                    properties.RaiseValidating(edit, new CancelEventArgs());
                }
            };
            return new ToolStripControlHost(edit) { Tag = this };
        }

        /// <summary>A drop-down list of the repository item's Items showing EditValue; a choice sets EditValue.</summary>
        ToolStripItem CreateComboBoxView(RepositoryItemComboBox properties)
        {
            var edit = new ComboBoxEdit { Size = new Size(EditWidth, 21) };
            edit.UseProperties(properties);
            edit.EditValueChanged += (s, e) => EditValue = edit.EditValue;
            return new ToolStripControlHost(edit) { Tag = this };
        }
    }

    public partial class LinkPersistInfo
    {
        /// <summary>A link with its own settings; the width is that of the edit item's editor.</summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string keyTip, bool beginGroup, bool visible, bool mostRecentlyUsed,
            int width, Image glyph, BarItemPaintStyle paintStyle) : this(userDefine, item, paintStyle)
        {
            BeginGroup = beginGroup;
            if ((userDefine & BarLinkUserDefines.Width) != 0 && item is BarEditItem editItem) {
                editItem.Width = width;
            }
        }
    }
}

namespace DevExpress.XtraBars.Docking
{
    public delegate void DockPanelEventHandler(object sender, DockPanelEventArgs e);

    public partial class DockPanelOptions
    {
        public bool AllowDockBottom { get; set; } = true;
        public bool AllowDockFill { get; set; } = true;
        public bool AllowDockLeft { get; set; } = true;
        public bool AllowDockTop { get; set; } = true;
        public bool FloatOnDblClick { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
    }

    public partial class DockManager
    {
        /// <summary>The panels at the form's sides; adding one makes it a panel of the manager.</summary>
        public DockPanelCollection RootPanels => new DockPanelCollection(this);
    }

    public class DockPanelCollection
    {
        readonly DockManager _manager;

        internal DockPanelCollection(DockManager manager)
        {
            _manager = manager;
        }

        public void AddRange(DockPanel[] panels)
        {
            foreach (DockPanel panel in panels) {
                _manager.Register(panel);
            }
        }
    }

    public partial class DockPanel
    {
        /// <summary>Raised when the panel is hidden.</summary>
        public event DockPanelEventHandler ClosedPanel;

        void OnClosedPanel()
        {
            ClosedPanel?.Invoke(this, new DockPanelEventArgs());
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemTextEdit
    {
        public bool ValidateOnEnterKey { get; set; }

        /// <summary>Raised by an editor of the item when its value is to be checked.</summary>
        public event CancelEventHandler Validating;

        internal void RaiseValidating(BaseEdit editor, CancelEventArgs e)
        {
            Validating?.Invoke(editor, e);
        }
    }
}
