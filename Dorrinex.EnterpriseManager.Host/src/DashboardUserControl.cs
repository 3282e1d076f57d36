/*
 * Shows a dashboard of widget documents in a DevExpress WidgetView, one per selected dashboard
 * item, with controls that come from plugins and are refreshed in rounds. Each round, refresh or
 * close, is a DashboardAction created by SetActionStart: it disables the toolbar and header
 * buttons, counts the plugin results to expect, and goes out as a dashboard update event through
 * PluginEventProvider. PluginEventConsumer_OnPluginResultSent counts the results down and colours
 * each widget by its result; at zero SetActionEnd re-enables the UI and restarts the 60-second
 * refresh timer. Closing a widget or the whole dashboard is also a round: a plugin widget stays
 * until its plugin answers Delete, and then its control is destroyed and its document removed. The
 * MRU list is built locally, sends no results and is left out of every count; the layout is
 * restored from and saved to an XML file, and DashboardClosed tells the owner which plugin to open
 * once a close round has finished.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Text;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraEditors;
using Dorrinex.EnterpriseManager.Foundation;
using Dorrinex.EnterpriseManager.Foundation.Framework;
using Dorrinex.EnterpriseManager.Foundation.Plugin;
using Application = Dorrinex.EnterpriseManager.Foundation.Framework.Application;

namespace Dorrinex.EnterpriseManager.Host
{
    /// <summary>
    /// One selection list, one current action and the flags _closing and _deactivate decide whether
    /// a plugin result only updates a widget or finishes closing the dashboard.
    /// </summary>
    public class DashboardUserControl : XtraUserControl
    {
        #region Constructors

        /// <summary>
        /// A null or empty list, or one with any unnamed entry, is replaced by the standard items,
        /// so LoadItems always works on a non-null list. The timer is stopped before any round
        /// exists; the first round starts from widgetView1_QueryControl once the last document asks
        /// for its control. SetLayout runs after LoadItems because its default docking looks the
        /// documents up by Tag.
        /// </summary>
        public DashboardUserControl(List<DashboardItem> items)
        {
            _selectedDashboardItems = items;

            if (_selectedDashboardItems == null || _selectedDashboardItems.Count == 0 || _selectedDashboardItems.Any(x => string.IsNullOrEmpty(x.Name)))
            {
                SetStandardItems();
            }

            // The layout file sits in the application's configuration folder; SetLayout reads it
            // and Close writes it.
            _widgetXmlPath = Path.Combine(Application.GetConfigPath(), WidgetLayoutXmlName);
            Application.Instance.PluginEventConsumer.PluginResultSent += PluginEventConsumer_OnPluginResultSent;
            InitializeComponent();
            timerRefresh.Stop();
            LoadItems();
            SetLayout();
        }

        #endregion

        #region Public Properties

        public const string WidgetLayoutXmlName = "DashboardLayout.xml";
        /// <summary>
        /// Document tags of the two standard status widgets; SetLayout uses them to build the
        /// default arrangement.
        /// </summary>
        public const string DbWatchName = "DBWatch";
        public const string PortalStatusName = "Portalstatus";

        /// <summary>
        /// Raised after a close round has finished, with the plugin type or path the owner should
        /// open; OpenPlugin and OpenPluginByPath do nothing unless a handler is attached.
        /// </summary>
        public event EventHandler<DashboardClosedEventArgs> DashboardClosed;

        /// <summary>
        /// The control always passes both _pluginTypeToOpen and _pluginPathToOpen, whichever of
        /// them OpenPlugin or OpenPluginByPath has set.
        /// </summary>
        public class DashboardClosedEventArgs : EventArgs
        {
            public string PluginType { get; set; }
            public string PluginPath { get; set; }

            public DashboardClosedEventArgs(string pluginType = null, string pluginPath = null)
            {
                PluginType = pluginType;
                PluginPath = pluginPath;
            }
        }

        /// <summary>
        /// One update round: the event args sent to plugins, the number of plugin results still
        /// expected, and whether a refresh round must follow once that number reaches zero.
        /// </summary>
        public class DashboardAction
        {
            public DashboardUpdateEventArgs EventArgs { get; set; }
            public int ItemsToUpdateCount { get; set; }
            public bool FollowWithUpdate { get; set; }

            /// <summary>
            /// With a non-empty item list the expected count is the number of names other than
            /// MRUList, in any case, because the MRU list never answers; for example [DBWatch,
            /// MRUList] gives 1. With null or no items the event targets all widgets and the count
            /// is completeItemCount, which SetActionStart takes from CalcItemsToUpdate.
            /// </summary>
            public DashboardAction(DashboardUpdateEventArgs.UpdateType type, List<string> items, int completeItemCount, bool followWithUpdate)
            {
                EventArgs = new DashboardUpdateEventArgs(type);

                if (items != null && items.Any())
                {
                    EventArgs.Items.AddRange(items);
                    ItemsToUpdateCount = EventArgs.Items.Count(x => !x.Equals("MRUList", StringComparison.InvariantCultureIgnoreCase));
                }
                else
                {
                    ItemsToUpdateCount = completeItemCount;
                }

                FollowWithUpdate = followWithUpdate;
            }
        }

        #endregion

        #region Fields

        /// <summary>
        /// Set by Close and never cleared; once true, SetActionEnd leaves the UI disabled and the
        /// result handler only waits for the last Delete results to finish closing.
        /// </summary>
        private bool _closing = false;
        /// <summary>
        /// Set when the user chooses to deactivate the dashboard; the result handler then calls
        /// Close as soon as the current round has no results pending.
        /// </summary>
        private bool _deactivate = false;
        /// <summary>
        /// The round in progress, replaced by each SetActionStart; the result handler, Close and
        /// CloseDocument all read its count, so SetActionStart must have run before any of them.
        /// </summary>
        private DashboardAction _currentAction;
        /// <summary>
        /// Signature DestroyControl uses to marshal itself onto the UI thread.
        /// </summary>
        private delegate bool DestroyControlCallback(String pluginType);
        
        private bool _isInUpdate = false;
        /// <summary>
        /// Plugin type and path passed to the owner in DashboardClosed; each is set just before a
        /// close round begins.
        /// </summary>
        private string _pluginTypeToOpen = "";
        private string _pluginPathToOpen = "";
        private string _widgetXmlPath = "";
        /// <summary>
        /// Items shown on the dashboard; each entry is matched to its document by comparing Name
        /// with the document Tag.
        /// </summary>
        private List<DashboardItem> _selectedDashboardItems;

        /// <summary>
        /// Decides whether the selection button is shown and documents may be closed; SetLayout and
        /// AddNewDocument apply it.
        /// </summary>
        private bool _allowConfig = true;

        #endregion

        #region Public Methods

        /// <summary>
        /// Applies the configuration rights, then restores the saved layout. A layout file that
        /// fails to load is deleted so the next start falls back to the default arrangement, and
        /// only a failed delete is reported to the user.
        /// </summary>
        private void SetLayout()
        {
            barLargeButtonItemItemSelection.Visibility = _allowConfig
                                                             ? BarItemVisibility.Always
                                                             : BarItemVisibility.Never;
            widgetViewDashboard.DocumentProperties.AllowClose = _allowConfig;
            widgetViewDashboard.DocumentProperties.AllowFloat = false;

            bool firstStart = true;
            if (File.Exists(_widgetXmlPath))
            {
                try
                {
                    widgetViewDashboard.RestoreLayoutFromXml(_widgetXmlPath);
                    firstStart = false;
                }
                catch (Exception)
                {
                    try
                    {
                        File.Delete(_widgetXmlPath);
                    }
                    catch (Exception ex)
                    {
                        StandardMessageBox.Show(this,
                                                string.Format(
                                                              @"Der Zugriff auf die Datei ""{0}"" zur Speicherung des Layouts ist nicht möglich: ""{1}""",
                                                              _widgetXmlPath, ex), @"EMT: Zugriff verweigert",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error,
                                        MessageBoxDefaultButton.Button1);
                    }
                }
            }

            // Default arrangement when no saved layout was restored: Portalstatus is docked to
            // DBWatch vertically, then MRUList to Portalstatus horizontally; nothing is docked
            // unless both status widgets exist.
            if (firstStart)
            {
                var dbWatch =
                    widgetViewDashboard.Documents.FirstOrDefault(
                                                                 x =>
                                                                 x.Tag.ToString().Equals(DbWatchName,
                                                                                         StringComparison.
                                                                                             InvariantCultureIgnoreCase)) as
                    Document;
                if (dbWatch != null)
                {
                    var portalStatus =
                        widgetViewDashboard.Documents.FirstOrDefault(
                                                                     x =>
                                                                     x.Tag.ToString().Equals(PortalStatusName,
                                                                                             StringComparison.
                                                                                                 InvariantCultureIgnoreCase)) as
                        Document;
                    if (portalStatus != null)
                    {
                        portalStatus.DockTo(dbWatch, Orientation.Vertical, true);
                        // The variables are reused here: dbWatch now holds the Portalstatus
                        // document and portalStatus holds the MRUList document, so the MRU list is
                        // docked next to the status widget.
                        dbWatch = widgetViewDashboard.Documents.FirstOrDefault(
                                                                               x =>
                                                                               x.Tag.ToString().Equals(PortalStatusName,
                                                                                                       StringComparison.
                                                                                                           InvariantCultureIgnoreCase)) as
                                  Document;
                        portalStatus = widgetViewDashboard.Documents.FirstOrDefault(
                                                                                    x =>
                                                                                    x.Tag.ToString().Equals("MRUList",
                                                                                                            StringComparison.
                                                                                                                InvariantCultureIgnoreCase)) as
                                       Document;
                        if (portalStatus != null)
                            portalStatus.DockTo(dbWatch, Orientation.Horizontal, true);
                    }
                }
            }
        }

        /// <summary>
        /// Runs once for each plugin result. The pending count drops for every result, including
        /// results from plugins whose items are not on the dashboard.
        /// </summary>
        private void PluginEventConsumer_OnPluginResultSent(object sender, PluginResultEventArgs e)
        {
            _currentAction.ItemsToUpdateCount--;

            if (!_closing)
            {
                // Exact, case-sensitive name match, unlike the case-insensitive Tag lookups
                // elsewhere.
                DashboardItem itemToSelect = _selectedDashboardItems.FirstOrDefault(x => x.Name.Equals(e.PluginTypeName));

                if (itemToSelect != null)
                {
                    // Delete means the plugin has dropped its widget control in response to a
                    // Close. The entry is removed from the selection, its control is released and
                    // its document leaves the view.
                    if (e.Result == PluginResultEventArgs.PluginResult.Delete)
                    {
                        DeleteItem(e.PluginTypeName);
                        RemoveDocument(itemToSelect);
                    }
                    else
                    {
                        var doc =
                            (Document)widgetViewDashboard.Documents.FirstOrDefault(x => x.Tag.ToString().Equals(itemToSelect.Name, StringComparison.InvariantCultureIgnoreCase));

                        if (doc != null)
                        {
                            // The image index is the result's numeric value minus 2 and picks from
                            // imageCollectionWidgets, where 0 is Warnung.png and 1 is Stop.png;
                            // the caption turns gold for Warning, IndianRed for Error and
                            // transparent otherwise.
                            doc.ImageIndex = (int)e.Result - 2;
                            doc.AppearanceCaption.BackColor = doc.AppearanceActiveCaption.BackColor = (e.Result == PluginResultEventArgs.PluginResult.Warning
                                                               ? Color.Gold
                                                               : (e.Result == PluginResultEventArgs.PluginResult.Error
                                                                   ? Color.IndianRed
                                                                   : Color.Transparent));
                        }
                    }

                    // A close round that asked for a follow-up and has received every answer is
                    // replaced at once by a refresh round. The check below then sees the new
                    // round's count: with widgets left to refresh the round does not end here, and
                    // with none it ends straight away.
                    if (_currentAction.ItemsToUpdateCount == 0 && _currentAction.FollowWithUpdate)
                    {
                        SetActionStart(DashboardUpdateEventArgs.UpdateType.Refresh, false);
                        PluginEventProvider.Instance.OnRaiseDashboardUpdateEvent(_currentAction.EventArgs);
                    }
                }

                // The round is complete, so the UI is re-enabled; after a deactivation, Close then
                // starts the final close round.
                if (_currentAction.ItemsToUpdateCount == 0)
                {
                    SetActionEnd();
                    if (_deactivate)
                    {
                        Close();
                    }
                }
            }

            // Last step of closing: once the close round has every Delete, each widget control is
            // destroyed, the progress display is cleared and the owner is told. If Close ran just
            // above and had nothing to wait for, this also runs in the same call when the result
            // being handled was a Delete.
            if (_closing && e.Result == PluginResultEventArgs.PluginResult.Delete && _currentAction.ItemsToUpdateCount == 0)
            {
                DestroyAndCloseWidgets(_selectedDashboardItems.Select(x => x.Name).ToList());

                PluginEventProvider.Instance.OnRaiseProgressEvent(null);

                DashboardClosed.Invoke(this, new DashboardClosedEventArgs(_pluginTypeToOpen, _pluginPathToOpen));
            }
        }

        /// <summary>
        /// Drops an item from the selection and releases its control. The MRU list's control is
        /// disposed directly; a plugin widget is retried through DestroyControl every 10 seconds
        /// until the plugin agrees, and the calling thread blocks meanwhile. The document itself is
        /// not removed here.
        /// </summary>
        private void DeleteItem(string pluginType)
        {
            var itemToSelect = _selectedDashboardItems.FirstOrDefault(x => x.Name.Equals(pluginType));
            var index = _selectedDashboardItems.FindIndex(x => x.Name.Equals(itemToSelect.Name, StringComparison.InvariantCultureIgnoreCase));
            
            if (index > -1)
            {
                _selectedDashboardItems.RemoveAt(index);
            }

            if (pluginType.Equals("MRUList", StringComparison.InvariantCultureIgnoreCase))
            {
                BaseDocument mru =
                    widgetViewDashboard.Documents.FirstOrDefault(
                                                                 x =>
                                                                 x.Tag.ToString().Equals(pluginType,
                                                                                         StringComparison.
                                                                                             InvariantCultureIgnoreCase));
                if (mru != null)
                {
                    mru.Control.Dispose();
                }
            }
            else
            {
                while (!DestroyControl(pluginType))
                {
                    Thread.Sleep(10000);
                }
            }
        }

        /// <summary>
        /// Destroys every listed plugin widget control once no results are pending, skipping empty
        /// names and the MRU list, and only while an owner listens for DashboardClosed. Each
        /// destroy is retried every 10 seconds until the plugin reports success.
        /// </summary>
        private void DestroyAndCloseWidgets(List<string> itemNames)
        {
            if (itemNames.Any() && _currentAction.ItemsToUpdateCount == 0)
            {
                if (DashboardClosed != null)
                {
                    foreach (string item in itemNames)
                    {
                        if (!string.IsNullOrEmpty(item) && !item.Equals("MRUList", StringComparison.InvariantCultureIgnoreCase))
                        {
                            while (!DestroyControl(item))
                            {
                                Thread.Sleep(10000);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the document collection from the selection, one document per item in list
        /// order; the controls come later, when the view raises QueryControl.
        /// </summary>
        private void LoadItems()
        {
            widgetViewDashboard.Documents.Clear();

            foreach (var item in _selectedDashboardItems)
            {
                AddNewDocument(item);
            }
        }

        /// <summary>
        /// Replaces the selection with the three standard widgets, then drops each one whose plugin
        /// type the application cannot find or whose requirements are not met; the MRUList entry
        /// goes through the same test.
        /// </summary>
        private void SetStandardItems()
        {
            if (_selectedDashboardItems == null)
            {
                _selectedDashboardItems = new List<DashboardItem>();
            }
            else
            {
                _selectedDashboardItems.Clear();
            }

            _selectedDashboardItems.Add(new DashboardItem(DbWatchName, "Datenbankstatus", true));
            _selectedDashboardItems.Add(new DashboardItem(PortalStatusName, "OneClick-Status", true));
            _selectedDashboardItems.Add(new DashboardItem("MRUList", "Zuletzt aufgerufene Funktionen"));

            for (int i = 0; i < _selectedDashboardItems.Count; i++)
            {
                if (Application.Instance.SelectPluginByType(_selectedDashboardItems[i].Name) == null || !Application.Instance.PluginMeetsRequirements(_selectedDashboardItems[i].Name))
                {
                    _selectedDashboardItems.RemoveAt(i);
                    // Steps back after RemoveAt so the element that moved into this index is
                    // checked too: if DBWatch is removed at 0, i goes to -1 and then 0, where
                    // Portalstatus now sits.
                    i--;
                }
            }
        }

        /// <summary>
        /// Starts the final close round for all visible widgets. It stops the refresh timer for
        /// good by detaching its Tick handler, and it saves the layout before the close event goes
        /// out.
        /// </summary>
        public bool Close()
        {
            _closing = true;

            SetActionStart(DashboardUpdateEventArgs.UpdateType.Close, false);

            timerRefresh.Enabled = false;
            timerRefresh.Tick -= timerRefresh_Tick;

            try
            {
                widgetViewDashboard.SaveLayoutToXml(_widgetXmlPath);
            }
            catch (Exception ex)
            {
                StandardMessageBox.Show(this, @"Layout konnte nicht unter """ + _widgetXmlPath + @""" gespeichert werden: """ + ex + @"""", "EMT: Layout Speichern");
            }
            
            // With nothing to wait for, Close returns true at once and DashboardClosed is not
            // raised from here; a caller that opens a plugin tells the owner itself.
            if (_currentAction.ItemsToUpdateCount > 0)
            {
                // Widgets must still answer, so the close event goes out and false is returned;
                // the result handler finishes the close and raises DashboardClosed once the last
                // Delete arrives.
                PluginEventProvider.Instance.OnRaiseDashboardUpdateEvent(_currentAction.EventArgs);
                return !_closing;
            }

            return _closing;
        }

        /// <summary>
        /// Number of plugin results a round over all widgets expects: the visible items, less one
        /// when MRUList is selected, because it never answers. DBWatch, Portalstatus and MRUList
        /// all visible give 3 - 1 = 2, and MRUList alone gives 0. The one is taken off even when
        /// MRUList is hidden, so a hidden MRUList alone gives -1, which the clamp turns into 0.
        /// </summary>
        private int CalcItemsToUpdate()
        {
            var count = 0;
            count = _selectedDashboardItems.Any(x => x.Name.Equals("MRUList", StringComparison.InvariantCultureIgnoreCase)) ? _selectedDashboardItems.Count(x => !x.IsHidden) - 1 : _selectedDashboardItems.Count(x => !x.IsHidden);

            if (count < 0)
            {
                count = 0;
            }

            return count;
        }

        /// <summary>
        /// Opening a plugin only makes sense if an owner listens for DashboardClosed, because that
        /// owner does the actual opening after the close round. With nothing to wait for, the
        /// round ends at once and the owner is told here.
        /// </summary>
        private void OpenPlugin(string pluginTitle)
        {
            if (DashboardClosed != null)
            {
                _pluginTypeToOpen = pluginTitle;
                if (Close())
                    DashboardClosed.Invoke(this, new DashboardClosedEventArgs(_pluginTypeToOpen, _pluginPathToOpen));
            }
        }

        /// <summary>
        /// Same flow as OpenPlugin, for a recently used entry known by its path; the type field
        /// keeps whatever OpenPlugin last stored.
        /// </summary>
        private void OpenPluginByPath(string pluginPath)
        {
            if (DashboardClosed != null)
            {
                _pluginPathToOpen = pluginPath;
                if (Close())
                    DashboardClosed.Invoke(this, new DashboardClosedEventArgs(_pluginTypeToOpen, _pluginPathToOpen));
            }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Detaches from the application-wide result event after disposing, so later plugin results
        /// no longer reach this control through the consumer's reference to it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);

            Application.Instance.PluginEventConsumer.PluginResultSent -= PluginEventConsumer_OnPluginResultSent;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Supplies a document's control when the widget view asks for it. The document is matched
        /// to its selection entry and plugin by Tag. Its IsHidden flag is cleared here and set
        /// again when no plugin control can be shown, and that flag decides whether
        /// CalcItemsToUpdate counts the item.
        /// </summary>
        private void widgetView1_QueryControl(object sender, QueryControlEventArgs e)
        {
            if (_selectedDashboardItems.Count > 0)
            {
                var plugin = Application.Instance.SelectPluginByType(e.Document.Tag.ToString());

                var item = _selectedDashboardItems.FirstOrDefault(x => x.Name.Equals(e.Document.Tag.ToString(), StringComparison.InvariantCultureIgnoreCase));

                if (item != null)
                {
                    item.IsHidden = false;
                }

                // The MRU list is built locally, and any header button it carries is hidden
                // because it has no plugin to open.
                if (e.Document.ControlName.Equals("MRUList", StringComparison.InvariantCultureIgnoreCase))
                {
                    e.Control = ShowMruList();
                    if ((e.Document as Document).CustomHeaderButtons.Any())
                    {
                        (e.Document as Document).CustomHeaderButtons[0].Properties.Visible = false;
                    }
                }
                else
                {
                    if (plugin != null)
                    {
                        if (Application.Instance.PluginMeetsRequirements(e.Document.Tag.ToString()))
                        {
                            // The plugin builds its dashboard-view control, and it is initialized
                            // only when a control came back.
                            var control = plugin.CreateUserControl(new PluginStartData(PluginEnums.PluginView.DashBoard));
                            if (control != null)
                            {
                                plugin.Initialize();
                                e.Control = control;
                            }
                        }
                        else
                        {
                            // A missing or unqualified plugin gets an empty hidden control, and
                            // the hidden flag keeps rounds from waiting for its result.
                            e.Control = new UserControl();
                            e.Control.Hide();
                            if (item != null)
                            {
                                item.IsHidden = true;
                            }
                        }
                    }
                    else
                    {
                        e.Control = new UserControl();
                        e.Control.Hide();
                        if (item != null)
                        {
                            item.IsHidden = true;
                        }
                    }
                }

                // The view gets a control in every case, including when a plugin returned none.
                if (e.Control == null)
                {
                    e.Control = new UserControl();
                }

                // The first refresh round waits until the last document in the collection is
                // queried, so every IsHidden flag is settled before CalcItemsToUpdate counts them.
                if (widgetViewDashboard.Documents.IndexOf(e.Document) == widgetViewDashboard.Documents.Count - 1)
                {
                    if (CalcItemsToUpdate() > 0)
                    {
                        SetActionStart(DashboardUpdateEventArgs.UpdateType.Refresh, false);
                        PluginEventProvider.Instance.OnRaiseDashboardUpdateEvent(_currentAction.EventArgs);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the MRU widget: a scrollable control holding a table that grows by rows. With no
        /// recently used plugins it shows one grey notice row; otherwise each entry becomes a green
        /// row labelled "category - name", plus " : subname" when there is one.
        /// </summary>
        private XtraUserControl ShowMruList()
        {
            var ctrl = new XtraUserControl();
            ctrl.Dock = DockStyle.Fill;
            ctrl.AutoSizeMode = AutoSizeMode.GrowOnly;
            ctrl.AutoScroll = true;

            var tblPnlLayout = new TableLayoutPanel();
            tblPnlLayout.CellBorderStyle = TableLayoutPanelCellBorderStyle.None;
            tblPnlLayout.Dock = DockStyle.Fill;
            tblPnlLayout.AutoScroll = true;
            tblPnlLayout.GrowStyle = TableLayoutPanelGrowStyle.AddRows;

            ctrl.Controls.Add(tblPnlLayout);

            PanelControl itemPnlCtrl = null;

            if (!Application.Instance.GlobalConfig.RecentlyUsedPlugins.Items.Any())
            {
                itemPnlCtrl = new PanelControl();
                itemPnlCtrl.BackColor = Color.Gray;
                itemPnlCtrl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;

                var labelCtrl = new LabelControl();
                labelCtrl.Text = @"Keine ausgeführten Funktionen gespeichert";
                labelCtrl.ForeColor = Color.White;
                labelCtrl.Font = new Font(itemPnlCtrl.Font.FontFamily, 12);
                labelCtrl.AutoEllipsis = true;
                labelCtrl.AutoSizeMode = LabelAutoSizeMode.None;

                // The label takes its measured text size, capped at 370 by 23; the panel is 425
                // wide and 6 pixels taller than the text, which leaves 3 pixels above and below
                // the label placed at (6, 3).
                Size size = TextUtils.GetStringSize(labelCtrl.CreateGraphics(), labelCtrl.Text, labelCtrl.Font);
                labelCtrl.Size = size;
                labelCtrl.MaximumSize = new Size(370, 23);
                itemPnlCtrl.Size = new Size(425, size.Height+6);
                itemPnlCtrl.Controls.Add(labelCtrl);
                labelCtrl.Location = new Point(6, 3);
                tblPnlLayout.Controls.Add(itemPnlCtrl, 0, 0);
            }
            else
            {
                int i = 0;
                foreach (string mruItem in Application.Instance.GlobalConfig.RecentlyUsedPlugins.Items)
                {
                    RibbonFormEnterpriseManagementTool.GetPluginInfoFromPath(mruItem, out var category, out var pluginName, out var windowMode, out var pluginSubName);
                    var pluginShortName = $"{PluginEnums.GetCategoryName(category)} - {pluginName}";
                    var subName = "";
                    if (!string.IsNullOrEmpty(pluginSubName))
                    {
                        subName = " : " + pluginSubName.Trim();
                    }

                    itemPnlCtrl = new PanelControl();
                    itemPnlCtrl.BackColor = Color.LimeGreen;
                    itemPnlCtrl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                    // Panel and label both carry the MRU path in Tag and share the click handler,
                    // so a click anywhere on the row opens the entry.
                    itemPnlCtrl.Click += mruItem_Click;
                    itemPnlCtrl.Tag = mruItem;

                    var labelCtrl = new LabelControl();
                    labelCtrl.Text = pluginShortName + subName;
                    labelCtrl.ForeColor = Color.White;
                    labelCtrl.Font = new Font(itemPnlCtrl.Font.FontFamily, 12);
                    labelCtrl.AutoEllipsis = true;
                    labelCtrl.AutoSizeMode = LabelAutoSizeMode.None;
                    labelCtrl.Click += mruItem_Click;
                    labelCtrl.Tag = mruItem;

                    Size size = TextUtils.GetStringSize(labelCtrl.CreateGraphics(), labelCtrl.Text, labelCtrl.Font);
                    labelCtrl.Size = size;
                    labelCtrl.MaximumSize = new Size(370, 23);
                    itemPnlCtrl.Size = new Size(425, size.Height+6);
                    itemPnlCtrl.Controls.Add(labelCtrl);
                    labelCtrl.Location = new Point(6, 3);
                    // Each entry goes into the next row of column 0.
                    tblPnlLayout.Controls.Add(itemPnlCtrl, 0, i++);
                }
            }

            return ctrl;
        }

        /// <summary>
        /// Reads the MRU path from the Tag of the clicked panel or label; for any other sender the
        /// path stays empty and is still passed on.
        /// </summary>
        void mruItem_Click(object sender, EventArgs e)
        {
            string pluginPath = "";

            var labelCtrl = sender as PanelControl;
            if (labelCtrl == null)
            {
                var reflectionClickLabelCtrl = sender as LabelControl;
                if (reflectionClickLabelCtrl != null)
                {
                    pluginPath = reflectionClickLabelCtrl.Tag.ToString();
                }
            }
            else
            {
                pluginPath = labelCtrl.Tag.ToString();
            }

            OpenPluginByPath(pluginPath);
        }
          
        /// <summary>
        /// Asks the plugin of the given type to destroy its widget control and returns whether it
        /// did; an unknown type counts as done. Off the UI thread the call is marshalled with
        /// Invoke, which waits for it, and that path then returns true.
        /// </summary>
        private bool DestroyControl(String pluginType)
        {
            if (InvokeRequired)
            {
                var d = new DestroyControlCallback(DestroyControl);
                Invoke(d, new object[] {pluginType});
            }
            else
            {
                IEnterpriseManagerPlugin plugin = Application.Instance.SelectPluginByType(pluginType);

                if (plugin != null)
                {
                    return plugin.TryDestroyUserControl();
                }
            }

            return true;
        }

        /// <summary>
        /// Opens the plugin behind a widget's header button, whose document Tag holds the plugin
        /// type; the timer is stopped first so no refresh starts before the close round.
        /// </summary>
        private void documentDatabase_CustomButtonClick(object sender, ButtonEventArgs e)
        {
            var doc = sender as Document;
            if (doc != null)
            {
                timerRefresh.Stop();
                OpenPlugin(doc.Tag.ToString());
            }
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            RefreshWidgets();
        }

        /// <summary>
        /// Starts a refresh round for all visible widgets, from the timer or the refresh button.
        /// Only SetActionEnd restarts the timer, so the next automatic refresh comes 60 seconds
        /// after the previous round ended, not after it began.
        /// </summary>
        private void RefreshWidgets()
        {
            timerRefresh.Stop();

            SetActionStart(DashboardUpdateEventArgs.UpdateType.Refresh, false);
            // With no visible reporting widgets, no event is raised, and the round ends at once.
            if (_currentAction.ItemsToUpdateCount > 0)
            {
                PluginEventProvider.Instance.OnRaiseDashboardUpdateEvent(_currentAction.EventArgs);
            }
            else
            {
                SetActionEnd();
            }
        }

        /// <summary>
        /// Lets the user change the widget selection. Yes deactivates the dashboard: items left out
        /// of the dialog's selection are closed, the MRU list directly and plugin widgets through a
        /// close round that, with _deactivate set, closes the dashboard when it ends. OK applies
        /// the changes: new items get documents at once, and dropped plugin widgets are closed
        /// through a round followed by a refresh.
        /// </summary>
        private void barLargeButtonItemItemSelection_ItemClick(object sender, ItemClickEventArgs e)
        {
            timerRefresh.Stop();
            using (var dashboardItemSelection = new DashboardItemSelection(_selectedDashboardItems))
            {
                DialogResult dlg = dashboardItemSelection.ShowDialog(this);

                if (dlg == DialogResult.Yes)
                {
                    Application.Instance.GlobalConfig.ShowDashboard = false;
                    // Items in the current selection but not in the dialog's, compared with Except
                    // and so by DashboardItem's equality.
                    var selected = _selectedDashboardItems.Except(dashboardItemSelection.SelectedItems).ToList();

                    if (selected.Any())
                    {
                        var names = new List<string>();
                        foreach (var item in selected)
                        {
                            if (item.Name.Equals("MRUList", StringComparison.InvariantCultureIgnoreCase))
                            {
                                DeleteItem(item.Name);
                            }
                            else
                            {
                                names.Add(item.Name);
                            }
                        }

                        if (names.Count > 0)
                        {
                            _deactivate = true;
                            SetActionStart(DashboardUpdateEventArgs.UpdateType.Close, true, names);
                            PluginEventProvider.Instance.OnRaiseDashboardUpdateEvent(_currentAction.EventArgs);

                            return;
                        }
                    }

                    // Without plugin widgets to answer, the dashboard closes at once.
                    if (Close())
                    {
                        DashboardClosed.Invoke(this, new DashboardClosedEventArgs(_pluginTypeToOpen, _pluginPathToOpen));
                    }
                }
                else if (dlg == DialogResult.OK)
                {
                    var toAdd = dashboardItemSelection.SelectedItems.Except(_selectedDashboardItems).ToList();
                    var toRemove = _selectedDashboardItems.Except(dashboardItemSelection.SelectedItems).ToList();

                    foreach (var item in toAdd)
                    {
                        AddNewDocument(item);
                        // The document is added first; its control and the item's hidden flag are
                        // settled later, when the view queries the document.
                        _selectedDashboardItems.Add(item);
                    }

                    if (toRemove.Any())
                    {
                        var names = new List<string>();
                        foreach (var item in toRemove)
                        {
                            if (item.Name.Equals("MRUList", StringComparison.InvariantCultureIgnoreCase))
                            {
                                DeleteItem(item.Name);
                            }
                            else
                            {
                                names.Add(item.Name);
                            }
                        }

                        if (names.Count > 0)
                        {
                            SetActionStart(DashboardUpdateEventArgs.UpdateType.Close, true, names);
                            PluginEventProvider.Instance.OnRaiseDashboardUpdateEvent(_currentAction.EventArgs);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates the document for an item. Tag and ControlName both hold the item name, which is
        /// how every lookup finds the document and how QueryControl finds the plugin. Plugin
        /// widgets get one header button, the one at index 0 that SetActionStart and SetActionEnd
        /// switch off and on; the MRU list gets none.
        /// </summary>
        private void AddNewDocument(DashboardItem item)
        {
            var doc = new Document();
            doc.Caption = item.Title;
            doc.Tag = item.Name;
            doc.ControlName = item.Name;
            if (!item.Name.Equals("MRUList", StringComparison.InvariantCultureIgnoreCase))
            {
                doc.CustomHeaderButtons.AddRange(new IButton[] { new CustomHeaderButton("Plugin öffnen", ButtonStyle.PushButton), });
                doc.CustomButtonClick += Doc_CustomButtonClick;
            }
            doc.Properties.AllowClose = _allowConfig ? DefaultBoolean.True : DefaultBoolean.False;
            doc.Properties.AllowFloat = DefaultBoolean.False;

            widgetViewDashboard.Documents.Add(doc);
        }

        /// <summary>
        /// Releases the control the view loaded for the document before removing the document,
        /// which is matched by Tag regardless of case.
        /// </summary>
        private void RemoveDocument(DashboardItem item)
        {
            var doc = widgetViewDashboard.Documents.FirstOrDefault(x => x.Tag.ToString().Equals(item.Name, StringComparison.InvariantCultureIgnoreCase));

            if (doc != null)
            {
                widgetViewDashboard.ReleaseDeferredLoadControl(doc);
                widgetViewDashboard.Documents.Remove(doc);
            }
        }

        /// <summary>
        /// Handler AddNewDocument attaches to the "Plugin öffnen" header button; the timer is
        /// stopped before the plugin is opened.
        /// </summary>
        private void Doc_CustomButtonClick(object sender, ButtonEventArgs e)
        {
            var doc = sender as Document;
            if (doc != null)
            {
                timerRefresh.Stop();
                OpenPlugin(doc.Tag.ToString());
            }
        }

        /// <summary>
        /// Starts a close round for a single plugin widget, with no follow-up refresh, and only
        /// when no other round is waiting for results; otherwise the request is dropped. The MRU
        /// list is skipped because it never answers.
        /// </summary>
        private void CloseDocument(BaseDocument doc)
        {
            if (_currentAction.ItemsToUpdateCount == 0)
            {
                var pluginType = doc.Tag.ToString();
                if (!pluginType.Equals("MRUList", StringComparison.InvariantCultureIgnoreCase))
                {
                    SetActionStart(DashboardUpdateEventArgs.UpdateType.Close, false, new List<string>() { pluginType });
                    PluginEventProvider.Instance.OnRaiseDashboardUpdateEvent(_currentAction.EventArgs);
                }
            }
        }

        /// <summary>
        /// Begins a round: the new action takes its fallback count from CalcItemsToUpdate, the
        /// timer stops, and the toolbar buttons and each widget's first header button stay disabled
        /// until SetActionEnd. A progress message goes out only when results are expected, and a
        /// close without items means the whole dashboard.
        /// </summary>
        private void SetActionStart(DashboardUpdateEventArgs.UpdateType type, bool followWithUpdate, List<string> items = null)
        {
            _isInUpdate = true;
            _currentAction = new DashboardAction(type, items, CalcItemsToUpdate(), followWithUpdate);

            timerRefresh.Stop();
            timerRefresh.Enabled = false;

            barLargeButtonItemItemSelection.Enabled = barLargeButtonItemRefresh.Enabled = false;

            foreach (Document doc in widgetViewDashboard.Documents)
            {
                if (doc.CustomHeaderButtons.Any())
                {
                    doc.CustomHeaderButtons[0].Properties.Enabled = false;
                }
            }

            if (_currentAction.ItemsToUpdateCount > 0)
            {
                switch (_currentAction.EventArgs.Type)
                {
                    case DashboardUpdateEventArgs.UpdateType.Close:
                        if (!_currentAction.EventArgs.Items.Any())
                        {
                            PluginEventProvider.Instance.OnRaiseProgressEvent(new ProgressValueEventArgs(-1, "Dashboard wird geschlossen..."));
                        }
                        else
                        {
                            PluginEventProvider.Instance.OnRaiseProgressEvent(new ProgressValueEventArgs(-1, "Widget/s wird/werden geschlossen..."));
                        }

                        break;
                    case DashboardUpdateEventArgs.UpdateType.Refresh:
                        PluginEventProvider.Instance.OnRaiseProgressEvent(new ProgressValueEventArgs(-1, "Dashboard wird aktualisiert..."));
                        break;
                }
            }
        }

        /// <summary>
        /// Ends a round. Unless the dashboard is closing, the buttons are re-enabled, the progress
        /// display is cleared and the timer restarted; while closing, everything stays disabled.
        /// </summary>
        private void SetActionEnd()
        {
            if (!_closing)
            {
                barLargeButtonItemItemSelection.Enabled = barLargeButtonItemRefresh.Enabled = true;

                foreach (Document doc in widgetViewDashboard.Documents)
                {
                    if (doc.CustomHeaderButtons.Any())
                    {
                        doc.CustomHeaderButtons[0].Properties.Enabled = true;
                    }
                }

                PluginEventProvider.Instance.OnRaiseProgressEvent(null);
                timerRefresh.Enabled = true;
                timerRefresh.Start();
            }

            _isInUpdate = false;
        }


        /// <summary>
        /// Handles a widget's close button. Closing the last remaining document asks whether to
        /// deactivate the dashboard, and No cancels. Otherwise a plugin widget's close is cancelled
        /// and handed to CloseDocument, so the document leaves only once its plugin answers Delete;
        /// the MRU list is deleted at once and allowed to close.
        /// </summary>
        private void widgetViewDashboard_DocumentClosing(object sender, DocumentCancelEventArgs e)
        {
            if (widgetViewDashboard.Documents.Count <= 1)
            {
                if (StandardMessageBox.Show(this,
                                            @"Es wurden alle Widgets abgewählt, soll die Dashboard-Anzeige deaktiviert werden? Sie können das Dashboard über die ""Globalen Einstellungen"" zu einem späteren Zeitpunkt wieder aktivieren.",
                                            @"EMT: Dashboard deaktiviert", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                            MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // Deactivation: the MRU list is deleted directly, and every plugin widget is
                    // closed in one round marked for a follow-up refresh, with _deactivate making
                    // the result handler close the dashboard when that round ends.
                    Application.Instance.GlobalConfig.ShowDashboard = false;
                    var names = new List<string>();
                    var selected = _selectedDashboardItems.ToList();
                    if (selected.Any())
                    {
                        foreach (var item in selected)
                        {
                            if (item.Name.Equals("MRUList", StringComparison.InvariantCultureIgnoreCase))
                            {
                                DeleteItem(item.Name);
                            }
                            else
                            {
                                names.Add(item.Name);
                            }
                        }
                    }

                    _deactivate = true;
                    SetActionStart(DashboardUpdateEventArgs.UpdateType.Close, true, names);
                    PluginEventProvider.Instance.OnRaiseDashboardUpdateEvent(_currentAction.EventArgs);

                    // The MRU list sends no result, so with no plugin widget to wait for the
                    // dashboard closes here.
                    if (_currentAction.ItemsToUpdateCount == 0 && Close())
                    {
                        DashboardClosed.Invoke(this, new DashboardClosedEventArgs(_pluginTypeToOpen, _pluginPathToOpen));
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else
            {
                if (!e.Document.Tag.ToString().Equals("MRUList", StringComparison.InvariantCultureIgnoreCase))
                {
                    e.Cancel = true;
                    CloseDocument(e.Document);
                }
                else
                {
                    DeleteItem(e.Document.Tag.ToString());
                }
            }
        }

        private void widgetViewDashboard_ControlReleasing(object sender, ControlReleasingEventArgs e)
        {
        }

        /// <summary>
        /// The button is disabled during rounds, so a manual refresh cannot overlap one.
        /// </summary>
        private void barLargeButtonItemRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            RefreshWidgets();
        }

        #endregion

        #region Designer

        private IContainer components;
        private DocumentManager documentManagerWidgets;
        private WidgetView widgetViewDashboard;
        private ImageCollection imageCollectionWidgets;
        private BarAndDockingController barAndDockingController1;
        /// <summary>
        /// Refresh timer with a 60000 ms interval; SetActionStart stops it and SetActionEnd
        /// restarts it.
        /// </summary>
        private System.Windows.Forms.Timer timerRefresh;
        private BarDockControl barDockControlLeft;
        private BarManager barManagerMainbar;
        private Bar barMain;
        private BarLargeButtonItem barLargeButtonItemItemSelection;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlRight;
        private ImageCollection imageCollectionBar;
        private ColumnDefinition columnDefinition1;
        private ColumnDefinition columnDefinition2;
        private RowDefinition rowDefinition1;
        private RowDefinition rowDefinition2;
        private StackGroup stackGroup1;
        private StackGroup stackGroup2;
        private BarLargeButtonItem barLargeButtonItemRefresh;

        /// <summary>
        /// Designer setup: the document manager hosts the widget view in this control, a toolbar
        /// holds the selection and refresh buttons, and the view's closing, control-query and
        /// release events and the timer's Tick are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new ComponentResourceManager(typeof(DashboardUserControl));
            documentManagerWidgets = new DocumentManager(components);
            barAndDockingController1 = new BarAndDockingController(components);
            imageCollectionWidgets = new ImageCollection(components);
            barManagerMainbar = new BarManager(components);
            barMain = new Bar();
            barLargeButtonItemItemSelection = new BarLargeButtonItem();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            imageCollectionBar = new ImageCollection(components);
            widgetViewDashboard = new WidgetView(components);
            columnDefinition1 = new ColumnDefinition();
            columnDefinition2 = new ColumnDefinition();
            rowDefinition1 = new RowDefinition();
            rowDefinition2 = new RowDefinition();
            stackGroup1 = new StackGroup(components);
            stackGroup2 = new StackGroup(components);
            timerRefresh = new System.Windows.Forms.Timer(components);
            barLargeButtonItemRefresh = new BarLargeButtonItem();
            ((ISupportInitialize)documentManagerWidgets).BeginInit();
            ((ISupportInitialize)barAndDockingController1).BeginInit();
            ((ISupportInitialize)imageCollectionWidgets).BeginInit();
            ((ISupportInitialize)barManagerMainbar).BeginInit();
            ((ISupportInitialize)imageCollectionBar).BeginInit();
            ((ISupportInitialize)widgetViewDashboard).BeginInit();
            ((ISupportInitialize)columnDefinition1).BeginInit();
            ((ISupportInitialize)columnDefinition2).BeginInit();
            ((ISupportInitialize)rowDefinition1).BeginInit();
            ((ISupportInitialize)rowDefinition2).BeginInit();
            ((ISupportInitialize)stackGroup1).BeginInit();
            ((ISupportInitialize)stackGroup2).BeginInit();
            SuspendLayout();

            // documentManagerWidgets
            documentManagerWidgets.BarAndDockingController = barAndDockingController1;
            documentManagerWidgets.ContainerControl = this;
            documentManagerWidgets.Images = imageCollectionWidgets;
            documentManagerWidgets.MenuManager = barManagerMainbar;
            documentManagerWidgets.ShowThumbnailsInTaskBar = DefaultBoolean.False;
            documentManagerWidgets.View = widgetViewDashboard;
            documentManagerWidgets.ViewCollection.AddRange(new BaseView[] { widgetViewDashboard });

            // barAndDockingController1
            barAndDockingController1.AppearancesDocumentManager.View.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            barAndDockingController1.LookAndFeel.SkinName = "Office 2013 Light Gray";
            barAndDockingController1.LookAndFeel.UseDefaultLookAndFeel = false;
            barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            barAndDockingController1.PropertiesBar.DefaultGlyphSize = new Size(16, 16);
            barAndDockingController1.PropertiesBar.DefaultLargeGlyphSize = new Size(32, 32);

            // imageCollectionWidgets
            imageCollectionWidgets.ImageSize = new Size(24, 24);
            imageCollectionWidgets.ImageStream = (ImageCollectionStreamer)resources.GetObject("imageCollectionWidgets.ImageStream");
            imageCollectionWidgets.Images.SetKeyName(0, "Warnung.png");
            imageCollectionWidgets.Images.SetKeyName(1, "Stop.png");

            // barManagerMainbar
            barManagerMainbar.AllowCustomization = false;
            barManagerMainbar.Bars.AddRange(new Bar[] { barMain });
            barManagerMainbar.Controller = barAndDockingController1;
            barManagerMainbar.DockControls.Add(barDockControlTop);
            barManagerMainbar.DockControls.Add(barDockControlBottom);
            barManagerMainbar.DockControls.Add(barDockControlLeft);
            barManagerMainbar.DockControls.Add(barDockControlRight);
            barManagerMainbar.Form = this;
            barManagerMainbar.Images = imageCollectionBar;
            barManagerMainbar.Items.AddRange(new BarItem[] { barLargeButtonItemItemSelection, barLargeButtonItemRefresh });
            barManagerMainbar.MainMenu = barMain;
            barManagerMainbar.MaxItemId = 2;

            // barMain
            barMain.BarName = "Main menu";
            barMain.DockCol = 0;
            barMain.DockRow = 0;
            barMain.DockStyle = BarDockStyle.Top;
            barMain.LinksPersistInfo.AddRange(new LinkPersistInfo[]
            {
                new LinkPersistInfo(barLargeButtonItemItemSelection),
                new LinkPersistInfo(barLargeButtonItemRefresh)
            });
            barMain.OptionsBar.AllowQuickCustomization = false;
            barMain.OptionsBar.DisableCustomization = true;
            barMain.OptionsBar.DrawDragBorder = false;
            barMain.OptionsBar.MultiLine = true;
            barMain.OptionsBar.UseWholeRow = true;
            barMain.Text = "Main menu";

            // barLargeButtonItemItemSelection
            barLargeButtonItemItemSelection.Caption = "Widgets auswählen";
            barLargeButtonItemItemSelection.Id = 0;
            barLargeButtonItemItemSelection.ImageOptions.ImageIndex = 0;
            barLargeButtonItemItemSelection.Name = "barLargeButtonItemItemSelection";
            barLargeButtonItemItemSelection.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            barLargeButtonItemItemSelection.ItemClick += barLargeButtonItemItemSelection_ItemClick;

            // barDockControlTop
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Manager = barManagerMainbar;
            barDockControlTop.Size = new Size(1151, 44);

            // barDockControlBottom
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 568);
            barDockControlBottom.Manager = barManagerMainbar;
            barDockControlBottom.Size = new Size(1151, 0);

            // barDockControlLeft
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 44);
            barDockControlLeft.Manager = barManagerMainbar;
            barDockControlLeft.Size = new Size(0, 524);

            // barDockControlRight
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(1151, 44);
            barDockControlRight.Manager = barManagerMainbar;
            barDockControlRight.Size = new Size(0, 524);

            // imageCollectionBar
            imageCollectionBar.ImageStream = (ImageCollectionStreamer)resources.GetObject("imageCollectionBar.ImageStream");
            imageCollectionBar.Images.SetKeyName(0, "anlagen.png");
            imageCollectionBar.Images.SetKeyName(1, "Auswertung.png");
            imageCollectionBar.Images.SetKeyName(2, "Refresh.png");

            // widgetViewDashboard
            widgetViewDashboard.Columns.AddRange(new ColumnDefinition[] { columnDefinition1, columnDefinition2 });
            widgetViewDashboard.DocumentSpacing = 2;
            widgetViewDashboard.LayoutMode = LayoutMode.FreeLayout;
            widgetViewDashboard.Orientation = Orientation.Horizontal;
            widgetViewDashboard.RootContainer.Element = null;
            widgetViewDashboard.Rows.AddRange(new RowDefinition[] { rowDefinition1, rowDefinition2 });
            widgetViewDashboard.StackGroups.AddRange(new StackGroup[] { stackGroup1, stackGroup2 });
            widgetViewDashboard.DocumentClosing += widgetViewDashboard_DocumentClosing;
            widgetViewDashboard.QueryControl += widgetView1_QueryControl;
            widgetViewDashboard.ControlReleasing += widgetViewDashboard_ControlReleasing;

            // stackGroup1
            stackGroup1.Length.UnitValue = 1.5D;
            stackGroup1.Properties.Capacity = 1;

            // stackGroup2
            stackGroup2.Properties.Capacity = 2;

            // timerRefresh
            timerRefresh.Interval = 60000;
            timerRefresh.Tick += timerRefresh_Tick;

            // barLargeButtonItemRefresh
            barLargeButtonItemRefresh.Caption = "Aktualisieren";
            barLargeButtonItemRefresh.Id = 1;
            barLargeButtonItemRefresh.ImageOptions.ImageIndex = 2;
            barLargeButtonItemRefresh.Name = "barLargeButtonItemRefresh";
            barLargeButtonItemRefresh.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            barLargeButtonItemRefresh.ItemClick += barLargeButtonItemRefresh_ItemClick;

            // DashboardUserControl
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            LookAndFeel.SkinName = "VS2010";
            LookAndFeel.Style = LookAndFeelStyle.Flat;
            Name = "DashboardUserControl";
            Size = new Size(1151, 568);
            ((ISupportInitialize)documentManagerWidgets).EndInit();
            ((ISupportInitialize)barAndDockingController1).EndInit();
            ((ISupportInitialize)imageCollectionWidgets).EndInit();
            ((ISupportInitialize)barManagerMainbar).EndInit();
            ((ISupportInitialize)imageCollectionBar).EndInit();
            ((ISupportInitialize)widgetViewDashboard).EndInit();
            ((ISupportInitialize)columnDefinition1).EndInit();
            ((ISupportInitialize)columnDefinition2).EndInit();
            ((ISupportInitialize)rowDefinition1).EndInit();
            ((ISupportInitialize)rowDefinition2).EndInit();
            ((ISupportInitialize)stackGroup1).EndInit();
            ((ISupportInitialize)stackGroup2).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
