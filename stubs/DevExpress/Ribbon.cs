// Stand-in for the DevExpress WinForms controls: the bars (DevExpress.XtraBars) and the ribbon (DevExpress.XtraBars.Ribbon),
// plain WinForms-based types with only the members the project calls. Each link of an item shows as a tool strip item (a
// menu item in menus) that follows the item's caption, state and visibility; a click on it raises the item's ItemClick.
// A strip keeps the items of links that stay (Mono does not host an editor's control again once its item was removed).
// A bar manager shows each bar as a tool strip in the dock control of its side. The ribbon is one tool strip: the
// application button with the application menu, the quick access toolbar, the groups of the visible pages and the page
// header items.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Mirrors item state in tool strip items by keeping, in each BarItem, the views its links have
    /// made: state setters such as Caption, Enabled, Visibility, Down, Checked and EditValue call
    /// Refresh, which runs UpdateView on every view, and subclasses add their check state,
    /// drop-down links or editor value on top. A link makes its view on its first GetView and keeps
    /// it, so the menu or bar kind chosen then stays for that link. Link collections call their
    /// owner back on each insert, remove or clear, and the owner brings its tool strip into line
    /// through ShowViews; a link removed or cleared is detached, its view dropped from the item and
    /// disposed. The bar manager builds its strips once in EndInit, while the ribbon rebuilds its
    /// single strip in ShowItems.
    /// </summary>
    public enum BarItemVisibility { Always, Never }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarButtonStyle { Default, Check }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum MenuDrawMode { Default, SmallImagesText }

    /// <summary>Side of a bar; the values are those of DockStyle.</summary>
    public enum BarDockStyle { None, Top, Bottom, Left, Right }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemImageOptions : ImageOptions
    {
        /// <summary>
        /// ImageIndex and LargeImageIndex are only stored: no view of an item shows an image in
        /// this stub, unlike DevExpress, which draws the item's glyph from the image list of its
        /// manager or ribbon.
        /// </summary>
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
    }

    public class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    public partial class BarItem
    {
        readonly List<ToolStripItem> _views = new List<ToolStripItem>();
        string _caption;
        bool _enabled = true;
        BarItemVisibility _visibility;

        public string Caption
        {
            get { return _caption; }
            set
            {
                _caption = value;
                Refresh();
            }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                _enabled = value;
                Refresh();
            }
        }

        public BarItemVisibility Visibility
        {
            get { return _visibility; }
            set
            {
                _visibility = value;
                Refresh();
            }
        }

        public int Id { get; set; }
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public Guid CategoryGuid { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        /// <summary>
        /// RibbonStyle and PaintStyle are only stored: each view shows its caption with the tool
        /// strip's default layout, while DevExpress uses them to choose large or small buttons and
        /// whether caption and glyph show.
        /// </summary>
        public RibbonItemStyles RibbonStyle { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();

        public event ItemClickEventHandler ItemClick;

        /// <summary>Raises ItemClick as a click on the item does.</summary>
        public void PerformClick()
        {
            OnClick(null);
        }

        /// <summary>Shows the item's state in all its links.</summary>
        public void Refresh()
        {
            foreach (ToolStripItem view in _views) {
                UpdateView(view);
            }
        }

        internal virtual BarItemLink CreateLink()
        {
            return new BarItemLink(this);
        }

        internal ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            ToolStripItem view = CreateToolStripItem(inMenu);
            view.Click += (s, e) => OnClick(link);
            _views.Add(view);
            UpdateView(view);
            return view;
        }

        internal void RemoveView(ToolStripItem view)
        {
            _views.Remove(view);
        }

        protected virtual ToolStripItem CreateToolStripItem(bool inMenu)
        {
            return inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
        }

        protected virtual void UpdateView(ToolStripItem view)
        {
            if (!(view is ToolStripControlHost)) {
                view.Text = Caption;   // an editor's text is its value
            }
            view.Enabled = Enabled;
            view.Available = Visibility != BarItemVisibility.Never;
            if (view is ToolStripControlHost host) {
                host.Control.Visible = Visibility != BarItemVisibility.Never;
            }
            view.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            view.ToolTipText = SuperTip == null ? Hint : string.Join(Environment.NewLine, SuperTip.Items.Select(item => item.Text));
            if (ItemAppearance.Normal.Options.UseFont) {
                view.Font = ItemAppearance.Normal.Font;
            }
        }

        /// <summary>Raises ItemClick; an item of a manager has the manager raise it, with the link as its PressedLink.</summary>
        protected virtual void OnClick(BarItemLink link)
        {
            if (Manager != null) {
                Manager.PressedLink = link;
            }
            ItemClick?.Invoke((object)Manager ?? this, new ItemClickEventArgs(this, link));
        }

        protected static void SetChecked(ToolStripItem view, bool value)
        {
            if (view is ToolStripButton button) {
                button.Checked = value;
            }
            else if (view is ToolStripMenuItem menuItem) {
                menuItem.Checked = value;
            }
        }
    }

    public partial class BarButtonItem : BarItem
    {
        bool _down;

        public BarButtonStyle ButtonStyle { get; set; }

        /// <summary>Pressed state of a check button; a click toggles it.</summary>
        public bool Down
        {
            get { return _down; }
            set
            {
                bool changed = value != _down;
                _down = value;
                Refresh();
                if (changed) {
                    OnDownChanged();
                }
            }
        }

        protected override void OnClick(BarItemLink link)
        {
            if (ButtonStyle == BarButtonStyle.Check) {
                Down = !Down;
            }
            base.OnClick(link);
        }

        protected override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            SetChecked(view, Down);
        }
    }

    public class BarLargeButtonItem : BarItem { }

    /// <summary>An item checked and unchecked by a click; each change raises CheckedChanged.</summary>
    public class BarCheckItem : BarItem
    {
        bool _checked;

        public bool Checked
        {
            get { return _checked; }
            set
            {
                if (value != _checked) {
                    _checked = value;
                    Refresh();
                    CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null));
                }
            }
        }

        public event ItemClickEventHandler CheckedChanged;

        protected override void OnClick(BarItemLink link)
        {
            Checked = !Checked;
            base.OnClick(link);
        }

        protected override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            SetChecked(view, Checked);
        }
    }

    public class BarStaticItem : BarItem
    {
        protected override ToolStripItem CreateToolStripItem(bool inMenu)
        {
            return new ToolStripLabel();
        }
    }

    /// <summary>A drop-down with the links of its own items.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            ItemLinks = new BarItemLinkCollection(Refresh);
        }

        public BarItemLinkCollection ItemLinks { get; }

        public LinkPersistInfoCollection LinksPersistInfo => new LinkPersistInfoCollection(ItemLinks);

        public BarItemLink AddItem(BarItem item)
        {
            return ItemLinks.Add(item);
        }

        public BarItemLink InsertItem(BarItemLink beforeLink, BarItem item)
        {
            BarItemLink link = item.CreateLink();
            ItemLinks.Insert(ItemLinks.IndexOf(beforeLink), link);
            return link;
        }

        protected override ToolStripItem CreateToolStripItem(bool inMenu)
        {
            return inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripDropDownButton();
        }

        protected override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            BarItemLinkCollection.ShowViews(((ToolStripDropDownItem)view).DropDownItems, ItemLinks.GetViews(true));
        }
    }

    /// <summary>An editor in a bar: a progress bar for the progress repository items, a drop-down list for a combo box, else a
    /// text box showing EditValue.</summary>
    public partial class BarEditItem
    {
        RepositoryItem _edit;
        object _editValue;
        int _editWidth = 100;

        public RepositoryItem Edit
        {
            get { return _edit; }
            set
            {
                _edit = value;
                Refresh();
            }
        }

        public object EditValue
        {
            get { return _editValue; }
            set
            {
                bool changed = !Equals(value, _editValue);
                _editValue = value;
                Refresh();
                if (changed) {
                    EditValueChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public int EditWidth
        {
            get { return _editWidth; }
            set
            {
                _editWidth = value;
                Refresh();
            }
        }

        internal override BarItemLink CreateLink()
        {
            return new BarEditItemLink(this);
        }

        protected override ToolStripItem CreateToolStripItem(bool inMenu)
        {
            return Edit is RepositoryItemProgressBar || Edit is RepositoryItemMarqueeProgressBar ? new ToolStripProgressBar()
                : Edit is RepositoryItemComboBox combo ? CreateComboBoxView(combo)
                : Edit is RepositoryItemTextEdit text ? CreateTextEditView(text) : (ToolStripItem)new ToolStripTextBox();
        }

        protected override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            ((ToolStripControlHost)view).Control.MinimumSize = new Size(EditWidth, 0);
            if (view is ToolStripProgressBar bar) {
                if (Edit is RepositoryItemMarqueeProgressBar marquee) {
                    bar.Style = ProgressBarStyle.Marquee;
                    bar.MarqueeAnimationSpeed = marquee.Stopped ? 0 : 100;
                }
                else if (Edit is RepositoryItemProgressBar steps) {
                    bar.Style = ProgressBarStyle.Blocks;
                    bar.Minimum = steps.Minimum;
                    bar.Maximum = steps.Maximum;
                    bar.Step = steps.Step;
                    bar.Value = Math.Max(steps.Minimum, Math.Min(steps.Maximum, Convert.ToInt32(EditValue ?? steps.Minimum)));
                }
            }
            else if (view is ToolStripTextBox box) {
                box.Text = Convert.ToString(EditValue);
                box.ReadOnly = Edit != null && Edit.ReadOnly;
            }
            else if (((ToolStripControlHost)view).Control is BaseEdit edit) {
                edit.MinimumSize = new Size(EditWidth, 21);   // shown again after hiding, the host leaves it no height
                if (!Equals(edit.EditValue, EditValue)) {
                    edit.EditValue = EditValue;
                }
            }
        }
    }

    public partial class BarItemLink
    {
        ToolStripItem _view;

        public int ItemId => Item.Id;

        /// <summary>The link's tool strip item, made on first use.</summary>
        internal ToolStripItem GetView(bool inMenu)
        {
            return _view ?? (_view = Item.CreateView(this, inMenu));
        }

        internal void Detach()
        {
            if (_view != null) {
                Item.RemoveView(_view);
                _view.Dispose();
                _view = null;
            }
        }
    }

    public class BarEditItemLink : BarItemLink
    {
        internal BarEditItemLink(BarEditItem item) : base(item) { }

        public new BarEditItem Item => (BarEditItem)base.Item;
    }

    /// <summary>Links of items; the owner is told of each change, so that it shows the links anew.</summary>
    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        readonly Action _changed;

        public BarItemLinkCollection() { }

        internal BarItemLinkCollection(Action changed)
        {
            _changed = changed;
        }

        public BarItemLink Add(BarItem item)
        {
            BarItemLink link = item.CreateLink();
            Add(link);
            return link;
        }

        internal IEnumerable<ToolStripItem> GetViews(bool inMenu)
        {
            return this.Select(link => link.GetView(inMenu));
        }

        /// <summary>Makes the items those given, in their order: removes the others and inserts the missing ones.</summary>
        internal static void ShowViews(ToolStripItemCollection items, IEnumerable<ToolStripItem> views)
        {
            List<ToolStripItem> wanted = views.ToList();
            foreach (ToolStripItem item in items.Cast<ToolStripItem>().Except(wanted).ToList()) {
                items.Remove(item);
            }
            for (int i = 0; i < wanted.Count; i++) {
                if (!items.Contains(wanted[i])) {
                    items.Insert(i, wanted[i]);
                }
            }
        }

        protected override void InsertItem(int index, BarItemLink item)
        {
            base.InsertItem(index, item);
            _changed?.Invoke();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Detach();
            base.RemoveItem(index);
            _changed?.Invoke();
        }

        protected override void ClearItems()
        {
            foreach (BarItemLink link in this) {
                link.Detach();
            }
            base.ClearItems();
            _changed?.Invoke();
        }
    }

    public partial class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    /// <summary>Links given by persist infos; each becomes a link at once.</summary>
    public class LinkPersistInfoCollection
    {
        readonly BarItemLinkCollection _links;

        internal LinkPersistInfoCollection(BarItemLinkCollection links)
        {
            _links = links;
        }

        public void AddRange(LinkPersistInfo[] infos)
        {
            foreach (LinkPersistInfo info in infos) {
                _links.Add(info.Item);
            }
        }
    }

    /// <summary>
    /// These options are only stored: a bar's strip has a hidden grip and never offers dragging,
    /// closing or customizing, whatever they say, unlike DevExpress bars, which follow them.
    /// </summary>
    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public partial class Bar
    {
        public Bar() { }

        public string BarName { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public string Text { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();

        public LinkPersistInfoCollection LinksPersistInfo => new LinkPersistInfoCollection(ItemLinks);
    }

    /// <summary>The place of the bars of one side of a form.</summary>
    public class BarDockControl : Panel
    {
        public BarManager Manager { get; set; }
    }

    public partial class BarManager : ISupportInitialize
    {
        public BarManager() { }

        public BarManager(IContainer container)
        {
            container.Add(this);
        }

        public List<Bar> Bars { get; } = new List<Bar>();
        public BarItemCollection Items => _items ?? (_items = new BarItemCollection(this));
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public Control Form { get; set; }
        public object Images { get; set; }
        public BarAndDockingController Controller { get; set; }
        public Bar MainMenu { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowCustomization { get; set; }

        /// <summary>
        /// BeginInit does nothing, and EndInit builds the strips from Bars as they stand then, so a
        /// bar added to Bars afterwards gets no strip in this stub, while a DevExpress bar manager
        /// also shows bars added at run time.
        /// </summary>
        public void BeginInit() { }

        /// <summary>Shows each bar as a tool strip in the dock control of its side. A dock control that nobody placed gets
        /// its side by its place in DockControls (top, bottom, left, right) and the size of its bars.</summary>
        public void EndInit()
        {
            DockStyle[] sides = { DockStyle.Top, DockStyle.Bottom, DockStyle.Left, DockStyle.Right };
            List<BarDockControl> placed = DockControls.Where(c => c.Dock == DockStyle.None).ToList();
            foreach (BarDockControl control in placed) {
                control.Dock = sides[DockControls.IndexOf(control) % 4];
                control.Size = Size.Empty;
            }
            foreach (Bar bar in Bars) {
                bar.Manager = this;
                BarDockControl dockControl = DockControls.FirstOrDefault(c => c.Dock == (DockStyle)bar.DockStyle);
                if (dockControl != null) {
                    var strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };
                    BarItemLinkCollection.ShowViews(strip.Items, bar.ItemLinks.GetViews(false));
                    dockControl.Controls.Add(strip);
                    bar.Strip = strip;
                    if (placed.Contains(dockControl)) {
                        dockControl.Size = strip.PreferredSize;
                    }
                }
            }
        }
    }

    public class BarManagerProperties
    {
        public bool AllowLinkLighting { get; set; }
        public Size DefaultGlyphSize { get; set; }
        public Size DefaultLargeGlyphSize { get; set; }
    }

    public class DocumentManagerAppearances
    {
        public AppearanceObject View { get; } = new AppearanceObject();
    }

    /// <summary>Settings shared by bars, docking and documents; the stand-in draws with the system colours.</summary>
    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController() { }

        public BarAndDockingController(IContainer container)
        {
            container.Add(this);
        }

        public BarManagerProperties PropertiesBar { get; } = new BarManagerProperties();
        public DocumentManagerAppearances AppearancesDocumentManager { get; } = new DocumentManagerAppearances();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    public class DefaultBarAndDockingController : Component
    {
        public DefaultBarAndDockingController(IContainer container)
        {
            container.Add(this);
        }

        public BarAndDockingController Controller { get; } = new BarAndDockingController();
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonItemStyles { Default, Large, All }
    public enum ShowPageHeadersMode { Default, Show, Hide }
    public enum RibbonPageGroupState { Auto, Expanded }

    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }

    public class RibbonPage
    {
        public List<RibbonPageGroup> Groups { get; } = new List<RibbonPageGroup>();
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class RibbonPageGroup
    {
        /// <summary>
        /// Made without a change callback, so links added to or removed from a group after the
        /// ribbon's last ShowItems do not show until something else calls ShowItems; a DevExpress
        /// ribbon shows such changes at once.
        /// </summary>
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public string Name { get; set; }
        public string Text { get; set; }
        public DefaultBoolean CaptionButtonVisible { get; set; }
        public bool AllowTextClipping { get; set; }
        public RibbonPageGroupState State { get; set; }
    }

    public class RibbonQuickAccessToolbar
    {
        internal RibbonQuickAccessToolbar(Action changed)
        {
            ItemLinks = new BarItemLinkCollection(changed);
        }

        public BarItemLinkCollection ItemLinks { get; }
        public bool ShowCustomizeItem { get; set; }
    }

    /// <summary>The menu of the ribbon's application button.</summary>
    public class ApplicationMenu : Component, ISupportInitialize
    {
        public ApplicationMenu(IContainer container)
        {
            container.Add(this);
            ItemLinks = new BarItemLinkCollection(() => Ribbon?.ShowItems());
        }

        public BarItemLinkCollection ItemLinks { get; }
        public int MenuBarWidth { get; set; }
        public MenuDrawMode MenuDrawMode { get; set; }
        public string Name { get; set; }
        public RibbonControl Ribbon { get; set; }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    public class RibbonControl : Panel, ISupportInitialize
    {
        readonly ToolStrip _strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };
        readonly ToolStripDropDownButton _applicationButton = new ToolStripDropDownButton();
        readonly List<ToolStripSeparator> _separators = new List<ToolStripSeparator>();
        ApplicationMenu _applicationMenu;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Controls.Add(_strip);
            Toolbar = new RibbonQuickAccessToolbar(ShowItems);
            PageHeaderItemLinks = new BarItemLinkCollection(ShowItems);
        }

        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<RibbonPage> Pages { get; } = new List<RibbonPage>();
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        public BarEditItem SearchEditItem { get; } = new BarEditItem();
        public RibbonQuickAccessToolbar Toolbar { get; }
        public BarItemLinkCollection QuickToolbarItemLinks => Toolbar.ItemLinks;
        public BarItemLinkCollection PageHeaderItemLinks { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public BarItemImageOptions ApplicationButtonImageOptions { get; } = new BarItemImageOptions();
        public string ApplicationButtonText { get; set; }
        public BarAndDockingController Controller { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public int MaxItemId { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public RibbonStatusBar StatusBar { get; set; }

        public object ApplicationButtonDropDownControl
        {
            get { return _applicationMenu; }
            set
            {
                _applicationMenu = value as ApplicationMenu;
                ShowItems();
            }
        }

        /// <summary>Fills the strip: the application button with its menu, the quick access toolbar, the groups of the
        /// visible pages and the page header items.</summary>
        internal void ShowItems()
        {
            _applicationButton.Text = ApplicationButtonText;
            _applicationButton.Image = ApplicationButtonImageOptions.Image;
            if (_applicationMenu != null) {
                BarItemLinkCollection.ShowViews(_applicationButton.DropDownItems, _applicationMenu.ItemLinks.GetViews(true));
            }
            var views = new List<ToolStripItem> { _applicationButton };
            views.AddRange(Toolbar.ItemLinks.GetViews(false));
            int group = 0;
            // Lays out the groups of every visible page one after another, each behind its own
            // separator, whereas a DevExpress ribbon shows only the selected page's groups under
            // page tabs; ShowPageHeadersMode is therefore ignored, and a change to a page's
            // Visible shows only at the next ShowItems.
            foreach (RibbonPageGroup pageGroup in Pages.Where(page => page.Visible).SelectMany(page => page.Groups)) {
                if (_separators.Count == group) {
                    _separators.Add(new ToolStripSeparator());
                }
                views.Add(_separators[group++]);
                views.AddRange(pageGroup.ItemLinks.GetViews(false));
            }
            views.AddRange(PageHeaderItemLinks.GetViews(false));
            BarItemLinkCollection.ShowViews(_strip.Items, views);
            Height = _strip.PreferredSize.Height;
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit()
        {
            ShowItems();
        }
    }

    public class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar()
        {
            LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            ItemLinks = new BarItemLinkCollection(() => BarItemLinkCollection.ShowViews(Items, ItemLinks.GetViews(false)));
        }

        public BarItemLinkCollection ItemLinks { get; }
        public RibbonControl Ribbon { get; set; }
    }
}
