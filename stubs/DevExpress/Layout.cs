// Stand-in for the DevExpress WinForms controls: the layout control (DevExpress.XtraLayout and its namespaces
// .Customization, .Dragging and .Utils), plain WinForms-based types with only the members the project calls. A group
// shows its visible items one below the other, a tabbed group its pages as tabs, an item its caption beside its control.
// An item belongs to the layout control (Owner) from the moment it is put into one of its groups: ItemAdded is raised
// then, ItemRemoved when it leaves the control for good (hidden items cleared, an item the restored layout has no
// place for). The layout is saved as XML: groups, pages and items with their names, texts and control names. Restoring
// keeps the items whose names the file holds and makes the others anew; the implementor then gives the items their
// controls (CheckControlsWithoutItems), and a tabbed group that was shown before changes to its restored page.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Dragging;
using DevExpress.XtraLayout.Localization;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.Utils
{
    public enum Locations { Default, Left, Top, Right, Bottom }
}

namespace DevExpress.XtraLayout.Utils
{
    public enum MoveType { Inside, Outside }
    public enum InsertLocation { After, Before }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, Custom }

    public abstract class BaseLayoutItem : ISupportInitialize
    {
        string _text;
        bool _textVisible = true;

        public string Name { get; set; }
        public object Tag { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }

        public string Text
        {
            get { return _text; }
            set
            {
                _text = value;
                Owner?.UpdateView();
            }
        }

        public bool TextVisible
        {
            get { return _textVisible; }
            set
            {
                _textVisible = value;
                Owner?.UpdateView();
            }
        }

        /// <summary>The layout control the item belongs to.</summary>
        public LayoutControl Owner { get; internal set; }

        public LayoutGroup Parent { get; internal set; }

        public bool IsHidden => Owner != null && Owner.HiddenItems.Contains(this);

        /// <summary>Moves the item to the place the controller names.</summary>
        public void Move(LayoutItemDragController controller)
        {
            new LayoutItemDragController(this, controller).Drag();
        }

        /// <summary>Takes the item out of its group into the hidden items of the control.</summary>
        public void HideToCustomization()
        {
            LayoutControl owner = Owner;
            Parent?.Remove(this);
            owner.HiddenItems.Add(this);
            owner.UpdateView();
        }

        /// <summary>The control that shows the item, made on first use.</summary>
        internal abstract Control View { get; }

        /// <summary>The items shown inside this one.</summary>
        internal virtual IEnumerable<BaseLayoutItem> ShownItems => Enumerable.Empty<BaseLayoutItem>();

        /// <summary>The item and all items inside it, the item first.</summary>
        internal virtual IEnumerable<BaseLayoutItem> AllItems => new[] { this };

        internal virtual void UpdateView() { }

        internal virtual XElement ToXml()
        {
            return new XElement(GetType().Name, new XAttribute("Name", Name ?? ""), new XAttribute("Text", Text ?? ""),
                new XAttribute("TextVisible", TextVisible));
        }

        internal virtual void FromXml(XElement element, Func<XElement, BaseLayoutItem> read)
        {
            _text = (string)element.Attribute("Text");
            _textVisible = (bool)element.Attribute("TextVisible");
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>An item showing a control, with its caption (Text) at TextLocation.</summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        readonly Panel _panel = new Panel();
        readonly Label _caption = new Label { AutoSize = true };
        Control _control;
        string _controlName;

        public Locations TextLocation { get; set; }
        public Size TextSize { get; set; }
        public int TextToControlDistance { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Size ControlMinSize { get; set; }

        public Control Control
        {
            get { return _control; }
            set
            {
                if (_control != null && _control.Parent == _panel) {
                    _panel.Controls.Remove(_control);
                }
                _control = value;
                Owner?.UpdateView();
            }
        }

        /// <summary>Name of the control; kept from the saved layout until the item has a control.</summary>
        public string ControlName
        {
            get { return _control != null ? _control.Name : _controlName; }
            set { _controlName = value; }
        }

        internal override Control View => _panel;

        internal override void UpdateView()
        {
            _caption.Text = Text;
            _caption.Visible = TextVisible;
            _caption.Dock = new[] { DockStyle.Left, DockStyle.Left, DockStyle.Top, DockStyle.Right, DockStyle.Bottom }[(int)TextLocation];
            if (_caption.Parent == null) {
                _panel.Controls.Add(_caption);
            }
            if (_control != null && _control.Parent != _panel) {
                _control.Dock = DockStyle.Fill;
                _panel.Controls.Add(_control);
                _control.BringToFront();
            }
        }

        internal override XElement ToXml()
        {
            XElement element = base.ToXml();
            element.Add(new XAttribute("ControlName", ControlName ?? ""), new XAttribute("TextLocation", TextLocation),
                new XAttribute("ControlMinSize", ControlMinSize.Width + ";" + ControlMinSize.Height));
            return element;
        }

        internal override void FromXml(XElement element, Func<XElement, BaseLayoutItem> read)
        {
            base.FromXml(element, read);
            _controlName = (string)element.Attribute("ControlName");
            TextLocation = (Locations)Enum.Parse(typeof(Locations), (string)element.Attribute("TextLocation"));
            int[] size = ((string)element.Attribute("ControlMinSize")).Split(';').Select(int.Parse).ToArray();
            ControlMinSize = new Size(size[0], size[1]);
        }
    }

    /// <summary>A group of items shown one below the other, each as high as the others.</summary>
    public class LayoutGroup : BaseLayoutItem
    {
        readonly List<BaseLayoutItem> _items = new List<BaseLayoutItem>();
        readonly TableLayoutPanel _table = new TableLayoutPanel { ColumnCount = 1, Dock = DockStyle.Fill };

        public ReadOnlyCollection<BaseLayoutItem> Items => _items.AsReadOnly();

        public BaseLayoutItem Add(BaseLayoutItem item)
        {
            return Insert(_items.Count, item);
        }

        public BaseLayoutItem AddItem(BaseLayoutItem item)
        {
            return Add(item);
        }

        /// <summary>Takes the item out of the group; it still belongs to the control until it is put elsewhere.</summary>
        public void Remove(BaseLayoutItem item)
        {
            _items.Remove(item);
            item.Parent = null;
            Owner?.UpdateView();
        }

        internal BaseLayoutItem Insert(int index, BaseLayoutItem item)
        {
            item.Parent?.Remove(item);
            _items.Insert(index, item);
            item.Parent = this;
            Owner?.Adopt(item);
            Owner?.UpdateView();
            return item;
        }

        internal void Clear()
        {
            foreach (BaseLayoutItem item in _items) {
                item.Parent = null;
            }
            _items.Clear();
        }

        internal override Control View => _table;

        internal override IEnumerable<BaseLayoutItem> ShownItems => _items;

        internal override IEnumerable<BaseLayoutItem> AllItems => base.AllItems.Concat(_items.SelectMany(i => i.AllItems));

        internal override void UpdateView()
        {
            _table.SuspendLayout();
            _table.Controls.Clear();
            _table.RowStyles.Clear();
            _table.RowCount = Math.Max(1, _items.Count);
            for (int i = 0; i < _items.Count; i++) {
                _items[i].UpdateView();
                _items[i].View.Dock = DockStyle.Fill;
                _table.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / _items.Count));
                _table.Controls.Add(_items[i].View, 0, i);
            }
            _table.ResumeLayout();
        }

        internal override XElement ToXml()
        {
            XElement element = base.ToXml();
            element.Add(_items.Select(i => i.ToXml()));
            return element;
        }

        internal override void FromXml(XElement element, Func<XElement, BaseLayoutItem> read)
        {
            base.FromXml(element, read);
            Clear();
            foreach (XElement child in element.Elements()) {
                Add(read(child));
            }
        }
    }

    public class LayoutControlGroup : LayoutGroup { }

    public class LayoutTabPageChangingEventArgs : CancelEventArgs
    {
        public LayoutTabPageChangingEventArgs(LayoutGroup prevPage, LayoutGroup page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public LayoutGroup PrevPage { get; }
        public LayoutGroup Page { get; }
    }

    public class LayoutTabPageChangedEventArgs : EventArgs
    {
        public LayoutTabPageChangedEventArgs(LayoutGroup prevPage, LayoutGroup page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public LayoutGroup PrevPage { get; }
        public LayoutGroup Page { get; }
    }

    public delegate void LayoutTabPageChangingEventHandler(object sender, LayoutTabPageChangingEventArgs e);
    public delegate void LayoutTabPageChangedEventHandler(object sender, LayoutTabPageChangedEventArgs e);

    /// <summary>Pages shown as tabs; choosing a tab selects its page.</summary>
    public class TabbedControlGroup : BaseLayoutItem
    {
        readonly List<LayoutControlGroup> _pages = new List<LayoutControlGroup>();
        readonly TabControl _tabs = new TabControl { Dock = DockStyle.Fill };
        LayoutControlGroup _selected;
        LayoutControlGroup _restored;
        bool _showing;

        public TabbedControlGroup()
        {
            _tabs.SelectedIndexChanged += (s, e) => {
                if (!_showing && _tabs.SelectedIndex >= 0) {
                    SelectedTabPage = _pages[_tabs.SelectedIndex];
                }
            };
        }

        public ReadOnlyCollection<LayoutControlGroup> TabPages => _pages.AsReadOnly();

        /// <summary>The page shown; a change is raised as SelectedPageChanging (which may cancel it) and SelectedPageChanged.</summary>
        public LayoutControlGroup SelectedTabPage
        {
            get { return _selected; }
            set
            {
                if (value == _selected) {
                    return;
                }
                var changing = new LayoutTabPageChangingEventArgs(_selected, value);
                SelectedPageChanging?.Invoke(this, changing);
                if (!changing.Cancel) {
                    LayoutControlGroup prev = _selected;
                    _selected = value;
                    SelectedPageChanged?.Invoke(this, new LayoutTabPageChangedEventArgs(prev, value));
                }
                Owner?.UpdateView();
            }
        }

        public event LayoutTabPageChangingEventHandler SelectedPageChanging;
        public event LayoutTabPageChangedEventHandler SelectedPageChanged;

        /// <summary>Adds a page; the first page is selected.</summary>
        public LayoutControlGroup AddTabPage(string text)
        {
            var page = new LayoutControlGroup { Name = Owner?.NewName("layoutControlGroup"), Text = text };
            AddPage(page);
            if (_selected == null) {
                SelectedTabPage = page;
            }
            return page;
        }

        void AddPage(LayoutControlGroup page)
        {
            _pages.Add(page);
            page.Parent = null;
            Owner?.Adopt(page);
            Owner?.UpdateView();
        }

        internal override Control View => _tabs;

        internal override IEnumerable<BaseLayoutItem> ShownItems => _selected == null ? Enumerable.Empty<BaseLayoutItem>() : new[] { _selected };

        internal override IEnumerable<BaseLayoutItem> AllItems => base.AllItems.Concat(_pages.SelectMany(p => p.AllItems));

        internal override void UpdateView()
        {
            _showing = true;
            while (_tabs.TabPages.Count > _pages.Count) {
                _tabs.TabPages.RemoveAt(_tabs.TabPages.Count - 1);
            }
            for (int i = 0; i < _pages.Count; i++) {
                if (i == _tabs.TabPages.Count) {
                    _tabs.TabPages.Add(new TabPage());
                }
                TabPage tab = _tabs.TabPages[i];
                tab.Text = _pages[i].Text;
                _pages[i].UpdateView();
                if (_pages[i].View.Parent != tab) {
                    tab.Controls.Clear();
                    tab.Controls.Add(_pages[i].View);
                }
            }
            if (_pages.Contains(_selected)) {
                _tabs.SelectedIndex = _pages.IndexOf(_selected);
            }
            _showing = false;
        }

        internal override XElement ToXml()
        {
            XElement element = base.ToXml();
            element.Add(new XAttribute("SelectedTabPage", _pages.IndexOf(_selected)), _pages.Select(p => p.ToXml()));
            return element;
        }

        internal override void FromXml(XElement element, Func<XElement, BaseLayoutItem> read)
        {
            base.FromXml(element, read);
            _pages.Clear();
            foreach (XElement child in element.Elements()) {
                AddPage((LayoutControlGroup)read(child));
            }
            int selected = (int)element.Attribute("SelectedTabPage");
            LayoutControlGroup page = selected >= 0 ? _pages[selected] : null;
            if (_selected == null) {
                _selected = page;
            }
            else {
                _restored = page;
            }
        }

        /// <summary>A group that showed a page before the restore changes to its restored page, once the items have
        /// their controls.</summary>
        internal void ShowRestoredPage()
        {
            if (_restored != null) {
                LayoutControlGroup page = _restored;
                _restored = null;
                SelectedTabPage = page;
            }
        }
    }

    public class OptionsCustomizationForm
    {
        public bool EnableUndoManager { get; set; } = true;
        public bool ShowLoadButton { get; set; } = true;
        public bool ShowRedoButton { get; set; } = true;
        public bool ShowSaveButton { get; set; } = true;
        public bool ShowUndoButton { get; set; } = true;
        public bool ShowPropertyGrid { get; set; }
    }

    /// <summary>The items hidden to the customization form; clearing them removes them from the control.</summary>
    public class HiddenItemCollection : Collection<BaseLayoutItem>
    {
        readonly LayoutControl _owner;

        internal HiddenItemCollection(LayoutControl owner)
        {
            _owner = owner;
        }

        protected override void ClearItems()
        {
            List<BaseLayoutItem> items = this.ToList();
            base.ClearItems();
            foreach (BaseLayoutItem item in items) {
                _owner.Release(item);
            }
        }
    }

    /// <summary>Creates the controls of the items of a layout control.</summary>
    public class LayoutControlImplementor
    {
        readonly LayoutControl _owner;

        public LayoutControlImplementor(LayoutControl owner)
        {
            _owner = owner;
        }

        public List<BaseLayoutItem> Items => _owner.Items;

        /// <summary>Gives each item without a control the control of the layout control that its ControlName names.</summary>
        public virtual void CheckControlsWithoutItems()
        {
            foreach (LayoutControlItem item in Items.OfType<LayoutControlItem>().Where(i => i.Control == null && !string.IsNullOrEmpty(i.ControlName))) {
                item.Control = _owner.Controls.Find(item.ControlName, true).FirstOrDefault();
            }
        }
    }

    /// <summary>Shows its Root group. Its context menu opens the customization form, which lists the hidden items.</summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        LayoutControlGroup _root;
        LayoutControlImplementor _implementor;
        int _updates;

        public LayoutControl()
        {
            HiddenItems = new HiddenItemCollection(this);
            Root = new LayoutControlGroup { Name = "Root", TextVisible = false };
            ContextMenuStrip = new ContextMenuStrip();
            ContextMenuStrip.Items.Add("", null, (s, e) => ShowCustomizationForm());
            ContextMenuStrip.Opening += (s, e) => ContextMenuStrip.Items[0].Text = LayoutLocalizer.Active.GetLocalizedString(LayoutStringId.PopupCustomization);
        }

        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        public HiddenItemCollection HiddenItems { get; }

        public Form CustomizationForm { get; private set; }

        public LayoutControlGroup Root
        {
            get { return _root; }
            set
            {
                if (_root != null) {
                    Controls.Remove(_root.View);
                }
                _root = value;
                _root.Owner = this;
                foreach (BaseLayoutItem item in _root.Items) {
                    Adopt(item);
                }
                _root.View.Dock = DockStyle.Fill;
                Controls.Add(_root.View);
                UpdateView();
            }
        }

        /// <summary>All items: Root and the items inside it, each before the items inside it, then the hidden items.</summary>
        public List<BaseLayoutItem> Items => Root.AllItems.Concat(HiddenItems).ToList();

        public event EventHandler ItemAdded;
        public event EventHandler ItemRemoved;

        LayoutControlImplementor Implementor => _implementor ?? (_implementor = CreateILayoutControlImplementorCore());

        protected virtual LayoutControlImplementor CreateILayoutControlImplementorCore()
        {
            return new LayoutControlImplementor(this);
        }

        public BaseLayoutItem AddItem(BaseLayoutItem item)
        {
            return Root.Add(item);
        }

        public TabbedControlGroup AddTabbedGroup()
        {
            return (TabbedControlGroup)Root.Add(new TabbedControlGroup { Name = NewName("tabbedControlGroup") });
        }

        public void BeginUpdate()
        {
            _updates++;
        }

        public void EndUpdate()
        {
            _updates--;
            UpdateView();
        }

        public void SaveLayoutToXml(string fileName)
        {
            new XDocument(Root.ToXml()).Save(fileName);
        }

        /// <summary>Applies a saved layout. Items whose names the file holds are kept, the others are removed; then the
        /// implementor gives the items their controls. A file that is no XML throws XmlException and changes nothing.</summary>
        public void RestoreLayoutFromXml(string fileName)
        {
            XElement root = XDocument.Load(fileName).Root;
            List<BaseLayoutItem> old = Items;
            Dictionary<string, BaseLayoutItem> byName = old.Where(i => i != Root && !string.IsNullOrEmpty(i.Name))
                .GroupBy(i => i.Name).ToDictionary(g => g.Key, g => g.First());
            var kept = new HashSet<BaseLayoutItem> { Root };
            Func<XElement, BaseLayoutItem> read = null;
            read = element => {
                BaseLayoutItem item;
                string name = (string)element.Attribute("Name");
                if (!byName.TryGetValue(name, out item) || item.GetType().Name != element.Name.LocalName) {
                    item = (BaseLayoutItem)Activator.CreateInstance(typeof(LayoutControl).Assembly.GetType("DevExpress.XtraLayout." + element.Name.LocalName, true));
                }
                kept.Add(item);
                item.Name = name;
                item.FromXml(element, read);
                return item;
            };
            BeginUpdate();
            foreach (BaseLayoutItem item in old) {
                (item as LayoutGroup)?.Clear();
            }
            HiddenItems.ToList().ForEach(i => HiddenItems.Remove(i));
            Root.FromXml(root, read);
            foreach (BaseLayoutItem item in old.Where(i => !kept.Contains(i))) {
                Release(item);
            }
            EndUpdate();
            Implementor.CheckControlsWithoutItems();
            foreach (TabbedControlGroup group in Items.OfType<TabbedControlGroup>()) {
                group.ShowRestoredPage();
            }
        }

        public virtual void ShowCustomizationForm()
        {
            if (CustomizationForm == null || CustomizationForm.IsDisposed) {
                CustomizationForm = new Form { Text = LayoutLocalizer.Active.GetLocalizedString(LayoutStringId.PopupCustomization), Size = new Size(300, 400) };
                var list = new ListBox { Dock = DockStyle.Fill, DisplayMember = "Text" };
                list.Items.AddRange(HiddenItems.ToArray());
                CustomizationForm.Controls.Add(list);
                if (OptionsCustomizationForm.ShowPropertyGrid) {
                    var grid = new PropertyGrid { Dock = DockStyle.Bottom };
                    list.SelectedIndexChanged += (s, e) => grid.SelectedObject = list.SelectedItem;
                    CustomizationForm.Controls.Add(grid);
                }
            }
            CustomizationForm.Show();
        }

        /// <summary>Makes the item and the items inside it belong to this control; ItemAdded is raised for each new one.</summary>
        internal void Adopt(BaseLayoutItem item)
        {
            foreach (BaseLayoutItem inner in item.AllItems) {
                if (inner.Owner != this) {
                    inner.Owner = this;
                    ItemAdded?.Invoke(inner, EventArgs.Empty);
                }
            }
        }

        /// <summary>The item leaves the control; ItemRemoved is raised.</summary>
        internal void Release(BaseLayoutItem item)
        {
            item.Owner = null;
            ItemRemoved?.Invoke(item, EventArgs.Empty);
        }

        internal string NewName(string prefix)
        {
            int number = 1;
            while (Items.Any(i => i.Name == prefix + number)) {
                number++;
            }
            return prefix + number;
        }

        /// <summary>Shows the items anew, unless within BeginUpdate and EndUpdate.</summary>
        internal void UpdateView()
        {
            if (_updates == 0 && _root != null) {
                _root.UpdateView();
            }
        }

        void ISupportInitialize.BeginInit()
        {
            BeginUpdate();
        }

        void ISupportInitialize.EndInit()
        {
            EndUpdate();
        }
    }
}

namespace DevExpress.XtraLayout.Dragging
{
    /// <summary>Where a dragged item goes: beside an item (Outside, Before or After it) or into a group (Inside).</summary>
    public class LayoutItemDragController
    {
        public LayoutItemDragController(BaseLayoutItem dragItem, BaseLayoutItem item, MoveType moveType, InsertLocation insertLocation)
        {
            DragItem = dragItem;
            Item = item;
            MoveType = moveType;
            InsertLocation = insertLocation;
        }

        /// <summary>The place of another controller, for dragItem.</summary>
        public LayoutItemDragController(BaseLayoutItem dragItem, LayoutItemDragController controller)
            : this(dragItem, controller.Item, controller.MoveType, controller.InsertLocation) { }

        /// <summary>The place at a point of the group's layout control: before or after the item there, by the half of
        /// it the point is in; into the page or group there if no item is.</summary>
        public LayoutItemDragController(BaseLayoutItem dragItem, LayoutControlGroup group, Point point)
        {
            DragItem = dragItem;
            Point screen = group.Owner.PointToScreen(point);
            BaseLayoutItem hit = Hit(group, screen) ?? group;
            if (hit is LayoutControlItem) {
                Rectangle bounds = ScreenBounds(hit);
                Item = hit;
                MoveType = MoveType.Outside;
                InsertLocation = screen.Y < bounds.Top + bounds.Height / 2 ? InsertLocation.Before : InsertLocation.After;
            }
            else {
                Item = (hit as TabbedControlGroup)?.SelectedTabPage ?? hit;
                MoveType = MoveType.Inside;
            }
        }

        public BaseLayoutItem DragItem { get; }
        public BaseLayoutItem Item { get; }
        public MoveType MoveType { get; }
        public InsertLocation InsertLocation { get; }

        /// <summary>Moves DragItem to the place.</summary>
        public void Drag()
        {
            if (MoveType == MoveType.Inside) {
                ((LayoutGroup)Item).Add(DragItem);
            }
            else {
                DragItem.Parent?.Remove(DragItem);
                LayoutGroup group = Item.Parent;
                group.Insert(group.Items.IndexOf(Item) + (InsertLocation == InsertLocation.After ? 1 : 0), DragItem);
            }
        }

        /// <summary>Puts DragItem, which is in no layout yet, at the place.</summary>
        public void DragWildItem()
        {
            Drag();
        }

        internal static Rectangle ScreenBounds(BaseLayoutItem item)
        {
            return item.View.RectangleToScreen(item.View.ClientRectangle);
        }

        static BaseLayoutItem Hit(BaseLayoutItem item, Point screen)
        {
            if (!item.View.Visible || !ScreenBounds(item).Contains(screen)) {
                return null;
            }
            return item.ShownItems.Select(i => Hit(i, screen)).FirstOrDefault(i => i != null) ?? item;
        }
    }
}

namespace DevExpress.XtraLayout.Customization
{
    /// <summary>A bar over the layout control that marks where a dragged item will go.</summary>
    public class DragFrameWindow
    {
        readonly Panel _bar = new Panel { BackColor = SystemColors.Highlight };
        readonly LayoutControl _owner;

        public DragFrameWindow(LayoutControl owner)
        {
            _owner = owner;
        }

        public bool Visible
        {
            get { return _bar.Visible && _bar.Parent != null; }
            set
            {
                if (value && _bar.Parent == null) {
                    _owner.Controls.Add(_bar);
                }
                _bar.Visible = value;
                _bar.BringToFront();
            }
        }

        /// <summary>Marks the controller's place: a line above or below the item, or a frame line at the bottom of the group.</summary>
        public LayoutItemDragController DragController
        {
            set
            {
                Rectangle bounds = _owner.RectangleToClient(LayoutItemDragController.ScreenBounds(value.Item));
                int y = value.MoveType == MoveType.Outside && value.InsertLocation == InsertLocation.Before ? bounds.Top : bounds.Bottom - 3;
                _bar.Bounds = new Rectangle(bounds.Left, y, bounds.Width, 3);
            }
        }

        public void Reset()
        {
            _bar.Bounds = Rectangle.Empty;
        }
    }
}
