/*
 * Hosts gadget controls in a DevExpress layout control, adding drag-and-drop insertion, tab pages
 * and lifecycle notifications for the gadgets. During a drag, each drag-over builds a controller
 * for the target under the cursor. A drop combines that controller with the dragged item, places
 * the item and calls BuildUp on it. A list of controls whose BuildUp is deferred is shared by the
 * item-added and item-removed handlers, by page activation and by gadget removal: a listed control
 * gets BuildUp when its page is shown, while other controls are torn down on removal. DragManager
 * and the property provider must be assigned before drags or item changes happen, because the
 * handlers use them without null checks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Dorrinex.Framework.Base;
using DevExpress.XtraLayout;
using Dorrinex.Windows.DX;
using DevExpress.XtraLayout.Localization;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Dragging;
using DevExpress.XtraLayout.Utils;

namespace Dorrinex.App.Global.GadgetHosting
{
    /// <summary>
    /// NotifyControls catches this type from BuildUp and moves the failing item to customization,
    /// where other exceptions would propagate.
    /// </summary>
    public class GadgetDatasourceException : ApplicationException
    {
        public GadgetDatasourceException()
            : base()
        {
        }

        /// <summary>
        /// The name goes only into Gadgetname, and the message stays the base default because
        /// base() receives no argument.
        /// </summary>
        public GadgetDatasourceException(string name)
            : base()
        {
            Gadgetname = name;
        }

        public string Gadgetname { get; set; }
    }

    public class GadgetLayoutControl : LayoutControl
    {
        private IDragManager _dragManager;

        /// <summary>
        /// Controls whose BuildUp is still pending; an entry leaves the list once BuildUp has been
        /// attempted on page activation, or when its item is removed.
        /// </summary>
        private List<Control> _buildUpNotifications = new List<Control>();

        private DragFrameWindow window;
        /// <summary>
        /// Set to null on drag enter and replaced on every drag over, so a null value at drop time
        /// means no target was computed and the drop is skipped.
        /// </summary>
        private LayoutItemDragController dragController;
        /// <summary>
        /// The single tabbed group, created by AddPage or found by InitializeAfterRestoreLayout;
        /// while it is null, items live directly under Root.
        /// </summary>
        private TabbedControlGroup _currentGroup;
        private DefaultGadgetPropertyProvider _propertyProvider;

        public GadgetLayoutControl()
        {
            InitializeComponent();
            // LayoutLocalizer.Active is static, so this localizer applies to every layout control
            // in the process, not only this one.
            LayoutLocalizer.Active = new LayoutControlLocalizer();
        }


        public IDragManager DragManager
        {
            get { return _dragManager; }
            set { _dragManager = value; }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
        }

        protected override void OnDragDrop(DragEventArgs drgevent)
        {
            base.OnDragDrop(drgevent);

            if (dragController != null && DragManager.DragItem != null)
            {
                try
                {
                    // The controller built in UpdateDragHelper holds only the target position;
                    // this pairs it with the actual dragged item.
                    dragController = new LayoutItemDragController(DragManager.DragItem, dragController);
                    // An item with no owner or parent is not yet in the layout, so DragWildItem
                    // inserts it; otherwise Drag moves an existing item.
                    if (DragManager.DragItem.Owner == null || DragManager.DragItem.Parent == null)
                        dragController.DragWildItem();
                    else
                        dragController.Drag();

                    // Sorgt dafür, dass die Datenquellen bereitgestellt werden und das
                    // Gadget anzeigefertig ist.
                    BuildUpItem(DragManager.DragItem);
                }
                catch (Exception ex)
                {
                    // Insert failures are reported to the user, and the cleanup below runs in
                    // either case.
                    ApplicationFactory.Application.ShowException(ex, "Das Gadget konnte nicht eingefügt werden.");
                }
            }
            // Runs whether or not anything was dropped; it needs a non-null Parent for the cursor
            // reset.
            HideDragHelper();
            Parent.Cursor = Cursors.Default;
            DragManager.DragItem = null;
        }

        protected override void OnDragEnter(DragEventArgs drgevent)
        {
            base.OnDragEnter(drgevent);
            // Clearing here means a drop with no drag-over in between does nothing.
            dragController = null;
            ShowDragHelper();
        }

        protected override void OnDragLeave(EventArgs e)
        {
            base.OnDragLeave(e);
            HideDragHelper();
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            base.OnDragOver(e);
            // e.X and e.Y are screen coordinates; UpdateDragHelper converts them to client
            // coordinates.
            UpdateDragHelper(new Point(e.X, e.Y));
            // Copy is set regardless of the effects the source allows.
            e.Effect = DragDropEffects.Copy;
            DragManager.SetDragCursor(e.Effect);
        }

        protected override void OnGiveFeedback(GiveFeedbackEventArgs e)
        {
            base.OnGiveFeedback(e);
            // Turning off default cursors keeps the cursor that DragManager set in OnDragOver.
            e.UseDefaultCursors = false;
        }


        protected DragFrameWindow DragFrameWindow
        {
            get
            {
                // Created lazily, one frame window per control.
                if (window == null) window = new DragFrameWindow(this);
                return window;
            }
        }

        protected void ShowDragHelper()
        {
            if (DragManager.DragItem == null) return;
            DragFrameWindow.Visible = true;
        }

        protected void HideDragHelper()
        {
            // Reset before hiding so the next drag does not start with a stale frame.
            DragFrameWindow.Reset();
            DragFrameWindow.Visible = false;
        }

        protected void UpdateDragHelper(Point p)
        {
            if (DragManager.DragItem == null) return;
            p = PointToClient(p);
            // The null item makes this controller describe only the target location under the
            // point; OnDragDrop later supplies the item.
            dragController = new LayoutItemDragController(null, Root, new System.Drawing.Point(p.X, p.Y));
            DragFrameWindow.DragController = dragController;
        }

        internal void AddPage(string pageName)
        {
            // Empty names are ignored, as is any name whose Text matches an existing page.
            if (string.IsNullOrEmpty(pageName)) return;

            //Prüft vorhandene Seiten auf Dopplung
            if (_currentGroup != null)
            {
                foreach (LayoutGroup pageGross in _currentGroup.TabPages)
                {
                    if (pageGross.Text == pageName)
                    {
                        return;
                    }
                }
            }
            List<BaseLayoutItem> items = new List<BaseLayoutItem>();
            // 1. Seite hinzufügen um neues Tab Element zu bekommen
            if (_currentGroup == null)
            {
                // Only when the first page is created are the loose root items snapshotted, before
                // AddTabbedGroup adds the group to Root, so they can be moved into that page.
                foreach (BaseLayoutItem item in this.Root.Items)
                {
                    items.Add(item);
                }

                _currentGroup = this.AddTabbedGroup();
            }
            LayoutControlGroup gCurrent = _currentGroup.AddTabPage(pageName);

            if (items.Count > 0)
            {
                // The first item is detached and added straight into the new page, which gives the
                // other items a target to be positioned relative to.
                items[0].Parent.Remove(items[0]);
                gCurrent.Add(items[0]);

                foreach (BaseLayoutItem item in items)
                {
                    if (items[0] != item)
                    {
                        // Each remaining item is moved outside and after the first item, so all of
                        // them end up in the same page.
                        LayoutItemDragController controller = new LayoutItemDragController(item, items[0], MoveType.Outside, InsertLocation.After);

                        item.Move(controller);
                    }
                }
            }
        }

        private void GadgetLayoutControl_ItemAdded(object sender, EventArgs e)
        {
            // The sender is the added item itself; tabbed groups get page-change handlers so that
            // switching pages can notify gadgets.
            TabbedControlGroup tabGroup = sender as TabbedControlGroup;
            if (tabGroup != null)
            {
                tabGroup.SelectedPageChanging += new LayoutTabPageChangingEventHandler(tabGroup_SelectedPageChanging);
                tabGroup.SelectedPageChanged += new LayoutTabPageChangedEventHandler(tabGroup_SelectedPageChanged);
            }

            LayoutControlItem item = sender as LayoutControlItem;
            if (item != null)
            {
                Control gadgetControl = item.Control;
                Static.Trace.TraceInformation(String.Format("ItemAdded {0}", sender));
                if (gadgetControl != null)
                {
                    // The property provider must already be set, because it is called without a
                    // null check.
                    _propertyProvider.GadgetAdded(gadgetControl);
                }
            }
        }

        private void tabGroup_SelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
        {
            Static.Trace.TraceEvent(System.Diagnostics.TraceEventType.Information, 0, "tabGroup_SelectedPageChanging {1} -> {0}",
                                    e.Page != null ? e.Page.Name : "null",
                                    e.PrevPage != null ? e.PrevPage.Name : "null");

            LayoutGroup page = e.Page;
            // Each page switch builds up pending gadgets on the new page and reactivates the
            // others.
            NotifyControls(page);
        }

        /// <summary>
        /// For a pending control that implements ISupportControlNotification, BuildUp runs once and
        /// the control leaves the list whether it succeeds or throws GadgetDatasourceException; any
        /// other exception propagates and leaves it pending. A pending control without that
        /// interface stays in the list untouched. Controls that are not pending get
        /// OnActivateWorkspaceControl on every activation.
        /// </summary>
        private void NotifyControls(LayoutGroup page)
        {
            if (page != null)
            {
                List<BaseLayoutItem> items = new List<BaseLayoutItem>();
                foreach (BaseLayoutItem item in page.Items)
                {
                    LayoutControlItem cItem = item as LayoutControlItem;
                    if (cItem != null)
                    {
                        if (_buildUpNotifications.Contains(cItem.Control))
                        {
                            ISupportControlNotification cIn = cItem.Control as ISupportControlNotification;
                            if (cIn != null)
                            {
                                try
                                {
                                    cIn.BuildUp();
                                }
                                catch (GadgetDatasourceException)
                                {
                                    // Failures are collected and hidden after the loop, because
                                    // hiding them during it would change page.Items while it is
                                    // being enumerated.
                                    items.Add(item);
                                }
                                _buildUpNotifications.Remove(cItem.Control);
                            }
                        }
                        else
                        {
                            ISupportWorkspaceNotification cWs = cItem.Control as ISupportWorkspaceNotification;
                            if (cWs != null)
                            {
                                cWs.OnActivateWorkspaceControl();
                            }
                        }
                    }
                }
                foreach (BaseLayoutItem item in items)
                {
                    LayoutControlItem cItem = item as LayoutControlItem;
                    if (cItem != null) cItem.HideToCustomization();
                }
            }
        }

        private void tabGroup_SelectedPageChanging(object sender, LayoutTabPageChangingEventArgs e)
        {
        }

        /// <summary>
        /// A pending control was never built up, so it is only dropped from the list; a built-up
        /// control gets TearDown.
        /// </summary>
        private void GadgetLayoutControl_ItemRemoved(object sender, EventArgs e)
        {
            LayoutControlItem item = sender as LayoutControlItem;
            if (item != null)
            {
                Control gadgetControl = item.Control;
                Static.Trace.TraceInformation(String.Format("ItemRemoved {0}", gadgetControl));
                if (gadgetControl != null)
                {
                    _propertyProvider.GadgetRemoved(gadgetControl);
                    if (_buildUpNotifications.Contains(gadgetControl))
                    {
                        _buildUpNotifications.Remove(gadgetControl);
                    }
                    else
                    {
                        if (gadgetControl is ISupportControlNotification)
                        {
                            (gadgetControl as ISupportControlNotification).TearDown();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// With a tab group but no selected page, the item is not added, but BuildUp still runs.
        /// </summary>
        public void AddItemInCurrentTab(LayoutControlItem item)
        {
            if (item != null)
            {
                if (_currentGroup != null)
                {
                    if (_currentGroup.SelectedTabPage != null)
                    {
                        _currentGroup.SelectedTabPage.AddItem(item);
                    }
                }
                else
                {
                    AddItem(item);
                }

                // Unlike deferred gadgets, this item is built up immediately.
                BuildUpItem(item);
            }
        }

        /// <summary>
        /// Exceptions from BuildUp reach the caller; OnDragDrop catches and reports them.
        /// </summary>
        private void BuildUpItem(LayoutControlItem item)
        {
            if (item.Control == null) return;
            if (item.Control is ISupportControlNotification)
            {
                (item.Control as ISupportControlNotification).BuildUp();
            }
        }

        /// <summary>
        /// Undo and the save and load buttons of the customization form are turned off, and the
        /// handlers that track gadget lifecycle are hooked up here.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // OptionsCustomizationForm
            // 
            this.OptionsCustomizationForm.EnableUndoManager = false;
            this.OptionsCustomizationForm.ShowLoadButton = false;
            this.OptionsCustomizationForm.ShowRedoButton = false;
            this.OptionsCustomizationForm.ShowSaveButton = false;
            this.OptionsCustomizationForm.ShowUndoButton = false;
            this.ItemAdded += new System.EventHandler(this.GadgetLayoutControl_ItemAdded);
            this.ItemRemoved += new System.EventHandler(this.GadgetLayoutControl_ItemRemoved);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        protected override LayoutControlImplementor CreateILayoutControlImplementorCore()
        {

            // Supplies the implementor through ControlCreator instead of the default one.
            return new ControlCreator(this);

        }

        public void HideCaptions()
        {
            ChangeCaptionVisibility(false);
        }
        /// <summary>
        /// Applies to every LayoutControlItem in Items, in every group and page.
        /// </summary>
        private void ChangeCaptionVisibility(bool visible)
        {
            foreach (var item in Items)
            {
                LayoutControlItem i = item as LayoutControlItem;
                if (i != null)
                {
                    i.TextVisible = visible;
                }
            }
        }

        public override void ShowCustomizationForm()
        {
            // On first show, the form is placed 50 pixels right and down from this control's
            // top-left corner in screen coordinates, then hidden and shown again with this control
            // as owner.
            if (CustomizationForm == null)
            {
                this.OptionsCustomizationForm.ShowPropertyGrid = Dorrinex.App.Global.GadgetHosting.Properties.Settings.Default.CustomizationFormShowPropertyGrid;
                base.ShowCustomizationForm();
                Point l = PointToScreen(new System.Drawing.Point(50, 50));
                CustomizationForm.Location = l;
                CustomizationForm.Visible = false;
                CustomizationForm.Show(this);
            }
            else base.ShowCustomizationForm();
        }

        internal DefaultGadgetPropertyProvider DefaultGadgetPropertyProvider
        {
            get
            {
                return _propertyProvider;
            }
            set
            {
                _propertyProvider = value;
            }
        }
        /// <summary>
        /// The setter replaces the whole list, so outside code decides which controls start out
        /// pending.
        /// </summary>
        internal List<Control> BuildUpNotifications
        {
            get { return _buildUpNotifications; }
            set { _buildUpNotifications = value; }
        }

        public void ShowCaptions()
        {
            ChangeCaptionVisibility(true);
        }

        /// <summary>
        /// Built-up gadgets get CanClose with the save mode and then TearDown, while pending ones
        /// are only dropped from the list. Every control is also reported to the property provider.
        /// </summary>
        public void RemoveGadgets(SaveMode save)
        {
            List<Control> td = new List<Control>();
            foreach (var item in Items)
            {
                LayoutControlItem i = item as LayoutControlItem;
                if (i != null && i.Control != null)
                {
                    if (! this._buildUpNotifications.Contains(i.Control))
                    {
                        ISupportControlNotification c = i.Control as ISupportControlNotification;
                        if (c != null)
                        {
                            c.CanClose(save);
                            c.TearDown();
                        }
                    }
                    else
                    {
                        _buildUpNotifications.Remove(i.Control);
                    }
                    DefaultGadgetPropertyProvider.GadgetRemoved(i.Control);
                    td.Add(i.Control);
                    // Detaching lets the controls be torn down and disposed in a second loop,
                    // after enumeration of Items has finished.
                    i.Control = null;
                }
            }
            foreach (Control control in td)
            {
                WorkspaceManager.TearDown(control);
                control.Dispose();
            }
        }

        /// <summary>
        /// Versteckt das Anpassungsfenster.
        /// </summary>
        public void HideCustomizations()
        {
            if (CustomizationForm != null)
            {
                CustomizationForm.Hide();
            }
        }
        public void ShowCustomizations()
        {
            if (CustomizationForm == null)
            {
                this.ShowCustomizationForm();
            }
            else CustomizationForm.Show(this);
        }

        /// <summary>
        /// Only controls of hidden items are detached, torn down and disposed, inside one
        /// BeginUpdate/EndUpdate batch, and then the hidden list is cleared.
        /// </summary>
        public void RemoveHiddenItems()
        {
            BeginUpdate();
            foreach (var item in Items)
            {
                LayoutControlItem i = item as LayoutControlItem;
                if (i != null && i.IsHidden)
                {
                    Control c = i.Control;
                    if (c != null)
                    {
                        // Clearing Parent detaches the control from the layout before it is
                        // disposed.
                        c.Parent = null;
                        WorkspaceManager.TearDown(c);
                        i.Control = null;
                        c.Dispose();
                    }
                }
            }
            HiddenItems.Clear();
            EndUpdate();

        }
        public void ActivateGadgets()
        {
            // Without a tab group, nothing is notified.
            if (_currentGroup != null)
            {
                NotifyControls(_currentGroup.SelectedTabPage);
            }
        }
        /// <summary>
        /// After a layout is restored, the tab group reference is unknown, so Items is scanned.
        /// Plain groups met before the first tabbed group are notified as pages. The scan stops at
        /// the first tabbed group, which becomes _currentGroup, and only its selected page is
        /// notified. Nothing happens if a group is already known.
        /// </summary>
        public void InitializeAfterRestoreLayout()
        {
            if (_currentGroup == null)
            {
                foreach (var item in Items)
                {
                    if (item is TabbedControlGroup)
                    {
                        _currentGroup = item as TabbedControlGroup;
                        NotifyControls(_currentGroup.SelectedTabPage);
                        break;
                    }
                    if (item is LayoutControlGroup)
                    {
                        NotifyControls(item as LayoutControlGroup);
                    }
                }
            }
        }
    }
}
