// Stand-in for the DevExpress WinForms controls: the dock panels (DevExpress.XtraBars.Docking and .Docking.Helpers),
// plain WinForms-based types with only the members the project calls. A dock manager docks its root panels at a side of
// its form, inside the controls named in TopZIndexControls (ribbon, status bar). A panel shows the controls added to it
// in its ControlContainer; a panel with child panels shows them as tabs.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking.Helpers;

namespace DevExpress.XtraBars.Docking
{
    /// <summary>Side of a panel; the values are those of DockStyle (Float for None).</summary>
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden, AutoHide }
    public enum TabsPosition { Top, Bottom, Left, Right }

    public class VisibilityChangedEventArgs : EventArgs
    {
        public VisibilityChangedEventArgs(DockVisibility visibility)
        {
            Visibility = visibility;
        }

        public DockVisibility Visibility { get; }
    }

    public delegate void VisibilityChangedEventHandler(object sender, VisibilityChangedEventArgs e);

    public class DockPanelEventArgs : EventArgs { }

    public partial class DockPanelOptions
    {
        public bool AllowFloating { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
    }

    /// <summary>The client area of a dock panel.</summary>
    public class ControlContainer : Panel { }

    /// <summary>The bar of the tabs of auto-hidden panels; the stand-in hides no panel automatically, so it shows none.</summary>
    public class AutoHideContainer : Panel
    {
        public HitInfo GetHitInfo(Point point)
        {
            return new HitInfo(HitTest.None, null, point);
        }
    }

    public partial class DockManager : Component, ISupportInitialize
    {
        public DockManager(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>All panels of the manager, children included.</summary>
        public List<DockPanel> Panels { get; } = new List<DockPanel>();
        public List<DockPanel> HiddenPanels { get; } = new List<DockPanel>();
        public List<string> TopZIndexControls { get; } = new List<string>();
        public ContainerControl Form { get; set; }
        public BarAndDockingController Controller { get; set; }
        public DockMode DockMode { get; set; }
        public object Images { get; set; }

        public int Count => Panels.Count;

        public DockPanel this[int index] => Panels[index];

        /// <summary>Docks a new panel at a side of the form, inside the controls of TopZIndexControls.</summary>
        public DockPanel AddPanel(DockingStyle dock)
        {
            var panel = new DockPanel { Dock = dock };
            Register(panel);
            Form.Controls.Add(panel);
            Form.Controls.SetChildIndex(panel, Form.Controls.Cast<Control>().Count(c => !TopZIndexControls.Contains(c.GetType().FullName)) - 1);
            return panel;
        }

        /// <summary>Removes all panels.</summary>
        public void Clear()
        {
            foreach (DockPanel panel in Panels.Where(p => p.ParentPanel == null)) {
                panel.Parent?.Controls.Remove(panel);
                panel.Dispose();
            }
            Panels.Clear();
            HiddenPanels.Clear();
        }

        internal void Register(DockPanel panel)
        {
            panel.Manager = this;
            Panels.Add(panel);
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    public partial class DockPanel : Panel
    {
        TabControl _tabs;
        DockVisibility _visibility;
        TabsPosition _tabsPosition;

        internal DockManager Manager { get; set; }
        public DockPanel ParentPanel { get; private set; }
        public ControlContainer ControlContainer { get; private set; }
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public bool Tabbed { get; set; }
        public bool FloatVertical { get; set; }
        public Guid ID { get; set; }
        public Size OriginalSize { get; set; }
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }

        public int ImageIndex
        {
            get { return ImageOptions.ImageIndex; }
            set { ImageOptions.ImageIndex = value; }
        }

        public new DockingStyle Dock
        {
            get { return (DockingStyle)base.Dock; }
            set { base.Dock = (DockStyle)value; }
        }

        /// <summary>Number of child panels.</summary>
        public int Count => _tabs == null ? 0 : _tabs.TabCount;

        public DockPanel this[int index] => (DockPanel)_tabs.TabPages[index].Controls[0];

        /// <summary>The child panel whose tab is selected.</summary>
        public DockPanel ActiveChild
        {
            get { return Count == 0 ? null : this[_tabs.SelectedIndex]; }
            set
            {
                if (value != null && value.ParentPanel == this) {
                    _tabs.SelectedTab = (TabPage)value.Parent;
                }
            }
        }

        public TabsPosition TabsPosition
        {
            get { return _tabsPosition; }
            set
            {
                _tabsPosition = value;
                if (_tabs != null) {
                    _tabs.Alignment = (TabAlignment)value;
                }
            }
        }

        public DockVisibility Visibility
        {
            get { return _visibility; }
            set
            {
                bool closed = value == DockVisibility.Hidden && _visibility != DockVisibility.Hidden;
                _visibility = value;
                Visible = value != DockVisibility.Hidden;
                VisibilityChanged?.Invoke(this, new VisibilityChangedEventArgs(value));
                if (closed) {
                    OnClosedPanel();
                }
            }
        }

        public event VisibilityChangedEventHandler VisibilityChanged;

        /// <summary>Adds a child panel. A panel without children is first put into a new panel in its place, so that it
        /// and the new panel are the two children of that one.</summary>
        public DockPanel AddPanel()
        {
            if (_tabs == null) {
                var container = new DockPanel { Dock = Dock, Width = Width };
                Manager.Register(container);
                Control parent = Parent;
                int index = parent.Controls.GetChildIndex(this);
                parent.Controls.Add(container);
                parent.Controls.SetChildIndex(container, index);
                container.AddChild(this);
                return container.AddPanel();
            }
            var panel = new DockPanel();
            Manager.Register(panel);
            AddChild(panel);
            return panel;
        }

        /// <summary>The child panel whose tab is at the point.</summary>
        public HitInfo GetHitInfo(Point point)
        {
            for (int i = 0; i < Count; i++) {
                if (_tabs.GetTabRect(i).Contains(point)) {
                    return new HitInfo(HitTest.Tab, this[i], point);
                }
            }
            return new HitInfo(HitTest.None, null, point);
        }

        /// <summary>Hides an auto-hidden panel slid out; the stand-in slides none out.</summary>
        public void HideImmediately() { }

        void AddChild(DockPanel panel)
        {
            if (_tabs == null) {
                _tabs = new TabControl { Dock = DockStyle.Fill, Alignment = (TabAlignment)_tabsPosition };
                Controls.Add(_tabs);
            }
            var page = new TabPage(panel.Text);
            panel.ParentPanel = this;
            panel.Dock = DockingStyle.Fill;
            page.Controls.Add(panel);
            _tabs.TabPages.Add(page);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (Parent is TabPage page) {
                page.Text = Text;
            }
        }

        protected override ControlCollection CreateControlsInstance()
        {
            return new DockPanelControls(this);
        }

        /// <summary>Puts a control added to the panel into its ControlContainer, made on first use.</summary>
        class DockPanelControls : ControlCollection
        {
            readonly DockPanel _panel;

            public DockPanelControls(DockPanel panel) : base(panel)
            {
                _panel = panel;
            }

            public override void Add(Control value)
            {
                if (value is ControlContainer container) {
                    container.Dock = DockStyle.Fill;
                    _panel.ControlContainer = container;
                    base.Add(value);
                }
                else if (value == _panel._tabs) {
                    base.Add(value);
                }
                else {
                    if (_panel.ControlContainer == null) {
                        Add(new ControlContainer());
                    }
                    _panel.ControlContainer.Controls.Add(value);
                }
            }
        }
    }
}

namespace DevExpress.XtraBars.Docking.Helpers
{
    public enum DockMode { Standard }
    public enum HitTest { None, Tab }

    public class HitInfo
    {
        public HitInfo(HitTest hitTest, DevExpress.XtraBars.Docking.DockPanel tab, Point hitPoint)
        {
            HitTest = hitTest;
            Tab = tab;
            HitPoint = hitPoint;
        }

        public HitTest HitTest { get; }
        public DevExpress.XtraBars.Docking.DockPanel Tab { get; }
        public Point HitPoint { get; }
    }
}
