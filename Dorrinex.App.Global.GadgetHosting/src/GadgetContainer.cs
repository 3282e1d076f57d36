/*
 * A user control that shows one named container's gadgets in a layout control and stores each
 * user's arrangement as an XML layout file in their profile folder. The calls must run in order:
 * the constructor builds the controls, SelectContainer sets the container name, owner and drag
 * wiring, BuildUp loads the layout, and TearDown saves it and removes the gadgets. A check button
 * switches design mode, which shows a panel of available gadgets and a box for new tab names.
 * Gadgets inside the layout ask GetProfileContext(object) for their own profile subfolder. The
 * reset button replaces the user folder with the application-level standard profile and reloads
 * it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Dorrinex.Business.Global.OfficeManager.Base;
using Dorrinex.Configuration;
using Dorrinex.Framework.Base;
using Dorrinex.IO;
using Dorrinex.Resources.ImageCollections;
using Dorrinex.Windows.DX;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

using static Dorrinex.App.Global.GadgetHosting.Static;

namespace Dorrinex.App.Global.GadgetHosting
{
    /// <summary>
    /// Hosts the gadgets of one named container. Each user's layout is kept in their profile, and
    /// design mode adds gadgets and tabs.
    /// </summary>
    public class GadgetContainer : UserControl, IDragManager, IProfileContextProvider, ISupportControlNotification, IHaufeOnlineController,
        ISupportWorkspaceNotification
    {
        /// <summary>
        /// DocumentUri appends "?" and the container name to this base, so container "Start" gives
        /// RootUri + "?Start".
        /// </summary>
        const string RootUri = "dorrinex-net://Dorrinex/App/Global/GadgetContainer";
        /// <summary>
        /// SaveLayout, LoadLayout and CopyStandardProfile all combine this name with a profile
        /// folder, so renaming it changes the file that all three read and write.
        /// </summary>
        const string LayoutFile = "Standard.layout.xml";
        /// <summary>
        /// Subscribed to in BuildUp and unsubscribed in TearDown.
        /// </summary>
        IOfficeManager _offman;

        /// <summary>
        /// Only the controls and the office manager are set up here; DocumentUri and the profile
        /// folders stay without a container name until SelectContainer runs.
        /// </summary>
        [Navigation(Uri = RootUri, PreferredView = ViewNames.Standard)]
        public GadgetContainer()
        {
            // Aufruf von OfficeMananger um das Cache zu aktivieren, da beim Klonen eines Gadgets verwendet wird
            InitializeComponent();
            // Kept in a field so TearDown detaches from the same instance that BuildUp attached
            // to.
            _offman = OfficeManagerFactory.OfficeManager;
        }

        /// <summary>
        /// Closes this view when the client number changes, but only if it was opened with
        /// closeOnClientChange "true".
        /// </summary>
        private void Application_NumberChanged(object sender, ChangeEventArgs<int> e)
        {
            // Any other topic is ignored, and _close is false by default, so views not opened with
            // "true" stay open.
            if(e.Topic == "name://Dorrinex.Framework.Base/client" && _close)
            {
                // This is the same URI that BuildUp passed to ChangeUri, so the close targets this
                // view.
                ApplicationFactory.Application.CloseLink(DocumentUri);
            }
        }

        /// <summary>
        /// Empty until SelectContainer runs; DocumentUri, the profile folder name and the document
        /// title all use it.
        /// </summary>
        private string _containerName = "";
        /// <summary>
        /// Set as ContextName on every ProfileContext that GetProfileContext returns.
        /// </summary>
        private string _containerOwner = "";
        /// <summary>
        /// Set only by SelectContainer and read only by Application_NumberChanged.
        /// </summary>
        private bool _close = false;

        /// <summary>
        /// Sets up the providers and drag handling, then loads the gadget list for the container.
        /// closeOnClientChange must not be null. Only "true", in any letter case, turns on closing
        /// on a client change.
        /// </summary>
        [Navigation(Uri = RootUri + "#SelectContainer")]
        public void SelectContainer(string containerName, string closeOnClientChange)
        {
            // The provider shares barManager1 and is handed both to the application as a service
            // and to the layout control.
            DefaultGadgetPropertyProvider provider = new DefaultGadgetPropertyProvider(barManager1);

            ApplicationFactory.Application.AddServiceProvider<IGadgetPropertyProvider>(provider);

            // The layout control and the selection both get this container as drag manager, so
            // they share the single dragItem field.
            gadgetLayoutControl1.DragManager = this;
            gadgetLayoutControl1.DefaultGadgetPropertyProvider = provider;
            gadgetSelection1.DragManager = this;
            // Dispose removes this handler again.
            ApplicationFactory.Application.NumberChanged += new EventHandler<ChangeEventArgs<int>>(Application_NumberChanged);

            // The selection gets the name directly because _containerName is assigned only after
            // this call.
            gadgetSelection1.Initialize(containerName);
            // The designer does not set the toggle, so the panel and the design items start
            // hidden.
            RefreshControls();

            _containerName = containerName;

            // "True" or "TRUE" match, while "yes" or "1" leave _close false.
            if(closeOnClientChange.ToLower() == "true")
            {
                _close = true;
            }

            // The user name is read once here, so a later change of user is not picked up by this
            // view.
            _containerOwner = ApplicationFactory.Application.UserName;
            // Without a user name, profile contexts are filed under "Lokal".
            if (string.IsNullOrEmpty(_containerOwner))
            {
                _containerOwner = "Lokal";           
            }
        }

        /// <summary>
        /// The design toggle alone decides whether the panel and the new-page and reset items are
        /// shown.
        /// </summary>
        private void RefreshControls()
        {
            // The one Down value drives all three visibilities, so they cannot drift apart.
            dockDesign.Visibility = barDesign.Down ? DockVisibility.Visible : DockVisibility.Hidden;
            barEditNewPage.Visibility = barDesign.Down ? BarItemVisibility.Always : BarItemVisibility.Never;
            barLoadStandard.Visibility = barDesign.Down ? BarItemVisibility.Always : BarItemVisibility.Never;

            if(dockDesign.Visibility == DockVisibility.Visible)
            {
                // Each time design mode shows the panel, its width is raised to at least 230. The
                // current and original heights are kept.
                if(dockDesign.Size.Width < 230)
                {
                    // The designer sets the width to 200, so the first show gives a size of 230 by
                    // 487 and an original size of 230 by 200.
                    dockDesign.Size = new Size(230, dockDesign.Size.Height);
                    dockDesign.OriginalSize = new Size(230, dockDesign.OriginalSize.Height);
                }
            }
        }

        /// <summary>
        /// The value is stored as it comes, with no checks, and null is allowed.
        /// </summary>
        LayoutControlItem IDragManager.DragItem
        {
            get
            {
                return dragItem;
            }
            set
            {
                dragItem = value;
            }
        }

        /// <summary>
        /// With container "Start" and id "42" this gives "GadgetHosting_Start\42". A null or empty
        /// id gives "GadgetHosting_Start".
        /// </summary>
        private string GetProfileContext(string id)
        {
            string context = string.Format("GadgetHosting_{0}", _containerName);
            if(!string.IsNullOrEmpty(id))
            {
                // Path.Combine inserts the directory separator, so the id becomes a subfolder of
                // the container folder.
                context = Path.Combine(context, id);
            }
            return context;
        }

        /// <summary>
        /// Walks up the parent chain from the caller to find the layout item hosting it. The
        /// argument part of that gadget's name selects a subfolder. Callers outside the layout
        /// control, or outside every item, get the container-level context. The context name is
        /// always the container owner.
        /// </summary>
        public ProfileContext GetProfileContext(object caller)
		{
            // A caller that is not a Control becomes null here.
            Control target = caller as Control;

            // Contains is also true for nested descendants, so a control deep inside a gadget
            // still passes.
            if(gadgetLayoutControl1.Contains(target))
            {
                // Items are checked in collection order, and the first item whose control is the
                // target or one of its ancestors decides the context.
                foreach(object item in gadgetLayoutControl1.Items)
                {
                    LayoutControlItem i = item as LayoutControlItem;

                    if(i != null && i.Control != null)
                    {
                        // The walk starts at the target itself, so a caller that is the gadget's
                        // own control matches at once.
                        for (Control current = target; current != null; current = current.Parent)
                        {
                            if (i.Control == current)
                            {
                                string gadgetName;
                                string binding;
                                string argument;
                                string position;

                                // Only the argument part is used; the other parts of the name are
                                // discarded.
                                ControlCreator.SplitControlName(current.Name, out gadgetName, out binding, out argument, out position);

                                // Profile type, module and number match the fallback below; only
                                // the context path differs.
                                ProfileContext pc1 = new ProfileContext(ProfileType.UserProfile, ModuleNumber.Common, 0, GetProfileContext(argument));
                                pc1.ContextName = _containerOwner;
                                
                                return pc1;
                            }
                        }
                    }
                }
            }

            // Reached when the caller is outside the layout control or no item's control is on its
            // parent chain.
            ProfileContext pc2 = new ProfileContext(ProfileType.UserProfile, ModuleNumber.Common, 0, GetProfileContext(null));
            pc2.ContextName = _containerOwner;
            return pc2;
        }

        void IDragManager.SetDragCursor(DragDropEffects e)
        {
            SetDragCursor(e);
        }

        public void AddItem(LayoutControlItem item)
        {
            // Places the item in whichever tab the layout control currently shows.
            gadgetLayoutControl1.AddItemInCurrentTab(item);
        }

        private void SetDefaultCursor()
        {
            Cursor = Cursors.Default;
        }

        private void SetDragCursor(DragDropEffects e)
        {
            // The requested effect is ignored, so every drag shows the hand cursor.
            Cursor = Cursors.Hand;
        }

        private LayoutControlItem GetDragNode(IDataObject data)
        {
            // GetData returns null when the data holds no LayoutControlItem, and the cast gives
            // null for any other type.
            return data.GetData(typeof(LayoutControlItem)) as LayoutControlItem;
        }

        private void dragDropLayoutControl1_ControlAdded(object sender, ControlEventArgs e)
        {
            // Only traces; the layout itself is not changed.
            Trace.TraceInformation(string.Format("Added {0} / {1}", sender, e.Control));
        }

        private void dragDropLayoutControl1_ControlRemoved(object sender, ControlEventArgs e)
        {
            Trace.TraceInformation(string.Format("Removed {0} / {1}", sender, e.Control));
        }

        private LayoutControlItem dragItem;

        private void AddTabPage(string tabName)
        {
            // The text is used as given; the only shown caller has already rejected empty text.
            gadgetLayoutControl1.AddPage(tabName);
        }

        /// <summary>
        /// Closing the panel with its own button releases the toggle, which fires DownChanged and
        /// hides the related items too.
        /// </summary>
        private void dockDesign_ClosedPanel(object sender, DevExpress.XtraBars.Docking.DockPanelEventArgs e)
        {
            barDesign.Down = false;
        }

        private void barDesign_DownChanged(object sender, ItemClickEventArgs e)
        {
            // Also fires when dockDesign_ClosedPanel resets the toggle from code, so closing the
            // panel hides the other design items too.
            RefreshControls();
        }

        private void SaveLayout()
        {
            string profileLocation = ProfileHelper.GetProfileLocation(this);

            // Hidden items are removed first so they are not written to the file.
            gadgetLayoutControl1.RemoveHiddenItems();

            // This is the same path LoadLayout reads at the next BuildUp.
            string fileName = Path.Combine(profileLocation, LayoutFile);

            // Any save error is swallowed, so the previous file stays and TearDown still goes on
            // to remove the gadgets.
            try
            {
                gadgetLayoutControl1.SaveLayoutToXml(fileName);
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Only groups are renamed; each call gives every group a new GUID.
        /// </summary>
        private void SetUniqueNames()
        {
            foreach(object item in gadgetLayoutControl1.Items)
            {
                if(item is LayoutControlGroup)
                {
                    (item as LayoutControlGroup).Name = Guid.NewGuid().ToString();
                }
            }
        }

        /// <summary>
        /// Applies the saved layout, or rebuilds it when the file is missing or broken.
        /// tryCopyStandard decides whether a missing file is replaced by the standard layout. The
        /// inner calls pass false after copying, so a standard profile without a layout file does
        /// not trigger another copy.
        /// </summary>
        private void LoadLayout(bool tryCopyStandard)
        {            
            ProfileContext context = ProfileHelper.FindProfileContext(this);
            // ProfileRoot is left as found here, so this is the user folder and not the
            // application folder used by CopyStandardProfile.
            string profileLocation = ProfileHelper.GetDefaultProfileProvider().GetProfileLocation(context);

            string fileName = Path.Combine(profileLocation, LayoutFile);

            if(File.Exists(fileName))
            {
                // Gives every group already in the control a new GUID name before the file is
                // applied, so none of them shares a name with a group from the file.
                SetUniqueNames();

                try
                {
                    gadgetLayoutControl1.RestoreLayoutFromXml(fileName);
                    // Runs only after a restore that did not throw.
                    gadgetLayoutControl1.InitializeAfterRestoreLayout();
                }
                catch(System.Xml.XmlException ex)
                {
                    // Datei ist kaputt -> "Mein DORRINEX" gilt als nicht vorhanden und wird wiederhergestellt

                    try
                    {
                        // Deleting the broken file makes the retry below treat it as missing, so it
                        // copies the standard layout if tryCopyStandard allows it. A broken standard
                        // layout is thus deleted once and not copied again. If the delete fails, the
                        // retry would hit the same broken file again, so the error is shown and
                        // loading stops.
                        File.Delete(fileName);
                    }
                    catch(Exception)
                    {
                        IApplication app = ApplicationFactory.Application;
                        app.ShowException(ex, string.Format("Fehler beim Laden der Konfigurationsdatei Standard.Layout.XML für Benutzer {0}", app.UserName));
                        return;
                    }

                    // After the delete the file is missing, so this call goes to the else branch
                    // below.
                    LoadLayout(tryCopyStandard);

                }                               
            }
            else
            {
                // From BuildUp: no file, so the standard is copied and LoadLayout(false) runs; if
                // the file is still missing, nothing is restored and the control keeps its
                // designer layout.
                if(tryCopyStandard)
                {
                    CopyStandardProfile();
                    LoadLayout(false);
                }
            }
        }

        /// <summary>
        /// Runs only when the application-level profile holds a layout file. The user's profile
        /// folder is then deleted recursively and refilled with the whole application folder, not
        /// just the layout file.
        /// </summary>
        private void CopyStandardProfile()
        {
            ProfileContext context = ProfileHelper.FindProfileContext(this);
            IProfileProvider prof = ProfileHelper.GetDefaultProfileProvider();

            string profileLocation = prof.GetProfileLocation(context);

            // The user location must be read before ProfileRoot is switched, because the same
            // context object then yields the application location.
            context.ProfileRoot = ProfileRoot.ApplicationRoot;

            string applicationProfileLocation = prof.GetProfileLocation(context);

            string fileName = Path.Combine(applicationProfileLocation, LayoutFile);

            if (File.Exists(fileName))
            {
                // Everything in the user folder is removed, not only the layout file, before the
                // copy refills it.
                Directory.Delete(profileLocation, true);
                Directory.CreateDirectory(profileLocation);
                DirectoryHelper.CopyDirectory(applicationProfileLocation, profileLocation);
            }
        }

        private void gadgetSelection1_ShowCaptions(object sender, EventArgs e)
        {
            // Both caption handlers just forward the selection's request to the layout control.
            gadgetLayoutControl1.ShowCaptions();
        }

        private void gadgetSelection1_HideCaptions(object sender, EventArgs e)
        {
            gadgetLayoutControl1.HideCaptions();
        }

        /// <summary>
        /// Fires on Enter and when the editor loses focus. Non-empty text is added as a new tab and
        /// then cleared.
        /// </summary>
        private void repositoryItemNewPage_Validating(object sender, CancelEventArgs e)
        {
            TextEdit editor = sender as TextEdit;
            // e.Cancel is never set, so validation always passes, and empty text is simply
            // ignored.
            if(editor != null && !string.IsNullOrEmpty(editor.Text))
            {
                AddTabPage(editor.Text);
                // Clearing the text stops the next Enter or focus loss from adding the same tab
                // again.
                editor.Text = null;
            }
        }

        private void barLoadStandard_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Any answer other than Yes leaves the view unchanged.
            if (MessageBox.Show(this, "Wollen Sie wirklich Ihre gesamte Mein DORRINEX Ansicht auf die DORRINEX-Standardansicht zurücksetzen?", "Hinweis",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Drops the current gadgets without saving before their profile folder is replaced
                // below.
                gadgetLayoutControl1.RemoveGadgets(SaveMode.NoSave);

                CopyStandardProfile();
                // Passing false reloads only what the copy left behind. If no standard exists, the
                // user's own file stays and is reloaded.
                LoadLayout(false);
            }
        }

        /// <summary>
        /// Subscribed in BuildUp on the office manager's OrdnerChanged event.
        /// </summary>
        private void GadgetOrdnerChanged(object sender, OrdnerChangedEventArgs e)
        {
            // Only changes in document count refresh the selection list.
            if (e.Grund == OrdnerChangedEventArgs.Cause.DocCount)
                gadgetSelection1.OnOrdnerChanged();
        }

        #region IPresenterLink Members

        /// <summary>
        /// DocumentUri and the profile folder both depend on _containerName, so SelectContainer
        /// must have run first. Otherwise the URI ends in "?" and the folder is "GadgetHosting_".
        /// </summary>
        public void BuildUp()
        {
            // The URI is computed once and used for both ChangeUri and the title.
            string uri = DocumentUri;
            FrameworkHelper.ChangeUri(this, uri);
            LoadLayout(true);
            FrameworkHelper.SetDocumentTitle(this, uri, _containerName);

            _offman.OrdnerChanged += GadgetOrdnerChanged;
        }

        private string DocumentUri
        {
            get { return RootUri + "?" + _containerName; }
        }

        /// <summary>
        /// The container never blocks closing; saving happens in TearDown.
        /// </summary>
        public bool CanClose(SaveMode parentSaveMode)
		{
			return true;
		}

		/// <summary>
		/// Saving comes before RemoveGadgets because the save writes the items currently in the
		/// layout control.
		/// </summary>
		public void TearDown()
        {
            try
            {
                // Detaching first stops selection refreshes while the layout is being saved and
                // removed.
                _offman.OrdnerChanged -= GadgetOrdnerChanged;
                SaveLayout();
                // SaveToTemp here, unlike the NoSave used when resetting to the standard.
                gadgetLayoutControl1.RemoveGadgets(SaveMode.SaveToTemp);
                
            }
            catch(Exception ex)
            {
                // Any failure during teardown is shown with an empty message text.
                ApplicationFactory.Application.ShowException(ex, "");
            }
        }

        #endregion


        private void GadgetContainer_Load(object sender, EventArgs e)
        {
            // Sets the tooltip images of the action bar once the control has loaded.
            BarHelper.SetSuperTipImages(bar2, resourceImageCollection1);

            Trace.TraceEvent(System.Diagnostics.TraceEventType.Information, 0, "GadgetContainer_Load");
        }

		#region IHaufeOnlineController Members

        /// <summary>
        /// Always false for this container.
        /// </summary>
        public bool EnableHaufeOnlineControl
        {
            get { return false; }
        }

        /// <summary>
        /// Exposes barManager1 as a plain object.
        /// </summary>
        public object BarManager
        {
            get { return barManager1; }
        }

        #endregion


        #region ISupportWorkspaceNotification Members

        public void OnActivateWorkspaceControl()
        {
            // Called when the workspace activates this view; the gadgets are activated through the
            // layout control.
            gadgetLayoutControl1.ActivateGadgets();
        }

        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // A new delegate for the same method and target counts as equal, so this removes
                // the handler added in SelectContainer.
                ApplicationFactory.Application.NumberChanged -= new EventHandler<ChangeEventArgs<int>>(Application_NumberChanged);
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the behaviour used above: barDesign.DownChanged, barLoadStandard.ItemClick, the
        /// new-page editor's Validating with ValidateOnEnterKey, dockDesign.ClosedPanel, the
        /// selection's caption events and Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barDesign = new DevExpress.XtraBars.BarButtonItem();
            this.barEditNewPage = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemNewPage = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barLoadStandard = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockDesign = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.gadgetSelection1 = new GadgetSelection();
            this.resourceImageCollection1 = new ResourceImageCollection();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.defaultBarAndDockingController1 = new DevExpress.XtraBars.DefaultBarAndDockingController(this.components);
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gadgetLayoutControl1 = new GadgetLayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemNewPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockDesign.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resourceImageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBarAndDockingController1.Controller)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gadgetLayoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            this.SuspendLayout();
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.LookAndFeel.SkinName = "Dorrinex";
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Images = this.resourceImageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barDesign,
            this.barEditNewPage,
            this.barLoadStandard});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 6;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemNewPage});
            // 
            // bar2
            // 
            this.bar2.BarName = "Gadgeteinstellungen";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.FloatLocation = new System.Drawing.Point(531, 262);
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barDesign),
            new DevExpress.XtraBars.LinkPersistInfo(((DevExpress.XtraBars.BarLinkUserDefines)((DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width))), this.barEditNewPage, "", false, true, true, 110, ((System.Drawing.Image)(null)), DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLoadStandard)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Aktionen";
            // 
            // barDesign
            // 
            this.barDesign.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barDesign.Caption = "Design";
            this.barDesign.Id = 0;
            this.barDesign.ImageIndex = 84;
            this.barDesign.Name = "barDesign";
            toolTipTitleItem1.Text = "Einfügemodus";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Gadgets einfügen und Registerkarten anlegen";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.barDesign.SuperTip = superToolTip1;
            this.barDesign.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barDesign_DownChanged);
            // 
            // barEditNewPage
            // 
            this.barEditNewPage.Caption = "Neues Register:";
            this.barEditNewPage.Edit = this.repositoryItemNewPage;
            this.barEditNewPage.Id = 2;
            this.barEditNewPage.Name = "barEditNewPage";
            // 
            // repositoryItemNewPage
            // 
            this.repositoryItemNewPage.AutoHeight = false;
            this.repositoryItemNewPage.Name = "repositoryItemNewPage";
            this.repositoryItemNewPage.ValidateOnEnterKey = true;
            this.repositoryItemNewPage.Validating += new System.ComponentModel.CancelEventHandler(this.repositoryItemNewPage_Validating);
            // 
            // barLoadStandard
            // 
            this.barLoadStandard.Caption = "Standard wiederherstellen";
            this.barLoadStandard.Id = 5;
            this.barLoadStandard.ImageIndex = 36;
            this.barLoadStandard.Name = "barLoadStandard";
            toolTipTitleItem2.Text = "Standard wiederherstellen\r\n";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Die Ansicht wird auf die DORRINEX-Standardansicht zurückgesetzt.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.barLoadStandard.SuperTip = superToolTip2;
            this.barLoadStandard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLoadStandard_ItemClick);
            // 
            // dockManager1
            // 
            this.dockManager1.Controller = this.barAndDockingController1;
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockDesign});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockDesign
            // 
            this.dockDesign.Controls.Add(this.dockPanel1_Container);
            this.dockDesign.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockDesign.ID = new System.Guid("d3ae9ef7-7625-4624-a055-c194706c559c");
            this.dockDesign.Location = new System.Drawing.Point(587, 34);
            this.dockDesign.Name = "dockDesign";
            this.dockDesign.Options.AllowDockBottom = false;
            this.dockDesign.Options.AllowDockFill = false;
            this.dockDesign.Options.AllowDockLeft = false;
            this.dockDesign.Options.AllowDockTop = false;
            this.dockDesign.Options.AllowFloating = false;
            this.dockDesign.Options.FloatOnDblClick = false;
            this.dockDesign.Options.ShowMaximizeButton = false;
            this.dockDesign.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockDesign.Size = new System.Drawing.Size(200, 487);
            this.dockDesign.Text = "Verfügbare Gadgets";
            this.dockDesign.ClosedPanel += new DevExpress.XtraBars.Docking.DockPanelEventHandler(this.dockDesign_ClosedPanel);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.gadgetSelection1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 29);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(194, 455);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // gadgetSelection1
            // 
            this.gadgetSelection1.AllowDrop = true;
            this.gadgetSelection1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gadgetSelection1.DragManager = null;
            this.gadgetSelection1.Location = new System.Drawing.Point(0, 0);
            this.gadgetSelection1.Name = "gadgetSelection1";
            this.gadgetSelection1.Size = new System.Drawing.Size(194, 455);
            this.gadgetSelection1.TabIndex = 7;
            this.gadgetSelection1.HideCaptions += new System.EventHandler<System.EventArgs>(this.gadgetSelection1_HideCaptions);
            this.gadgetSelection1.ShowCaptions += new System.EventHandler<System.EventArgs>(this.gadgetSelection1_ShowCaptions);
            // 
            // resourceImageCollection1
            // 
            this.resourceImageCollection1.ImageSize = new System.Drawing.Size(24, 24);
            this.resourceImageCollection1.ImageStream = null;
            this.resourceImageCollection1.ListKey = "Images24";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(4)))});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.ValidateOnEnterKey = true;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(556, 437);
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // gadgetLayoutControl1
            // 
            this.gadgetLayoutControl1.AllowDrop = true;
            this.gadgetLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gadgetLayoutControl1.DragManager = null;
            this.gadgetLayoutControl1.Location = new System.Drawing.Point(0, 34);
            this.gadgetLayoutControl1.Name = "gadgetLayoutControl1";
            this.gadgetLayoutControl1.OptionsCustomizationForm.EnableUndoManager = false;
            this.gadgetLayoutControl1.OptionsCustomizationForm.ShowLoadButton = false;
            this.gadgetLayoutControl1.OptionsCustomizationForm.ShowRedoButton = false;
            this.gadgetLayoutControl1.OptionsCustomizationForm.ShowSaveButton = false;
            this.gadgetLayoutControl1.OptionsCustomizationForm.ShowUndoButton = false;
            this.gadgetLayoutControl1.Root = this.layoutControlGroup1;
            this.gadgetLayoutControl1.Size = new System.Drawing.Size(587, 487);
            this.gadgetLayoutControl1.TabIndex = 8;
            this.gadgetLayoutControl1.Text = "gadgetLayoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(587, 487);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // GadgetContainer
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gadgetLayoutControl1);
            this.Controls.Add(this.dockDesign);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "GadgetContainer";
            this.Size = new System.Drawing.Size(787, 521);
            this.Load += new System.EventHandler(this.GadgetContainer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemNewPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockDesign.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.resourceImageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBarAndDockingController1.Controller)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gadgetLayoutControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.DefaultBarAndDockingController defaultBarAndDockingController1;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private GadgetSelection gadgetSelection1;
        /// <summary>
        /// A check-style button whose Down state is the only switch for design mode.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barDesign;
        private DevExpress.XtraBars.BarEditItem barEditNewPage;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemNewPage;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        /// <summary>
        /// Docked on the right, and only right docking is allowed; it holds gadgetSelection1.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockPanel dockDesign;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        /// <summary>
        /// Fills the rest of the control and holds the gadgets whose layout is saved to and
        /// restored from LayoutFile.
        /// </summary>
        private GadgetLayoutControl gadgetLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private ResourceImageCollection resourceImageCollection1;
        private DevExpress.XtraBars.BarButtonItem barLoadStandard;

        #endregion
    }
}
