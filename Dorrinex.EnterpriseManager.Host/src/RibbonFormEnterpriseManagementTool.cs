/*
 * Hosts the plugin-based management tool in a ribbon window. Each plugin category gets a dock
 * panel with a tree list, and the chosen plugin's user control is shown in the central client
 * panel. Load hooks the framework's progress and command events, loads plugins and configurations,
 * and hands the chosen configuration to SetCurrentConfiguration. That method rebuilds the category
 * panels through SetupGuiMode and InitTreeList and enables ribbon items from their ControlTrait
 * tags. Switching plugin, configuration or feature level first closes the open plugin and then the
 * dashboard. If the dashboard refuses to close, a ContinueAction is stored and replayed when the
 * dashboard reports it has closed.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Dorrinex.EnterpriseManager.Foundation.Framework;
using Dorrinex.EnterpriseManager.Foundation.Framework.Tools;
using Dorrinex.EnterpriseManager.Foundation.Plugin;
using Dorrinex.EnterpriseManager.Foundation.UI;
using Dorrinex.EnterpriseManager.Host;
using Dorrinex.EnterpriseManager.Host.Properties;
using DevExpress.Skins;
using DevExpress.UserSkins.Dorrinex;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking.Helpers;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.ViewInfo;
using ModeManager = Dorrinex.EnterpriseManager.Foundation.Framework.ModeManager;
using Application = Dorrinex.EnterpriseManager.Foundation.Framework.Application;

namespace Dorrinex.EnterpriseManager.Host
{
    public class RibbonFormEnterpriseManagementTool : RibbonForm
    {
        // Speichert die aktuell gegebenen Voraussetzungen für das aktuelle System und den Installationspfad
        private Foundation.Plugin.PluginEnums.Prerequisites _currentlyMetPrereq = Foundation.Plugin.PluginEnums.Prerequisites.None;
        /// <summary>
        /// Set in InitializePluginsAndConfig from the directory of the executing assembly, checked
        /// against the installation layout.
        /// </summary>
        private bool _emtInDorrinexFolder;
        /// <summary>
        /// Tree node of the plugin whose user control now fills clientPanel, or null when no plugin
        /// is open. ShowPlugin sets it only after a control was created. CloseCurrentPlugin resets
        /// it to null. CustomDrawNodeCell paints this node in the selection colours.
        /// </summary>
        private TreeListNode _currentlyFocusedNode;
        /// <summary>
        /// Outer dock panel holding the category panels, assigned while InitTreeList builds them.
        /// ShowPlugin hides it when auto-hidden, SelectPluginView switches its active tab, and
        /// RefreshTreeLists walks its children.
        /// </summary>
        private DockPanel _containerPanel;
        /// <summary>
        /// Tab of the auto-hide container whose hint is on screen. Repeated mouse moves over the
        /// same tab do not show the hint again; leaving the container resets it to null.
        /// </summary>
        private DockPanel _currentHitTab;
        /// <summary>
        /// Passed to the constructor; when true, Load raises the feature level to ExpertMode before
        /// any plugins are loaded.
        /// </summary>
        private bool _startAsPremium;
        /// <summary>
        /// Set when FormClosing starts and reset by TryCloseHost, either when a busy plugin blocks
        /// the close or just before a deferred Close call.
        /// </summary>
        private bool _closing = false;
        /// <summary>
        /// Dashboard control now in clientPanel, or null. ShowDashboard creates it only while this
        /// is null, so at most one dashboard exists.
        /// </summary>
        private DashboardUserControl _dashboard;
        /// <summary>
        /// Action postponed because the dashboard could not close yet; _dashboard_DashboardClosed
        /// runs it once the dashboard has gone.
        /// </summary>
        private ContinueAction _continueAction;
        private BackgroundWorker _worker;
        private SplashForm _splash;
        /// <summary>
        /// Splash dialog started in the constructor and stopped at the end of a successful Load;
        /// its HintRandomizer also feeds the tips dialog.
        /// </summary>
        private SplashForm.SplashDialogStarter SplashScreen;

        private System.ComponentModel.IContainer components;
        private RibbonStatusBar ribbonStatusBar;
        private PanelControl clientPanel;
        private BarAndDockingController barAndDockingControllerPlugins;
        private DefaultBarAndDockingController defaultBarAndDockingControllerPlugins;
        private DockManager dockManagerPlugins;
        private ImageCollection imageCollectionTreeList16;
        private ApplicationMenu applicationMenuHost;
        private BindingSource bindingSourceDBAuswahl;
        private ImageCollection old_imageCollectionRibbonBar24;
        private RibbonControl ribbon;
        private BarButtonItem barButtonItemInformation;
        private BarEditItem barEditItemProgressBar;
        private RepositoryItemProgressBar repositoryItemProgressBarSteps;
        private RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private BarButtonItem barButtonItemPluginsAnzeigen;
        private RibbonPage ribbonPageDatenbanken;
        private RibbonPageGroup ribbonPageGroup1;
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit2;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit2View;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraRichEdit.Forms.Design.RepositoryItemDisplayFormat repositoryItemDisplayFormat1;
        private RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private RepositoryItemMemoEdit repositoryItemMemoEdit4;
        private RepositoryItemMemoEdit repositoryItemMemoEdit5;
        private BarButtonItem barButtonItemProgrammBeenden;
        private BarButtonItem barButtonItemPluginSchliesse;
        private BarButtonItem barButtonItemNeu;
        private BarEditItem barEditItem1;
        private RepositoryItemTextEdit repositoryItemTextEditSuchen;
        private BarButtonItem barButtonItemSuchen;
        private ImageCollection imageCollectionRibbonBar32;
        private BackgroundWorker backgroundWorkerShowProgress;
        private BarStaticItem barStaticItemPluginTitle;
        private RibbonPageGroup ribbonPageGroupPluginTitle;
        private BarButtonItem barButtonItemSettings;
        private RibbonPageGroup ribbonPageGroupSettings;
        private BarButtonItem barButtonItemSettingsGlobal;
        private RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBar1;
        private ToolTipController toolTipControllerTreeNodes;
        private BarButtonItem barButtonItemDatabases;
        private BarButtonItem barButtonItemLogs;
        private DockPanel dockPanelInstallation;
        private ControlContainer controlContainer1;
        private TreeList treeList1;
        private TreeListColumn treeListColumn1;
        /// <summary>
        /// 24-pixel images keyed by file name; category panels and plugin nodes look up their image
        /// by category name plus ".png".
        /// </summary>
        public ImageCollection imageCollection24;
        private DockPanel dockPanelHidden;
        private ControlContainer dockPanel3_Container;
        private TreeList treeListPlugins;
        private TreeListColumn treeListColumnBezeichnung;
        private BarSubItem barSubItemRecently;
        private BarSubItem barSubItemSettings;
        private BarStaticItem barStaticItemPluginName;
        private BarCheckItem barCheckItemExtended;
        private ControlContainer dockPanel2_Container;
        private TreeList treeList2;
        private TreeListColumn treeListColumn2;
        private DockPanel dockPanelDatabase;
        private BarButtonItem barButtonItemLogin;
        private BarStaticItem barStaticItemExpert;
        private DefaultToolTipController defaultToolTipController1;
        private ToolTipController toolTipController1;
        private BarButtonItem barButtonItemDashboard;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeelHost;
        private BarStaticItem barStaticItemActiveDatenbank;
        private BarButtonItem barButtonItemWizard;
        private BarButtonItem barButtonItemHelp;
        private BarButtonItem BarButtonItemTipps;

        /// <summary>
        /// Set in Load to Application.Instance. Every plugin, configuration, mode and feature-level
        /// query in this form goes through it, so no handler that uses it may run before Load.
        /// </summary>
        public Application Framework { get; set; }

        /// <summary>
        /// Deferred request replayed by _dashboard_DashboardClosed. The Data layout depends on
        /// Type: ShowPlugin carries { node, PluginStartData, PluginInitData }, SetConfig carries {
        /// Configuration }, and CloseHost and Relogin carry nothing.
        /// </summary>
        private class ContinueAction
        {
            public enum ContinueType
            {
                ShowPlugin,
                CloseHost,
                SetConfig,
                Relogin
            }

            public ContinueType Type { get; set; }
            public object[] Data { get; set; }

            public ContinueAction(ContinueType type, object[] data = null)
            {
                Type = type;
                Data = data;
            }
        }

        /// <summary>
        /// Stored in a ribbon item's Tag by SetControlTags. EnableAllButtons reads it to show an
        /// item only when the mode supports Functions, and to enable it only when
        /// UsagePrerequisites are met. Items without a tag get the default value, with both fields
        /// zero.
        /// </summary>
        private struct ControlTrait
        {
            public ModeManager.Functions Functions;
            public Foundation.Plugin.PluginEnums.Prerequisites UsagePrerequisites;

            public ControlTrait(ModeManager.Functions functions, PluginEnums.Prerequisites prerequisites)
            {
                Functions = functions;
                UsagePrerequisites = prerequisites;
            }
        }

        private delegate void ProgressChanged(object sender, ProgressValueEventArgs e);

        // If this form is used without Login, this path provides the directory.
        private string _akteLogPath = "";
        /// <summary>
        /// The splash is started first so it stays up while the skin is registered and the designer
        /// layout is built. The skin assembly must be registered before "Dorrinex" is set as the
        /// skin name, or the name cannot be resolved. SetControlTags runs after InitializeComponent
        /// because it tags ribbon items that only exist from then on.
        /// </summary>
        public RibbonFormEnterpriseManagementTool(bool startAsPremium = false, string akteLogPath = null)
        {
            SplashScreen = new SplashForm.SplashDialogStarter("Initialisierung...", Resources.wk_intro, null);
            SplashScreen.Start();

            _startAsPremium = startAsPremium;
            _akteLogPath = akteLogPath;
            SkinManager.Default.RegisterAssembly(typeof(StandardSkin).Assembly);
            SkinManager.EnableFormSkins();
            LookAndFeel.SkinName = "Dorrinex";
            InitializeComponent();
            SetControlTags();
        }
        /// <summary>
        /// Shown by CheckAndSetConfigurationPathAccess when the user cancels the network login for
        /// the installation path; the configuration is then used without remote access.
        /// </summary>
        private void ShowLoginCancelled()
        {
            StandardMessageBox.Show(this, "Der Netzwerklogin wurde abgebrochen. Da der Zugriff auf den Pfad nicht möglich ist, werden manche Plugins nicht funktionieren.", "EMT: Kein Zugriff", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Startup sequence. Every item is hidden and disabled first so nothing can be clicked
        /// before a configuration exists; SetCurrentConfiguration enables them again. A
        /// ReflectionTypeLoadException while loading plugin assemblies leaves the splash running
        /// and shows each loader error.
        /// </summary>
        private void RibbonFormEnterpriseManagementTool_Load(object sender, EventArgs e)
        {
            // With enable false the && short-circuits, so Framework, which is still null here, is
            // not touched except behind its own null check.
            EnableAllButtons(false);
            try
            {
                Framework = Application.Instance;

                // For premium use mode
                if (_startAsPremium)
                {
                    Framework.SetFeatureLevel(PluginEnums.FeatureLevel.ExpertMode);
                }

                // If Expert feature level was already active, change switch button caption
                if (Framework.Level.HasFlag(PluginEnums.FeatureLevel.ExpertMode))
                {
                    barButtonItemLogin.Caption = "EMT-Expert-Modus in normalen Modus umschalten.";
                }

                // Fill Tree of plugins
                Framework.PluginEventConsumer.ProgressValueChanged += PluginEventConsumer_ProgressValueChanged;
                Framework.PluginEventConsumer.PluginCommandSent += PluginEventConsumerOnPluginCommandSent;
                // Passes the synchronization context of the UI thread that runs Load to the event
                // provider.
                PluginEventProvider.SetSynchronizationContext(SynchronizationContext.Current);

                // MaxValue -1 makes the progress handler choose the marquee bar, and Value 0
                // starts it running. The Name-type info falls to the default case, so the status
                // caption reads "Plugins werden geladen.".
                ProgressValueEventArgs args = new ProgressValueEventArgs(0, new ProgressValueEventArgs.ProgressInfo(Foundation.Plugin.ProgressValueEventArgs.ProgressInfo.ProgressType.Name, "Plugins werden geladen."), 100, "");
                args.MaxValue = -1;
                PluginEventProvider.Instance.OnRaiseProgressEvent(args);
                // Clears the "initialising" text the designer puts into the status bar.
                barStaticItemPluginName.Caption = "";
                // Returns null when no configuration could be found; SetConfigAndTitle then warns
                // and closes the form.
                Configuration config = InitializePluginsAndConfig();
                SetConfigAndTitle(config);
                SplashScreen.Stop();
            }
            catch (ReflectionTypeLoadException exc)
            {
                // Loading plugin assemblies can fail for several types at once; each loader
                // exception is shown in its own message box.
                foreach (Exception ex in exc.LoaderExceptions)
                {
                    StandardMessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Only SelectFunction is acted on. The named plugin opens with its first GUI, and the
        /// command's Data is handed through as ExtraData.
        /// </summary>
        private void PluginEventConsumerOnPluginCommandSent(object sender, PluginCommandEventArgs e)
        {
            if (e.Command == PluginCommandEventArgs.PluginCommand.SelectFunction)
            {
                SelectPluginViewByType(e.PluginTypeName, new PluginStartData(PluginEnums.PluginView.FirstGUI, "") { ExtraData = e.Data }, null);
            }
        }

        private void RibbonFormEnterpriseManagementTool_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so F1 reaches the form even while a plugin
        /// control has the focus.
        /// </summary>
        private void RibbonFormEnterpriseManagementTool_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F1)
            {
                OpenHelp();
            }
        }

        /// <summary>
        /// Closing runs in two stages. The dashboard is closed first; if it refuses, the close is
        /// cancelled and a CloseHost action waits for the dashboard's closed event, which calls
        /// TryCloseHost(true) and so Close again. Then TryCloseHost closes the open plugin and
        /// saves the configurations. Its return value becomes e.Cancel, so a busy plugin keeps the
        /// window open.
        /// </summary>
        private void RibbonFormEnterpriseManagementTool_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A second close request while one is under way is cancelled and the user is told.
            if (_closing)
            {
                e.Cancel = true;
                StandardMessageBox.Show(this, "Die Anwendung wird gerade geschlossen.", "EMT schließen", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            EnableAllButtons(false);

            // Set before the dashboard and plugin are asked to close, so any close request made
            // while they answer is seen as a repeat.
            _closing = true;
            // Close Dashboard and all containing tools
            if (!CloseDashboard())
            {
                e.Cancel = true;
                _continueAction = new ContinueAction(ContinueAction.ContinueType.CloseHost);
                return;
            }

            // Close currently selected Plugin and all containing tools
            e.Cancel = TryCloseHost();
        }

        /// <summary>
        /// Puts a plugin at the top of the "recently used" submenu. The Tag path has the form
        /// "Category\Name[:Function]" and the caption "Category - Name[ : Function]". For example,
        /// ("Datenbank", "Pflege - Standard", "Abc") gives the path "Datenbank\Pflege -
        /// Standard:Abc" and the caption "Datenbank - Pflege - Standard : Abc". Entries are matched
        /// on category and name only, so reopening a plugin with another function replaces its
        /// entry instead of adding a second one.
        /// </summary>
        private void AddRecentlyUsedButton(string pluginCategory, string pluginName, string pluginFunction = "")
        {
            // For storing in xml config
            string path = pluginCategory.Trim() + "\\" + pluginName.Trim();
            string function = "";
            if (!String.IsNullOrEmpty(pluginFunction))
            {
                path += ":" + pluginFunction.Trim();
                function = " : " + pluginFunction.Trim();
            }

            // Visualisation in Ribbon
            string caption = String.Format("{0} - {1}", pluginCategory, pluginName);
            // Button name built from the caption without the function, so one ribbon item per
            // category and plugin is reused across different functions.
            string menuItem = "subItem" + caption;

            if (barSubItemRecently.ItemLinks.Count > 0)
            {
                // Check if item is already in recents
                int foundIndex = -1;
                foreach (BarItemLink itemLink in barSubItemRecently.ItemLinks)
                {
                    // Compares only the caption text before the first ':', which drops the " :
                    // Function" suffix added above.
                    if (itemLink.Item.Caption.Split(':')[0].Trim().Equals(caption))
                    {
                        foundIndex = barSubItemRecently.ItemLinks.IndexOf(itemLink);
                        break;
                    }
                }

                // Remove empty reference to plugin
                if (foundIndex > -1 && foundIndex < barSubItemRecently.ItemLinks.Count)
                {
                    barSubItemRecently.ItemLinks.RemoveAt(foundIndex);
                }

                // Check if Item already exists in ribbon menu items
                BarButtonItem recentBtnItem = null;
                foreach (BarItem ribbonItem in ribbon.Items)
                {
                    if (ribbonItem is BarButtonItem && ribbonItem.Name.Equals(menuItem))
                    {
                        recentBtnItem = ribbonItem as BarButtonItem;
                        break;
                    }
                }

                // No ribbon item with this name exists yet, so one is created and registered with
                // the ribbon before it can be linked into the submenu.
                if (recentBtnItem == null)
                {
                    // Create new button and move to first place in recently used items
                    recentBtnItem = new BarButtonItem();
                    recentBtnItem.Caption = caption + function;
                    recentBtnItem.Name = menuItem;
                    recentBtnItem.Tag = path;
                    recentBtnItem.ItemClick += RecentlyUsedButton_ItemClick;
                    ribbon.Items.Add(recentBtnItem);
                }

                // Inserting before link 0 needs an existing link. When the removal above emptied
                // the submenu, the block below adds the button instead.
                if (barSubItemRecently.ItemLinks.Count > 0)
                {
                    // Update item, since it is possible that pluginName appears with different plugin function
                    recentBtnItem.Caption = caption + function;
                    recentBtnItem.Name = menuItem;
                    recentBtnItem.Tag = path;

                    // Insert Item as the first place in Recently used items
                    barSubItemRecently.InsertItem(barSubItemRecently.ItemLinks[0], recentBtnItem);
                }
            }
            // Reached for an empty submenu, including one that the removal above just emptied; a
            // new button is created and added as the only entry.
            if (barSubItemRecently.ItemLinks.Count == 0)
            {
                // Create new button in Recently used group
                BarButtonItem button = new BarButtonItem();
                button.Caption = caption + function;
                button.Name = menuItem;
                button.Tag = path;
                button.ItemClick += RecentlyUsedButton_ItemClick;
                ribbon.Items.Add(button);
                barSubItemRecently.AddItem(button);
            }

            // Restrict number of buttons in group
            if (barSubItemRecently.ItemLinks.Count > MostRecentlyUsedList.MaxItems)
            {
                barSubItemRecently.ItemLinks.RemoveAt(barSubItemRecently.ItemLinks.Count - 1);
            }
        }

        /// <summary>
        /// Tag holds the "Category\Name[:Function]" path written by AddRecentlyUsedButton, which is
        /// parsed again to reopen the plugin.
        /// </summary>
        private void RecentlyUsedButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (e.Item != null)
            {
                SelectPluginViewByPath(e.Item.Tag.ToString());
            }
        }

        /// <summary>
        /// Splits a recently-used path back into its parts. The first segment before '\' is the
        /// category, and the last segment is "Name[:Function]". For example, "Datenbank\Pflege -
        /// Standard:Abc" gives category Datenbank, name "Pflege - Standard" and function "Abc". A
        /// path without '\' leaves every output at its default (Unknown, "", FirstGUI, "").
        /// pluginView is returned as FirstGUI in every case.
        /// </summary>
        public static void GetPluginInfoFromPath(string pluginPath, out PluginEnums.Categories pluginCategory, out string pluginName, out PluginEnums.PluginView pluginView, out string pluginFunction)
        {
            pluginCategory = PluginEnums.Categories.Unknown;
            pluginName = "";
            pluginView = PluginEnums.PluginView.FirstGUI;
            pluginFunction = "";

            string[] pathParts = pluginPath.Split('\\');
            // A single segment carries no category, so the defaults set above are returned.
            if (pathParts.Length > 1)
            {
                string[] strings = pathParts[pathParts.Length - 1].Split(':');
                if (strings.Length > 1)
                {
                    // Plugin function will always be the last string part
                    pluginFunction = strings[strings.Length - 1];
                }

                // The name is the text before the first ':'; with no ':' the whole last segment is
                // the name.
                pluginName = strings[0];
                pluginCategory = PluginEnums.GetCategoryFromName(pathParts[0]);
            }
        }

        // ------------------------------------------------------------------------------------
        // ShowPlugin - display the Plugin UserControl
        // ------------------------------------------------------------------------------------
        public void ShowPlugin(TreeListNode selectedNode, PluginStartData data, PluginInitData initData)
        {
            TreeList tree = selectedNode.TreeList;
            // Kept before closing because CloseCurrentPlugin sets _currentlyFocusedNode to null.
            var lastFocusedNode = _currentlyFocusedNode;

            if (tree.GetDataRecordByNode(selectedNode) is TreeItemNodePlugin plugin)
            {

                if (!String.IsNullOrEmpty(plugin.Type) && MeetsRequirements(plugin.Prerequisite))
                {
                    IEnterpriseManagerPlugin pluginModul = Framework.SelectPluginByType(plugin.Type);
                    if (pluginModul != null)
                    {
                        bool successfulClosing = true;

                        // Remove old Plugin
                        if (lastFocusedNode != null)
                        {
                            successfulClosing = CloseCurrentPlugin();
                            // Removes the focus frame only when the old node is in the same tree;
                            // a node in another category tree was already cleared by
                            // CloseCurrentPlugin.
                            if (successfulClosing && lastFocusedNode.TreeList.Equals(tree))
                            {
                                lastFocusedNode.TreeList.OptionsView.FocusRectStyle = DrawFocusRectStyle.None;
                            }
                        }

                        if (successfulClosing)
                        {
                            // A null event hides the progress bar; the next event then shows a
                            // marquee with the caption 'Plugin "<title>" wird geladen.' while the
                            // control is being built.
                            PluginEventProvider.Instance.OnRaiseProgressEvent(null);  // Clear current GUI Progress if exists.
                            PluginEventProvider.Instance.OnRaiseProgressEvent(new ProgressValueEventArgs(0, new ProgressValueEventArgs.ProgressInfo(Foundation.Plugin.ProgressValueEventArgs.ProgressInfo.ProgressType.Plugin, plugin.Title), 100, "") { MaxValue = -1 });
                            if (pluginModul.HasGUI)
                            {
                                // Has its own GUI
                                UserControl contentControl = pluginModul.CreateUserControl(data);
                                if (contentControl != null)
                                {
                                    // tree.Tag holds the category set in InitTreeList. Categories
                                    // flagged WithoutDatabases disable database selection while
                                    // their plugin is open.
                                    barButtonItemDatabases.Enabled = !((PluginEnums.Categories)tree.Tag).HasFlag(PluginEnums.Categories.WithoutDatabases);
                                    barStaticItemPluginName.Caption = String.Format("{0} - {1}", PluginEnums.GetCategoryName((PluginEnums.Categories)tree.Tag), plugin.Title);

                                    // Register in recently used list and serialize
                                    PluginSettings settings = pluginModul.GetSettings();
                                    // The function name is the first FunctionName value in the
                                    // plugin's settings, or "" when the plugin has no settings.
                                    // The same value goes to both the menu and the saved global
                                    // list.
                                    AddRecentlyUsedButton(PluginEnums.GetCategoryName((PluginEnums.Categories)tree.Tag), plugin.Title, settings != null ? settings[PluginSettingName.FunctionName].FirstOrDefault() : "");
                                    Application.Instance.GlobalConfig.RecentlyUsedPlugins.AddItem(PluginEnums.GetCategoryName((PluginEnums.Categories)tree.Tag) + "\\" + plugin.Title, settings != null ? settings[PluginSettingName.FunctionName].FirstOrDefault() : "");

                                    // If UserControl was successfully created, store as currently selected.
                                    tree.Invalidate();
                                    // An auto-hidden panel that is open would cover the plugin, so
                                    // its active child is hidden at once.
                                    if (_containerPanel.Visibility == DockVisibility.AutoHide)
                                    {
                                        _containerPanel.ActiveChild.HideImmediately();
                                    }

                                    // Only now does the node count as open; the focus styling
                                    // below marks it as the current plugin in its tree.
                                    _currentlyFocusedNode = selectedNode;
                                    tree.FocusedNode = _currentlyFocusedNode;
                                    _currentlyFocusedNode.TreeList.OptionsSelection.EnableAppearanceFocusedCell = _currentlyFocusedNode.TreeList.OptionsSelection.EnableAppearanceFocusedRow = true;
                                    _currentlyFocusedNode.TreeList.OptionsView.FocusRectStyle = DrawFocusRectStyle.RowFocus;
                                    if (lastFocusedNode != null)
                                    {
                                        // The previous tree is repainted so its old selection
                                        // colours from CustomDrawNodeCell go away.
                                        lastFocusedNode.TreeList.Refresh();
                                    }
                                    tree.Refresh();

                                    // Add UserControl to right panel and display
                                    contentControl.Dock = DockStyle.Fill;
                                    contentControl.Visible = true;
                                    clientPanel.Controls.Add(contentControl);
                                    contentControl.Parent = clientPanel;
                                }

                                // Initialize runs after the control is in place, and also when
                                // CreateUserControl returned null.
                                PluginEventProvider.Instance.OnRaiseProgressEvent(null); // Clear current GUI Progress if exists.
                                pluginModul.Initialize(initData);
                            }
                            else
                            {
                                // Has no UserControl, is purely action-based.
                                PluginEventProvider.Instance.OnRaiseProgressEvent(null);  // Clear current GUI Progress if exists.
                            }
                        }
                        else
                        {
                            // Could not close plugin
                            _currentlyFocusedNode.TreeList.FocusedNode = _currentlyFocusedNode;
                            StandardMessageBox.Show(this, "Es ist nicht möglich ein anderes Plugin zu öffnen, weil das aktuelle Plugin aufgrund eines laufenden Vorgangs nicht geschlossen werden kann.", "EMT: Plugin schließen", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Closes the open plugin and reports whether it could be closed. With no open plugin, or
        /// none resolvable from the focused node, it returns true without doing anything. When
        /// TryDestroyUserControl returns false the plugin is busy, nothing changes and false is
        /// returned. Otherwise the plugin control is removed and disposed, the ribbon state is
        /// cleared, the entry is recorded again if it has a function name, and the tree focus and
        /// _currentlyFocusedNode are reset.
        /// </summary>
        private bool CloseCurrentPlugin()
        {
            IEnterpriseManagerPlugin pluginModul = null;
            TreeItemNodePlugin plugin = null;
            if (_currentlyFocusedNode != null)
            {
                plugin = _currentlyFocusedNode.TreeList.GetDataRecordByNode(_currentlyFocusedNode) as TreeItemNodePlugin;
                if (plugin != null)
                {
                    pluginModul = Framework.SelectPluginByType(plugin.Type);
                }
            }

            bool successfulClosing = true;
            if (pluginModul != null)
            {
                UserControl contentControl = null;
                successfulClosing = pluginModul.TryDestroyUserControl();
                if (successfulClosing)
                {
                    // Remove right control panel and close plugin
                    if (clientPanel.Controls.Count > 0)
                    {
                        // The plugin control is expected at index 0, where ShowPlugin placed it as
                        // the panel's only child.
                        contentControl = clientPanel.Controls[0] as UserControl;
                        if (contentControl != null)
                        {
                            if (!contentControl.IsDisposed)
                            {
                                if (clientPanel.Controls.Count > 0)
                                {
                                    clientPanel.Controls.RemoveAt(0);
                                }

                                // Disposing releases the control's handles; the plugin module has
                                // already given up its control through TryDestroyUserControl.
                                contentControl.Dispose();
                            }
                        }
                    }
                    contentControl = null;

                    barButtonItemInformation.Down = false;
                    barStaticItemPluginTitle.Caption = "";

                    // Register in recently used list and serialize
                    PluginSettings settings = pluginModul.GetSettings();
                    // Re-recording on close keeps the function the plugin ended with; plugins
                    // without a function name are left as they were recorded on opening.
                    if ((settings != null) && !String.IsNullOrEmpty(settings[PluginSettingName.FunctionName].FirstOrDefault()))
                    {
                        AddRecentlyUsedButton(PluginEnums.GetCategoryName((PluginEnums.Categories)_currentlyFocusedNode.TreeList.Tag), plugin.Title, settings?[PluginSettingName.FunctionName].FirstOrDefault());
                        Framework.GlobalConfig.RecentlyUsedPlugins.AddItem(PluginEnums.GetCategoryName((PluginEnums.Categories)_currentlyFocusedNode.TreeList.Tag) + "\\" + plugin.Title, settings?[PluginSettingName.FunctionName].FirstOrDefault());
                    }

                    // Resetting focus and the focus appearance keeps the closed plugin from still
                    // looking selected in its tree.
                    _currentlyFocusedNode.TreeList.SetFocusedNode(null);
                    _currentlyFocusedNode.TreeList.FocusedNode = null;
                    _currentlyFocusedNode.TreeList.OptionsSelection.EnableAppearanceFocusedCell = _currentlyFocusedNode.TreeList.OptionsSelection.EnableAppearanceFocusedRow = false;
                    _currentlyFocusedNode.TreeList.OptionsView.FocusRectStyle = DrawFocusRectStyle.None;
                    _currentlyFocusedNode = null;
                }
            }

            return successfulClosing;
        }

        /// <summary>
        /// The framework resolves the type to its tree node and writes the node's category into the
        /// ref argument; an unknown type does nothing. The plugin is then opened through the same
        /// title lookup as every other path.
        /// </summary>
        private void SelectPluginViewByType(string pluginType, PluginStartData data, PluginInitData initData = null)
        {
            PluginEnums.Categories category = PluginEnums.Categories.Unknown;
            var node = Framework.GetPluginNodeByType(pluginType, ref category);
            if (node != null)
            {
                SelectPluginView(category, node.Title, data, initData);
            }
        }

        /// <summary>
        /// Used for recently used entries and fixed defaults. The path only gives category, title
        /// and function; the view from GetPluginInfoFromPath is FirstGUI.
        /// </summary>
        private void SelectPluginViewByPath(string pluginPath)
        {
            PluginEnums.Categories category = PluginEnums.Categories.Unknown;
            string title = "";
            PluginEnums.PluginView view = PluginEnums.PluginView.Unknown;
            string funcName = "";

            GetPluginInfoFromPath(pluginPath, out category, out title, out view, out funcName);
            var startData = new PluginStartData(view, funcName);

            SelectPluginView(category, title, startData);
        }
        /// <summary>
        /// Opens a plugin by category and node title. It finds the category's dock panel through
        /// its Tag and switches to that tab when the view is known. It looks up a top-level node
        /// whose text equals the title and checks the prerequisites and the mode. It then records
        /// the plugin as recently used and closes the dashboard unless startData asks to keep it.
        /// If the dashboard refuses, the opening is deferred as a ShowPlugin action.
        /// </summary>
        private void SelectPluginView(PluginEnums.Categories category, string title, PluginStartData startData, PluginInitData initData = null)
        {
            // Panel Tags are set in InitTreeList to the category enum value; untagged panels are
            // skipped.
            var containerPanel = dockManagerPlugins.Panels.Cast<DockPanel>().Where(panel => panel.Tag != null && (PluginEnums.Categories)panel.Tag == category).FirstOrDefault();
            if (containerPanel != null)
            {
                // Enable active panel
                if (_containerPanel.HasChildren && startData.View != PluginEnums.PluginView.Unknown)
                {
                    _containerPanel.ActiveChild = containerPanel;
                }

                // Get node
                if (containerPanel.Controls.Count > 0)
                {
                    var baseControl = containerPanel.Controls[0];
                    if (baseControl != null)
                    {
                        // The panel's first control is its container, whose first child is the
                        // TreeList added in InitTreeList.
                        if (baseControl.Controls[0] is TreeList tree)
                        {
                            // Only root nodes are searched, matched on the text of the first
                            // column.
                            TreeListNode node = tree.Nodes.Cast<TreeListNode>().Where(listNode => listNode.GetDisplayText(0).Equals(title)).FirstOrDefault();
                            if (node != null)
                            {
                                // Select and edit plugin view
                                var treeItem = tree.GetDataRecordByNode(node) as TreeItemNodePlugin;
                                if (treeItem != null && MeetsRequirements(treeItem.Prerequisite))
                                {
                                    if (Framework.ModeManager.IsSupported(category))
                                    {
                                        // Register in recently used list and serialize
                                        AddRecentlyUsedButton(PluginEnums.GetCategoryName(category), title, startData.InternalFunctionName);
                                        Application.Instance.GlobalConfig.RecentlyUsedPlugins.AddItem(PluginEnums.GetCategoryName(category) + "\\" + title, startData.InternalFunctionName);

                                        if (startData.View != PluginEnums.PluginView.Unknown)
                                        {
                                            tree.SetFocusedNode(node);
                                        }

                                        // LeaveDashboardOpen skips the dashboard check, so the
                                        // plugin opens while the dashboard is still in
                                        // clientPanel.
                                        if (!startData.LeaveDashboardOpen && !CloseDashboard())
                                        {
                                            // Set Action to perform after dashboard has closed and return;
                                            _continueAction = new ContinueAction(ContinueAction.ContinueType.ShowPlugin, new object[] { node, startData, initData });
                                            return;
                                        }

                                        // Do default actions
                                        ShowPlugin(node, startData, initData);
                                    }
                                    else
                                    {
                                        StandardMessageBox.Show(this, $"Das Plugin kann nicht benutzt werden, da der Modus \"{Framework.ModeManager.GetModeName()}\" es nicht unterstützt.", "EMT: Plugin Laden nicht erlaubt", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                }
                                else
                                {
                                    // With no matching record, the requirements text is computed
                                    // for Prerequisites.None.
                                    StandardMessageBox.Show(this, $"Das Plugin kann nicht benutzt werden, da folgende Voraussetzungen nicht zutreffen: {Framework.GetCurrentMetRequirementsInfo(treeItem?.Prerequisite ?? PluginEnums.Prerequisites.None)}", "EMT: Plugin Laden nicht erlaubt", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        }
                    }
                }
            }
        }

        // ------------------------------------------------------------------------------------
        // Event Handler for ProgressBar
        // ------------------------------------------------------------------------------------
        private void PluginEventConsumer_ProgressValueChanged(object sender, ProgressValueEventArgs e)
        {
            if (e != null && e.ShowBar)   // no info available => Ribbonbar wird ausgeblendet
            {
                barEditItemProgressBar.Visibility = BarItemVisibility.Always;

                if (e.MaxValue > 0)         // Fortschritt vorhanden => Fortschrittsbalken wird dargestellt
                {
                    if (barEditItemProgressBar.Edit != repositoryItemProgressBarSteps)
                    {
                        barEditItemProgressBar.Edit = repositoryItemProgressBarSteps;
                    }

                    repositoryItemProgressBarSteps.Maximum = e.MaxValue;
                    repositoryItemProgressBarSteps.Minimum = 0;

                    // A step of 0 or less is replaced by 1, so PerformStep still moves the bar.
                    if (e.Step > 0)
                    {
                        repositoryItemProgressBarSteps.Step = e.Step;
                    }
                    else
                    {
                        repositoryItemProgressBarSteps.Step = 1;
                    }
                }
                // Checked after the step setup, so an unknown maximum or value switches to the
                // marquee even when MaxValue was positive.
                if (e.MaxValue == -1 || e.Value == -1)
                {
                    barEditItemProgressBar.Edit = repositoryItemMarqueeProgressBar1;
                    repositoryItemMarqueeProgressBar1.Stopped = false;
                }

                // A named info takes precedence over Zusatzinfo; the info type only picks the
                // caption's prefix text.
                if ((e.Info != null) && !String.IsNullOrEmpty(e.Info.Name))
                {
                    switch (e.Info.Type)
                    {
                        case Foundation.Plugin.ProgressValueEventArgs.ProgressInfo.ProgressType.Database:
                            barStaticItemActiveDatenbank.Caption = String.Format("Aktuelle Datenbank: {0}", e.Info.Name);
                            break;
                        case Foundation.Plugin.ProgressValueEventArgs.ProgressInfo.ProgressType.Server:
                            barStaticItemActiveDatenbank.Caption = String.Format("Aktueller Server: {0}", e.Info.Name);
                            break;
                        case Foundation.Plugin.ProgressValueEventArgs.ProgressInfo.ProgressType.Plugin:
                            barStaticItemActiveDatenbank.Caption = String.Format("Plugin \"{0}\" wird geladen.", e.Info.Name);
                            break;
                        default:
                            barStaticItemActiveDatenbank.Caption = e.Info.Name;
                            break;
                    }
                }
                else if (e.Zusatzinfo != null)
                {
                    barStaticItemActiveDatenbank.Caption = e.Zusatzinfo;
                }
                else if (e.Info == null && e.Zusatzinfo == null)
                {
                    barStaticItemActiveDatenbank.Caption = "";
                }

                if (barEditItemProgressBar.Edit == repositoryItemMarqueeProgressBar1)
                {
                    if (e.Value == 0)
                    {
                        repositoryItemMarqueeProgressBar1.Stopped = false;
                    }
                    else if (e.Value == 100)
                    {
                        repositoryItemMarqueeProgressBar1.Stopped = true;
                    }
                }
                else
                {
                    // Green marks a finished step bar; any value below the maximum draws red.
                    barEditItemProgressBar.EditValue = e.Value;
                    if (e.Value == repositoryItemProgressBarSteps.Maximum)
                    {
                        repositoryItemProgressBarSteps.StartColor = Color.Green;
                    }
                    else
                    {
                        repositoryItemProgressBarSteps.StartColor = Color.Red;
                    }
                }
                barEditItemProgressBar.Refresh();
            }
            else
            {
                barEditItemProgressBar.Visibility = BarItemVisibility.Never;
                barStaticItemActiveDatenbank.Caption = "";
            }
        }

        /// <summary>
        /// The dashboard is offered only outside Akte mode, when the mode supports it and none is
        /// open yet. The open plugin has to close first, because the dashboard replaces
        /// clientPanel's contents.
        /// </summary>
        private void ShowDashboard()
        {
            if (!Program.IsAkteMode && Framework.ModeManager.IsSupported(ModeManager.Functions.Dashboard) && _dashboard == null)
            {
                if (CloseCurrentPlugin())
                {
                    _dashboard = new DashboardUserControl(Application.Instance.GlobalConfig.SelectedDashboardItems);
                    _dashboard.Dock = DockStyle.Fill;
                    _dashboard.DashboardClosed += _dashboard_DashboardClosed;
                    clientPanel.Controls.Clear();
                    clientPanel.Controls.Add(_dashboard);
                }
                else
                {
                    StandardMessageBox.Show(this, "Es ist nicht möglich das Dashboard zu öffnen, weil das aktuelle Plugin aufgrund eines laufenden Vorgangs nicht geschlossen werden kann.", "EMT: Plugin schließen", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Runs when the dashboard reports it has closed. After removing and disposing it, it first
        /// follows any choice made on the dashboard, where a plugin type wins over a recent-plugin
        /// path. Then it replays the action that was waiting for the dashboard. ShowPlugin and
        /// SetConfig actions are cleared only when their data matches the expected layout.
        /// </summary>
        private void _dashboard_DashboardClosed(object sender, DashboardUserControl.DashboardClosedEventArgs e)
        {
            // Clean up
            if (_dashboard != null)
            {
                if (clientPanel.Controls.Count > 0)
                {
                    clientPanel.Controls.RemoveAt(0);
                }
                _dashboard.Dispose();
                _dashboard = null;

                if (!String.IsNullOrWhiteSpace(e.PluginType))
                {
                    // Selection of function from dashboard
                    SelectPluginViewByType(e.PluginType, new PluginStartData(PluginEnums.PluginView.FirstGUI, ""));
                }
                else if (!String.IsNullOrWhiteSpace(e.PluginPath))
                {
                    // Selection of recently used plugin from dashboard
                    SelectPluginViewByPath(e.PluginPath);
                }
            }

            // Perform following actions
            if (_continueAction != null)
            {
                switch (_continueAction.Type)
                {
                    case ContinueAction.ContinueType.ShowPlugin:
                        if (_continueAction?.Data != null && _continueAction.Data.Any())
                        {
                            if (_continueAction.Data[0] is TreeListNode node)
                            {
                                var data = _continueAction.Data[1] as PluginStartData;
                                // The third element is optional; a shorter array passes no init
                                // data.
                                PluginInitData initData = _continueAction.Data.Length >= 3 ? _continueAction.Data[2] as PluginInitData : null;
                                ShowPlugin(node, data, initData);
                                _continueAction = null;
                            }
                        }
                        break;
                    case ContinueAction.ContinueType.CloseHost:
                        // Calls Close again; the next FormClosing finds no dashboard and finishes
                        // the shutdown.
                        TryCloseHost(true);
                        break;
                    case ContinueAction.ContinueType.SetConfig:
                        if (_continueAction?.Data != null && _continueAction.Data.Any())
                        {
                            if (_continueAction.Data[0] is Configuration config)
                            {
                                SetCurrentConfiguration(config, true);
                                _continueAction = null;
                            }
                        }
                        break;
                    case ContinueAction.ContinueType.Relogin:
                        Relogin();
                        _continueAction = null;
                        break;
                }
            }
        }

        /// <summary>
        /// Returns true when no dashboard is open or it agreed to close; on true it is also removed
        /// from clientPanel and disposed. False means it stays, and the caller must store a
        /// ContinueAction and stop.
        /// </summary>
        private bool CloseDashboard()
        {
            if (_dashboard != null)
            {
                bool result = _dashboard.Close();

                if (result)
                {
                    if (clientPanel.Controls.Count > 0)
                    {
                        clientPanel.Controls.RemoveAt(0);
                    }

                    _dashboard.Dispose();
                    _dashboard = null;
                }

                return result;
            }

            return true;
        }

        // ------------------------------------------------------------------------------------
        // InitializePluginsAndConfig - set Tree with plugins and get config if it exists
        // ------------------------------------------------------------------------------------
        private Configuration InitializePluginsAndConfig()
        {
            Configuration curConfig = null;
            try
            {
                Framework.FillTreePlugins();
                // Global settings are needed before the trees are built, because InitTreeList
                // fills the recent menu from them.
                Framework.DeserializeGlobalConfig();

                // Check if EMT is located in application folder.
                _emtInDorrinexFolder = DorrinexInstallation.IsCorrectDorrinexPath(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
                
                bool configExisted = Framework.DeserializeConfigurations();

                bool isStandardConfig = false;

                // Get or add standard config
                curConfig = Framework.GetOrAddStandardConfig(Program.IsAkteMode ? Configuration.DestinationType.AkteMode : Configuration.DestinationType.Standard, ref isStandardConfig);
                if (!configExisted)
                {
                    if (curConfig == null)
                    {
                        curConfig = Framework.Configurations.FirstOrDefault(x => x.Bezeichnung.Equals("Individuelle Datenbankpflege"));
                    }
                }
                else
                {
                    if (!Program.IsAkteMode)
                    {
                        if (!isStandardConfig || (Framework.CurrentConfiguration != null && !Framework.CurrentConfiguration.Bezeichnung.Equals(Framework.CurrentStandardConfigName)))
                        {
                            curConfig = Framework.CurrentConfiguration;
                        }
                    }
                }
            }
            catch (ReflectionTypeLoadException exc)
            {
                foreach (Exception ex in exc.LoaderExceptions)
                {
                    StandardMessageBox.Show(ex.Message);
                }
            }
            return curConfig;
        }

        /// <summary>
        /// Builds the window caption. For example, expert mode in a 64-bit process gives "DORRINEX
        /// Enterprise Management Tool - EMT-Expert-Modus (64 Bit)". In expert mode it also shows
        /// the expert badge in the page header.
        /// </summary>
        private string GetTitle()
        {
            string title = "DORRINEX Enterprise Management Tool";
            if (Framework.Level.HasFlag(PluginEnums.FeatureLevel.ExpertMode))
            {
                title += " - EMT-Expert-Modus";
                barStaticItemExpert.Visibility = BarItemVisibility.Always;
            }

            if (Environment.Is64BitProcess)
            {
                title += " (64 Bit)";
            }

            return title;
        }

        /// <summary>
        /// Applies the chosen configuration and sets the title; in Akte mode a log path passed to
        /// the constructor overrides the configuration's log file. A null configuration disables
        /// the settings button, informs the user and closes the form.
        /// </summary>
        private void SetConfigAndTitle(Configuration config)
        {
            // Check if any config is available
            if (config != null)
            {
                SetCurrentConfiguration(config);
                if (Program.IsAkteMode && !String.IsNullOrWhiteSpace(_akteLogPath))
                {
                    Framework.SetCurrentLogFilePath(_akteLogPath);
                }
                Text = GetTitle();
            }
            else
            {
                barButtonItemSettings.Enabled = false;
                StandardMessageBox.Show(this, $"Es konnte keine DORRINEX-Konfiguration ermittelt werden oder die Anlage einer Konfiguration wurde abgebrochen. Zur Nutzung des Enterprise Management Tools ist der Pfad zu einer DORRINEX-Installation vonnöten.{Environment.NewLine}Das Tool wird darum geschlossen.", "EMT: Keine Konfiguration", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();    // Close due to no DORRINEX installation found and none can be set
            }

            // Clear Loading ProgressBar
            PluginEventProvider.Instance.OnRaiseProgressEvent(null);
        }

        /// <summary>
        /// Links each gated ribbon item to its mode function and prerequisites. Installation
        /// settings and the dashboard need a readable installation path; global settings,
        /// databases, wizard and the recent menu have no prerequisites.
        /// </summary>
        private void SetControlTags()
        {
            barButtonItemSettings.Tag = new ControlTrait(ModeManager.Functions.Settings, Foundation.Plugin.PluginEnums.Prerequisites.DorrinexPath | Foundation.Plugin.PluginEnums.Prerequisites.DorrinexReadable);
            barButtonItemSettingsGlobal.Tag = new ControlTrait(ModeManager.Functions.GlobalSettings, Foundation.Plugin.PluginEnums.Prerequisites.None);
            barButtonItemDashboard.Tag = new ControlTrait(ModeManager.Functions.Dashboard, Foundation.Plugin.PluginEnums.Prerequisites.DorrinexPath | Foundation.Plugin.PluginEnums.Prerequisites.DorrinexReadable);
            barButtonItemDatabases.Tag = new ControlTrait(ModeManager.Functions.Databases, Foundation.Plugin.PluginEnums.Prerequisites.None);
            barButtonItemWizard.Tag = new ControlTrait(ModeManager.Functions.Wizard, Foundation.Plugin.PluginEnums.Prerequisites.None);
            barSubItemRecently.Tag = new ControlTrait(ModeManager.Functions.Recently, Foundation.Plugin.PluginEnums.Prerequisites.None);
        }

        /// <summary>
        /// Shows, hides, enables or disables every ribbon item. Buttons and submenus are visible
        /// only when enable is true and the mode supports their function, and enabled only when
        /// their prerequisites are also met. Static items are treated specially, and every other
        /// item stays visible and follows the prerequisite rule.
        /// </summary>
        private void EnableAllButtons(bool enable)
        {
            foreach (BarItem link in ribbon.Items)
            {
                // Items without a ControlTrait tag are checked with the default value, so their
                // function and prerequisites are both zero.
                ControlTrait item = new ControlTrait();
                if (link.Tag != null && link.Tag is ControlTrait)
                {
                    item = (ControlTrait)link.Tag;
                }

                if (link is BarButtonItem barButtonItem)
                {
                    barButtonItem.Visibility = enable && Framework.ModeManager.IsSupported(item.Functions) ? BarItemVisibility.Always : BarItemVisibility.Never;
                    barButtonItem.Enabled = enable && MeetsRequirements(item.UsagePrerequisites);
                }
                else if (link is BarSubItem barSubItem)
                {
                    barSubItem.Visibility = enable && Framework.ModeManager.IsSupported(item.Functions) ? BarItemVisibility.Always : BarItemVisibility.Never;
                    barSubItem.Enabled = enable && MeetsRequirements(item.UsagePrerequisites);
                }
                else if (link.Equals(barStaticItemActiveDatenbank))
                {
                    // Do nothing
                }
                else if (link.Equals(barStaticItemExpert))
                {
                    // Framework can still be null on the disabling call made at the start of Load.
                    if (Framework != null)
                    {
                        if (Framework.Level.HasFlag(PluginEnums.FeatureLevel.ExpertMode))
                        {
                            link.Visibility = BarItemVisibility.Always;
                        }
                        else
                        {
                            link.Visibility = BarItemVisibility.Never;
                        }
                    }
                    
                }
                else if (link.Equals(barEditItemProgressBar))
                {
                    // Do nothing, is managed by PluginEventConsumer_ProgressValueChanged
                }
                else
                {
                    link.Enabled = enable && MeetsRequirements(item.UsagePrerequisites);
                    link.Visibility = BarItemVisibility.Always;
                }
            }
        }

        /// <summary>
        /// Makes config the active configuration. The open plugin is closed first, and if it is
        /// busy nothing changes. If the dashboard refuses to close, the change is stored as a
        /// SetConfig action. Otherwise the buttons are disabled, the configuration is set and the
        /// trees are rebuilt. Then the prerequisites are measured, the configuration updated, the
        /// toolbar name and tree filters refreshed and the buttons enabled again. Finally a default
        /// plugin or the dashboard may be opened.
        /// </summary>
        public void SetCurrentConfiguration(Configuration config, bool manualChange = false)
        {
            if (CloseCurrentPlugin())
            {
                if (!CloseDashboard())
                {
                    // Set Action to perform after dashboard has closed and return;
                    _continueAction = new ContinueAction(ContinueAction.ContinueType.SetConfig, new object[] { config });
                    return;
                }

                // Disable all buttons, since setting of new configuration was requested successfully.
                EnableAllButtons(false);
                Framework.CurrentConfiguration = config;

                // Refresh GUI, enable and disable menus according to ModeManager Settings
                SetupGuiMode(Framework.ModeManager.HostGuiMode);

                // Check if requirements are met when adding a new config.
                Foundation.Plugin.PluginEnums.Prerequisites prereq = GetMetRequirements(config);
                // HasFlag with a combined mask needs both bits set: path known and readable.
                bool requirementsMetForDashboard = prereq.HasFlag(Foundation.Plugin.PluginEnums.Prerequisites.DorrinexReadable | Foundation.Plugin.PluginEnums.Prerequisites.DorrinexPath);
                // Stored before RefreshTreeLists and EnableAllButtons, which both read it through
                // MeetsRequirements.
                _currentlyMetPrereq = prereq;
                Framework.CurrentConfiguration.UpdateConfiguration(true);
                SetActiveConfigurationToToolbar();
                RefreshTreeLists();

                EnableAllButtons(true);

                // Show Dashboard for convenience
                if (Framework.ModeManager.HostGuiMode == ModeManager.GuiMode.Panel)
                {
                    if (manualChange)
                    {
                        // Parsed by GetPluginInfoFromPath as category "Datenbank" and title
                        // "Pflege - Standard", with no function.
                        SelectPluginViewByPath("Datenbank\\Pflege - Standard");
                    }
                }
                else
                {
                    if (Program.IsAkteMode)
                    {
                        SelectPluginViewByPath("Datenbank\\Pflege - Standard");
                    }
                    else if (_currentlyFocusedNode == null && requirementsMetForDashboard && Framework.GlobalConfig.ShowDashboard)
                    {
                        ShowDashboard();
                    }
                }
            }
            else
            {
                StandardMessageBox.Show(this, "Es ist nicht möglich die Konfiguration zu wechseln, weil das aktuelle Plugin aufgrund eines laufenden Vorgangs nicht geschlossen werden kann.", "EMT: Plugin schließen", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Rebuilds the dock panels and trees for the framework's current plugin set and
        /// re-evaluates every ribbon item; Relogin uses it after the feature level changes.
        /// </summary>
        public void SetupGuiMode(ModeManager.GuiMode mode)
        {
            var dockPanels = dockManagerPlugins.Panels;
            if (mode == ModeManager.GuiMode.Panel)
            {
                InitTreeList();
            }
            else
            {
                InitTreeList();
            }

            EnableAllButtons(true);
        }

        /// <summary>
        /// Returns true to keep the form open, which is used directly as FormClosing's Cancel. A
        /// busy plugin blocks the close: the user is warned, the buttons are enabled again and
        /// _closing is reset. Otherwise the configurations are saved. With closeForm, used after a
        /// deferred close, Close is called again.
        /// </summary>
        private bool TryCloseHost(bool closeForm = false)
        {
            if (_currentlyFocusedNode != null)
            {
                // Close current Plugin => Do not close application if current Plugin can not be closed at the moment
                if (CloseCurrentPlugin())
                {
                    Framework.SerializeConfigurations();
                }
                else
                {
                    StandardMessageBox.Show(this, "Das Programm kann aufgrund eines noch laufenden Plugins nicht geschlossen werden.", "EMT kann nicht geschlossen werden", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    EnableAllButtons(true);
                    _closing = false;
                    return true;
                }
            }
            else
            {
                Framework.SerializeConfigurations();
            }

            if (closeForm)
            {
                _closing = false;
                Close();
            }

            return false;
        }

        // -------------------------
        // Change the configuration
        // -------------------------
        private bool GetNewConfig(out Configuration newConfiguration)
        {
            newConfiguration = null;
            bool result = false;

            var retVal = FoundationDialogStarter.ShowDorrinexPathDialog(Application.GetDefaultLogFilePath());
            if (retVal.DialogResult == DialogResult.OK)
            {
                newConfiguration = new Configuration(retVal.Name, retVal.InstallationPath, retVal.LogPath);
                if (Program.IsAkteMode)
                {
                    newConfiguration.DestType = Configuration.DestinationType.AkteMode;
                }
                if (retVal.UncAccess != null)
                {
                    newConfiguration.SetRemoteAccess(retVal.UncAccess);
                }

                Framework.Configurations.Add(newConfiguration);
                result = true;
            }
            else
            {
                if (Framework.CurrentConfiguration != null)
                {
                    return true;    // User clicked cancel and has already a config selected. 
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the prerequisites the configuration meets. UNC access is checked first and may
        /// prompt for a login. If access failed or the installation path is not recognised, while
        /// the mode needs that path, the user is warned and None is returned, which disables every
        /// item and plugin with prerequisites.
        /// </summary>
        private Foundation.Plugin.PluginEnums.Prerequisites GetMetRequirements(Configuration config)
        {
            Foundation.Plugin.PluginEnums.Prerequisites prereq = Foundation.Plugin.PluginEnums.Prerequisites.None;
            bool accessValid = CheckAndSetConfigurationPathAccess(config);

            prereq = Framework.GetMetRequirements(config);
            if ((accessValid && prereq.HasFlag(PluginEnums.Prerequisites.DorrinexPath)) || !Framework.ModeManager.IsSupported(Foundation.Plugin.PluginEnums.Prerequisites.DorrinexPath))
            {
                return prereq;
            }
            else
            {
                StandardMessageBox.Show(this, $"Der angegebene Installationspfad {config.InstallationPfad} ist nicht korrekt oder nicht erreichbar. Viele Plugins funktionieren nur mit einem korrekten Installationspfad.", "EMT: Installationspfad nicht korrekt", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return Foundation.Plugin.PluginEnums.Prerequisites.None;
        }

        /// <summary>
        /// True when every single flag in prerequisites is also in _currentlyMetPrereq. For
        /// example, DorrinexPath | DorrinexReadable against a met set of DorrinexPath alone fails
        /// on DorrinexReadable.
        /// </summary>
        private bool MeetsRequirements(Foundation.Plugin.PluginEnums.Prerequisites prerequisites)
        {
            bool result = true;

            var prereqs = AppTools.GetFlags(prerequisites);
            foreach (Foundation.Plugin.PluginEnums.Prerequisites prereq in prereqs)
            {
                if (!_currentlyMetPrereq.HasFlag(prereq))
                {
                    result = false;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Shows the active configuration's name in the read-only text box of the quick access
        /// toolbar.
        /// </summary>
        private void SetActiveConfigurationToToolbar()
        {
            var toolbar = GetQuickAccessToolbarTextEditItem();
            if (toolbar != null)
            {
                Configuration config = Framework.CurrentConfiguration;
                if (config != null)
                {
                    toolbar.EditValue = config.Bezeichnung;
                }
            }
        }

        // ---------------------------------------------------------------------------
        // CheckAndSetConfigurationsPathAccess - check if installation path is correct
        // Service UNC-Pfade
        // ---------------------------------------------------------------------------
        private bool CheckAndSetConfigurationPathAccess(Configuration configuration)
        {
            bool accessValid = false;
            if ((AppTools.PathNeedsLogin(Path.Combine(configuration.InstallationPfad, "working")) == AppTools.PathCheckResponse.RequireServiceCheck))
            {
                using (RemoteLoginForm uncLogin = new RemoteLoginForm(Path.Combine(configuration.InstallationPfad, "working"), true))
                {
                    if (uncLogin.ShowDialog(this) != DialogResult.Cancel)
                    {
                        configuration.SetRemoteAccess(uncLogin.UncAccess);
                        accessValid = true;
                    }
                    else
                    {
                        ShowLoginCancelled();
                    }
                }
            }
            else
            {
                accessValid = true;
            }

            return accessValid;
        }

        // ------------------------------------------
        // Quick access toolbar item for config name
        // ------------------------------------------
        private BarEditItem GetQuickAccessToolbarTextEditItem()
        {
            foreach (BarItemLink itemLink in ribbon.Toolbar.ItemLinks)
            {
                if (itemLink.ItemId == 64)
                {
                    if (itemLink is BarEditItemLink BarEditLink)
                    {
                        return BarEditLink.Item;
                    }
                }
            }
            return null;   // No item found
        }

        /// <summary>
        /// Toggles between expert and normal feature level. The open plugin and then the dashboard
        /// must close first; a refused dashboard leaves a Relogin action. Leaving expert mode needs
        /// no dialog, while entering it needs an OK from the admin login dialog. After a change the
        /// plugin tree is filled again and the panels rebuilt, since the available plugins depend
        /// on the level.
        /// </summary>
        private void Relogin()
        {
            if (CloseCurrentPlugin())
            {
                if (!CloseDashboard())
                {
                    // Set Action to perform after dashboard has closed and return;
                    _continueAction = new ContinueAction(ContinueAction.ContinueType.Relogin);
                    return;
                }

                bool doReset = false;
                if (Framework.Level.HasFlag(PluginEnums.FeatureLevel.ExpertMode))
                {
                    // Lowering the level updates the badge, title and button caption together, so
                    // the ribbon matches the new level.
                    Framework.SetFeatureLevel(PluginEnums.FeatureLevel.Lowest);
                    barStaticItemExpert.Visibility = BarItemVisibility.Never;
                    Text = GetTitle();
                    barButtonItemLogin.Caption = "EMT-Expert-Login";
                    doReset = true;
                }
                else
                {
                    // Start expert login
                    using (AdminLoginForm repost = new AdminLoginForm())
                    {
                        if (repost.ShowDialog(this) == DialogResult.OK)
                        {
                            Framework.SetFeatureLevel(PluginEnums.FeatureLevel.ExpertMode);
                            barStaticItemExpert.Visibility = BarItemVisibility.Always;
                            Text = GetTitle();
                            barButtonItemLogin.Caption = "EMT-Expert-Modus in normalen Modus umschalten.";
                            doReset = true;
                        }
                    }
                }

                if (doReset)
                {
                    Framework.FillTreePlugins();
                    SetupGuiMode(Framework.ModeManager.HostGuiMode);
                    return;
                }
            }
            else
            {
                StandardMessageBox.Show(this, "Es ist nicht möglich den Modus zu wechseln, weil das aktuelle Plugin aufgrund eines laufenden Vorgangs nicht geschlossen werden kann.", "EMT: Plugin schließen", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Opens "emt.pdf" from the application help folder. A missing file and any exception are
        /// both turned into a message, which the finally block shows once.
        /// </summary>
        private void OpenHelp()
        {
            string error = String.Empty;
            try
            {
                var path = Path.Combine(Application.GetApplicationHelpPath(), "emt.pdf");
                if (!String.IsNullOrWhiteSpace(path))
                {
                    // check if file exists and open it:
                    if (File.Exists(path))
                    {
                        Process.Start(path);
                    }
                    else
                    {
                        error = $"Die Hilfedatei existiert nicht unter \"{path}\" oder kann nicht geöffnet werden.";
                    }
                }
                else
                {
                    error = "Die Hilfedatei existiert nicht oder kann nicht geöffnet werden.";
                }
            }
            catch (Exception e)
            {
                error = $"Fehler beim Öffnen der Hilfedatei: \"{e.Message}\"";
            }
            finally
            {
                if (!String.IsNullOrWhiteSpace(error))
                {
                    StandardMessageBox.Show(this, error, "Öffnen der Hilfe", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Rebuilds one dock panel per plugin category that has plugins and is supported by the
        /// mode. The first panel docks left. The second is added to it, which gives the first panel
        /// a parent container, and later ones go into that parent. For example, with categories A,
        /// B and C: A docks left, B is added to A, and C is added to A's parent. _containerPanel
        /// ends as that parent, or as A alone. Finally the recent menu is refilled from the global
        /// settings.
        /// </summary>
        private void InitTreeList()
        {
            // Removes the panels and trees of the previous build, so a rebuild does not double
            // them.
            dockManagerPlugins.Clear();

            DockPanel newPanel = null;
            DockPanel containerPanel = null;

            var enumValues = Enum.GetValues(typeof(Foundation.Plugin.PluginEnums.Categories)).Cast<Foundation.Plugin.PluginEnums.Categories>();

            for (int i = 0; i < enumValues.Count(); i++)
            {
                try
                {
                    if (Framework.TreeItemPluginsCategories.ContainsKey(enumValues.ElementAt(i)) && Framework.ModeManager.IsSupported(enumValues.ElementAt(i)))
                    {
                        string title = Foundation.Plugin.PluginEnums.GetCategoryName(enumValues.ElementAt(i));
                        // Prevent creation of panels on the same row.
                        newPanel = null;
                        if (containerPanel == null)
                        {
                            newPanel = dockManagerPlugins.AddPanel(DockingStyle.Left);
                            _containerPanel = containerPanel = newPanel;
                        }
                        else if (containerPanel.ParentPanel == null)
                        {
                            newPanel = containerPanel.AddPanel();
                            _containerPanel = containerPanel;
                        }
                        else
                        {
                            newPanel = containerPanel.ParentPanel.AddPanel();
                            _containerPanel = containerPanel.ParentPanel;
                        }

                        newPanel.Options.AllowFloating = false;
                        newPanel.Options.ShowCloseButton = false;
                        newPanel.ImageIndex = imageCollection24.Images.IndexOf(imageCollection24.Images[title + ".png"]);
                        newPanel.Text = title;
                        newPanel.Tag = enumValues.ElementAt(i);    // Zur eindeutigen Identifikation der Bäume

                        var list = new TreeList();
                        list.OptionsBehavior.Editable = false;
                        list.OptionsBehavior.PopulateServiceColumns = true;
                        list.OptionsMenu.EnableColumnMenu = list.OptionsMenu.EnableFooterMenu = false;
                        list.OptionsView.ShowVertLines = list.OptionsView.ShowIndicator = list.OptionsView.ShowColumns = list.OptionsView.ShowHorzLines = false;
                        list.Dock = DockStyle.Fill;
                        list.Name = title;
                        list.Tag = enumValues.ElementAt(i);

                        // Add images
                        list.SelectImageList = imageCollection24;
                        // Add Tooltips
                        list.ToolTipController = toolTipControllerTreeNodes;
                        // Subscribe for StateNode change and initial drawings
                        list.GetSelectImage += treeListPlugins_GetSelectImage;
                        list.CustomDrawNodeCell += treeListPlugins_CustomDrawNodeCell;
                        // Subscribe for drawing and filtering
                        list.Click += TreeListPlugins_Click;
                        list.SelectionChanged += list_SelectionChanged;

                        var column = list.Columns.Add();
                        column.Name = title;
                        column.Caption = title;
                        column.FieldName = "Bezeichnung";
                        column.Visible = true;
                        newPanel.Controls.Add(list);

                        // Each tree shows the framework's nodes for its category; the FilterNode
                        // handler decides which of them are visible.
                        list.DataSource = new PluginTreeListNodes(Framework.TreeItemPluginsCategories[enumValues.ElementAt(i)]);
                        list.FilterNode += TreeListPlugins_FilterNode;
                        list.OptionsBehavior.EnableFiltering = true;
                    }
                }
                catch (NullReferenceException)
                {
                    break; // Reached end of array  
                }
            }

            // The container that gets tabs: A's parent when two or more panels exist, or the
            // single panel itself. With no categories it stays null and nothing is tabbed.
            DockPanel lastTabContainer = null;
            if (containerPanel != null)
            {
                if (containerPanel.ParentPanel != null)
                {
                    lastTabContainer = containerPanel.ParentPanel;
                }
                else
                {
                    lastTabContainer = containerPanel;
                }
            }
            else
            {
                lastTabContainer = newPanel;
            }

            if (lastTabContainer != null)
            {
                lastTabContainer.Tabbed = true;
                lastTabContainer.TabsPosition = TabsPosition.Right;
                lastTabContainer.Options.AllowFloating = false;
                lastTabContainer.Options.ShowCloseButton = false;
                // Hooked only on this container, whose auto-hide state gets the tab tooltips.
                lastTabContainer.VisibilityChanged += dockPanelContainer_VisibilityChanged;
            }

            // Recently Used GUIs
            for (int i = Application.Instance.GlobalConfig.RecentlyUsedPlugins.Items.Count - 1; i >= 0; i--)
            {
                PluginEnums.Categories category = PluginEnums.Categories.Unknown;
                string title = "";
                string function = "";
                PluginEnums.PluginView view = PluginEnums.PluginView.FirstGUI;

                GetPluginInfoFromPath(Application.Instance.GlobalConfig.RecentlyUsedPlugins.Items[i], out category, out title, out view, out function);

                AddRecentlyUsedButton(PluginEnums.GetCategoryName(category), title, function);
            }
        }

        /// <summary>
        /// Repaints and re-filters every category tree after mode or prerequisite changes;
        /// FilterNodes raises TreeListPlugins_FilterNode for each node. With a tabbed container its
        /// children are visited; otherwise the top-level dock panels are.
        /// </summary>
        private void RefreshTreeLists()
        {
            if (_containerPanel?.Count > 0)
            {
                for (int i = 0; i < _containerPanel.Count; i++)
                {
                    if (_containerPanel[i].Controls.Count > 0)
                    {
                        var dock = _containerPanel[i].Controls[0];
                        if (dock != null)
                        {
                            if (dock.Controls.Count > 0)
                            {
                                if (dock.Controls[0] is TreeList tree)
                                {
                                    tree.Refresh();
                                    tree.FilterNodes();
                                }
                            }
                        }
                    }
                }
                return;
            }

            // Each plugin panel will be checked for filter settings
            for (int i = 0; i < dockManagerPlugins.Count; i++)
            {
                if (dockManagerPlugins[i].Controls.Count > 0)
                {
                    var dock = dockManagerPlugins[i].Controls[0];
                    if (dock != null)
                    {
                        if (dock.Controls.Count > 0)
                        {
                            if (dock.Controls[0] is TreeList tree)
                            {
                                tree.Refresh();
                                tree.FilterNodes();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Plugin nodes show their category image, looked up by category name plus ".png" in
        /// imageCollection24.
        /// </summary>
        private void treeListPlugins_GetSelectImage(object sender, GetSelectImageEventArgs e)
        {
            TreeList tree = sender as TreeList;
            if (tree != null && tree.GetDataRecordByNode(e.Node) is TreeItemNodePlugin)
            {
                string imagename = PluginEnums.GetCategoryName((PluginEnums.Categories)tree.Tag);
                e.NodeImageIndex = imageCollection24.Images.IndexOf(imageCollection24.Images[imagename + ".png"]);
            }
        }

        /// <summary>
        /// When the category container becomes auto-hidden, the form's auto-hide container is found
        /// and given hover handlers. A hint "&lt;Tab&gt;-Tools" appears over a tab and is hidden
        /// elsewhere or on leaving. Any other visibility clears the remembered tab.
        /// </summary>
        private void dockPanelContainer_VisibilityChanged(object sender, VisibilityChangedEventArgs e)
        {
            if (e.Visibility == DockVisibility.AutoHide)
            {
                // hook to the MouseMove event of it to provide it a tooltip.
                AutoHideContainer container = Controls.Cast<Control>().Where(cont => cont is AutoHideContainer).FirstOrDefault() as AutoHideContainer;
                if (container != null)
                {
                    container.MouseMove += new MouseEventHandler(
                    (object o, MouseEventArgs args) =>
                    {
                        HitInfo hit = container.GetHitInfo(container.PointToClient(MousePosition));

                        if (hit.HitTest == HitTest.Tab)
                        {
                            if (_currentHitTab != null && _currentHitTab.Equals(hit.Tab))
                            {
                                // Same tab has already a displayed tool tip
                                return;
                            }
                            else
                            {
                                // Show hint
                                ToolTipControllerShowEventArgs a = new ToolTipControllerShowEventArgs();
                                SuperToolTip superTooltip = new SuperToolTip();
                                ToolTipItem item = new ToolTipItem();
                                item.Text = hit.Tab.Text + "-Tools";
                                superTooltip.Items.Add(item);
                                a.SuperTip = superTooltip;
                                a.ToolTipType = ToolTipType.SuperTip;
                                toolTipController1.ShowHint(a, container.PointToScreen(hit.HitPoint));
                                _currentHitTab = hit.Tab;
                            }
                        }
                        else
                        {
                            toolTipController1.HideHint();
                        }
                    });

                    container.MouseLeave += new EventHandler((object o, EventArgs args) =>
                    {
                        toolTipController1.HideHint();
                        _currentHitTab = null;
                    });
                }
            }
            else
            {
                _currentHitTab = null;
            }
        }

        /// <summary>
        /// Hides plugin nodes whose prerequisites the mode does not support, and those needing
        /// extended mode while it is off. Handled stops the tree's own filter from showing them
        /// again; all other nodes keep the default filtering.
        /// </summary>
        private void TreeListPlugins_FilterNode(object sender, FilterNodeEventArgs e)
        {
            TreeList tree = sender as TreeList;
            if (tree != null && tree.GetDataRecordByNode(e.Node) is TreeItemNodePlugin node)
            {
                bool supportedMode = Framework.ModeManager.IsSupported(node.Prerequisite);  // Prereqs meets mode
                // Extended mode required but not active
                bool expertModeRequired = node.ExtendedMode && !Framework.ModeManager.ExtendedMode;
                if (!supportedMode || expertModeRequired)
                {
                    e.Node.Visible = false;
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Only a click on a cell opens a plugin, so clicks on empty space or expand buttons do
        /// nothing. If the dashboard refuses to close, the opening waits as a ShowPlugin action.
        /// </summary>
        private void TreeListPlugins_Click(object sender, EventArgs e)
        {
            TreeList tree = sender as TreeList;
            if (tree != null)
            {
                TreeListHitInfo tli = tree.CalcHitInfo(tree.PointToClient(MousePosition));
                if (tli.HitInfoType == HitInfoType.Cell)
                {
                    if (!CloseDashboard())
                    {
                        // Set Action to perform after dashboard has closed and return;
                        _continueAction = new ContinueAction(ContinueAction.ContinueType.ShowPlugin, new object[] { tli.Node, new PluginStartData(PluginEnums.PluginView.FirstGUI, ""), null });
                        return;
                    }
                    ShowPlugin(tli.Node, new PluginStartData(PluginEnums.PluginView.FirstGUI, ""), null);
                }
            }
        }

        private void list_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Greys out plugins whose prerequisites are not met. The open plugin's node is painted
        /// afterwards in the selection colours, so those colours win for it.
        /// </summary>
        private void treeListPlugins_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            TreeList tree = sender as TreeList;
            if (tree != null)
            {
                if (tree.GetDataRecordByNode(e.Node) is TreeItemNodePlugin node)
                {
                    if (node != null && !String.IsNullOrEmpty(node.Type))
                    {
                        if (!MeetsRequirements(node.Prerequisite))
                        {
                            // Inactive
                            e.Appearance.ForeColor = Color.Gray;
                            e.Appearance.BackColor = Color.LightGray;
                            e.Appearance.Options.UseBackColor = true;
                        }
                    }

                    if (e.Node == _currentlyFocusedNode)
                    {
                        // Selected
                        e.Appearance.ForeColor = Color.Snow;
                        e.Appearance.BackColor = Color.FromArgb(0xFF, 56, 65, 113);
                        e.Appearance.Options.UseBackColor = true;
                    }
                }
            }
        }

        private void barButtonItemPluginsAnzeigen_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void dockPanelPlugins_ClosedPanel(object sender, DockPanelEventArgs e)
        {
            // Keeps the check button in step when the user closes a plugin panel.
            barButtonItemPluginsAnzeigen.Down = false;
        }

        private void barButtonItemPluginSchliessen_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_currentlyFocusedNode != null)
            {
                CloseCurrentPlugin();
            }
        }

        private void barButtonItemProgrammBeenden_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A new configuration is applied only when the dialog produced one. The settings button
        /// follows the result, so it stays enabled on a cancel that keeps the active configuration.
        /// </summary>
        private void barButtonItemNeu_ItemClick(object sender, ItemClickEventArgs e)
        {
            Configuration newconfig = null;
            bool configChanged = GetNewConfig(out newconfig);
            if (configChanged && newconfig != null)
            {
                SetCurrentConfiguration(newconfig);
            }

            barButtonItemSettings.Enabled = configChanged;
            RefreshTreeLists();

        }

        /// <summary>
        /// All configurations are deactivated before the chosen one is applied, so only one stays
        /// active; the change counts as manual.
        /// </summary>
        private void barButtonItemSuchen_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (ConfigurationSuchen form = new ConfigurationSuchen(Framework.Configurations))
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    // Deactivate current activated configurations
                    Framework.DeaktiviereAlleConfiguration();
                    Configuration configuration = form.GetActivatedConfiguration();
                    SetCurrentConfiguration(configuration, true);
                }
            }
        }

        private void barButtonItemEigenschaften_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (ConfigurationEigenschaften form = new ConfigurationEigenschaften(Framework.CurrentConfiguration))
            {
                form.ShowDialog(this);
                SetActiveConfigurationToToolbar();
            }
        }

        private void barButtonItemSettingsGlobal_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (GlobalConfigEigenschaften form = new GlobalConfigEigenschaften(Framework.GlobalConfig))
            {
                form.ShowDialog(this);
            }
        }

        private void barButtonItemDatabases_ItemClick(object sender, ItemClickEventArgs e)
        {
            FoundationDialogStarter.ShowDatabaseSelectionDialog(DatenbankauswahlAnzeigeModus.Anzeige, true);
        }

        private void barButtonItemLogs_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (LogfilesForm form = new LogfilesForm())
            {
                form.ShowDialog(this);
            }
        }
        /// <summary>
        /// Switches extended mode, swaps the icon and tooltip to show the new state, and re-filters
        /// the trees so extended-mode plugins appear or disappear.
        /// </summary>
        private void barCheckItemExpertMode_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            BarCheckItem item = (e.Item as BarCheckItem);
            if (item != null)
            {
                if (item.Checked)
                {
                    Framework.ModeManager.ExtendedMode = true;
                    item.ImageIndex = imageCollectionTreeList16.Images.IndexOf(imageCollectionTreeList16.Images["ebeleg_aktion_imsteuerfallneuanlegen.png"]);
                    item.SuperTip.Items.Clear();
                    item.SuperTip.Items.AddTitle("Erweiterter Modus aktiviert");
                    item.SuperTip.Items.Add("Hier klicken um erweiterte Funktionen nicht mehr an zu zeigen.");
                }
                else
                {
                    Framework.ModeManager.ExtendedMode = false;
                    item.ImageIndex = imageCollectionTreeList16.Images.IndexOf(imageCollectionTreeList16.Images["ebeleg_aktion_nichtuebernehmen.png"]);
                    item.SuperTip.Items.Clear();
                    item.SuperTip.Items.AddTitle("Erweiterter Modus nicht aktiviert");
                    item.SuperTip.Items.Add("Hier klicken um erweiterte Funktionen an zu zeigen.");
                }
                RefreshTreeLists();
            }
        }

        private void barButtonItemLogin_ItemClick(object sender, ItemClickEventArgs e)
        {
            Relogin();
        }

        private void barButtonItemDashboard_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowDashboard();
        }

        /// <summary>
        /// The wizard returns a plugin type with start data, or null on cancel; the init data
        /// carries the chosen function name.
        /// </summary>
        private void barButtonItemWizard_ItemClick(object sender, ItemClickEventArgs e)
        {
            var pluginFunction = FoundationDialogStarter.ShowFunctionWizard(this, Framework.GetPluginFunctions());
            if (pluginFunction != null)
            {
                SelectPluginViewByType(pluginFunction.PluginType, pluginFunction.StartData, new PluginInitData(pluginFunction.StartData.InternalFunctionName, true));
            }
        }
        private void barButtonItemHelp_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenHelp();
        }

        /// <summary>
        /// The hints come from the splash screen's randomizer; without loaded hints the user is
        /// shown the expected file path.
        /// </summary>
        private void Tipps_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SplashScreen.HintRandomizer?.Hints != null)
            {
                using (var form = new HintForm(SplashScreen.HintRandomizer))
                {
                    form.ShowDialog(this);
                }
            }
            else
            {
                StandardMessageBox.Show(this, $"Die Tippsdatei existiert nicht unter \"{SplashScreen.HintRandomizer.SourceFilePath}\" oder kann nicht geöffnet werden.", "Öffnen der Tipps", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Supplies the plugin tooltip when hovering a cell of any category tree; nodes without a
        /// plugin record get none.
        /// </summary>
        private void toolTipControllerTreeNodes_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl is TreeList)
            {
                var tree = (TreeList)e.SelectedControl;
                TreeListHitInfo tli = tree.CalcHitInfo(e.ControlMousePosition);
                if (tli.HitInfoType == HitInfoType.Cell)
                {
                    TreeItemNodePlugin item = tree.GetDataRecordByNode(tli.Node) as TreeItemNodePlugin;
                    if (item != null)
                    {
                        var tooltip = GetToolTip(item);
                        if (tooltip != null)
                        {
                            // Set the object explicitly. In this case the tooltip will be shown only when hovering the specified object. 
                            object remark = new TreeListCellToolTipInfo(tli.Node, tli.Column, null);
                            e.Info = new ToolTipControlInfo();
                            e.Info.Object = remark;
                            e.Info.SuperTip = tooltip;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the tooltip from the plugin's own description and, when the framework reports
        /// missing prerequisites, a "Plugin deaktiviert" item listing them.
        /// </summary>
        private DevExpress.Utils.SuperToolTip GetToolTip(TreeItemNodePlugin node)
        {
            var tooltip = new DevExpress.Utils.SuperToolTip();
            if (!String.IsNullOrEmpty(node.Tooltip))
            {
                var description = new DevExpress.Utils.ToolTipItem();
                description.Text = node.Tooltip;
                tooltip.Items.Add(description);
            }

            string missingPrereqInfo =  Framework.GetCurrentMetRequirementsInfo(node.Prerequisite);

            if (!String.IsNullOrEmpty(missingPrereqInfo))
            {
                var info = new DevExpress.Utils.ToolTipItem();
                info.Image = imageCollectionTreeList16.Images["abgerechnet.png"];
                info.Text = "Plugin deaktiviert: " + Environment.NewLine + missingPrereqInfo;
                tooltip.Items.Add(info);
            }

            if (tooltip.Items.Count < 0)
            {
                tooltip = null;
            }

            return tooltip;
        }

        /// <summary>
        /// Gives docked tabs a "&lt;Tab&gt;-Tools" hint; the tab's Tag text is the object key, so
        /// the hint is refreshed when the pointer moves to another tab.
        /// </summary>
        private void defaultToolTipController1_DefaultController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl is DockPanel)
            {
                HitInfo dockPanelHit = ((DockPanel)e.SelectedControl).GetHitInfo(e.ControlMousePosition);
                if (dockPanelHit.HitTest == HitTest.Tab)
                {
                    e.Info = new ToolTipControlInfo();
                    SuperToolTip info = new SuperToolTip();
                    ToolTipItem item = new ToolTipItem();
                    item.Text = dockPanelHit.Tab.Text + "-Tools";
                    e.Info.Object = dockPanelHit.Tab.Tag?.ToString() + "-Tools";
                    info.Items.Add(item);
                    e.Info.SuperTip = info;
                }
            }
        }

        private void _worker_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer's components container, which owns the image collections, tooltip
        /// controllers, dock manager and application menu.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout: the application menu, ribbon items, image collections,
        /// status bar, dock manager and the form's events. The BeginInit and SuspendLayout calls at
        /// the start are matched by EndInit and ResumeLayout at the end, so the controls apply
        /// their settings only once everything is set. The item Ids set here include 64 for the
        /// toolbar text box found by GetQuickAccessToolbarTextEditItem.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            SplashScreenManager splashScreenManager1 = new SplashScreenManager(this, null, false, false);
            SuperToolTip superToolTip1 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem1 = new ToolTipTitleItem();
            ToolTipItem toolTipItem1 = new ToolTipItem();
            SuperToolTip superToolTip2 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem2 = new ToolTipTitleItem();
            ToolTipItem toolTipItem2 = new ToolTipItem();
            SuperToolTip superToolTip3 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem3 = new ToolTipTitleItem();
            ToolTipItem toolTipItem3 = new ToolTipItem();
            SuperToolTip superToolTip4 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem4 = new ToolTipTitleItem();
            ToolTipItem toolTipItem4 = new ToolTipItem();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RibbonFormEnterpriseManagementTool));
            SuperToolTip superToolTip5 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem5 = new ToolTipTitleItem();
            ToolTipItem toolTipItem5 = new ToolTipItem();
            SuperToolTip superToolTip6 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem6 = new ToolTipTitleItem();
            ToolTipItem toolTipItem6 = new ToolTipItem();
            applicationMenuHost = new ApplicationMenu(components);
            barButtonItemLogin = new BarButtonItem();
            barSubItemRecently = new BarSubItem();
            barSubItemSettings = new BarSubItem();
            barButtonItemSettingsGlobal = new BarButtonItem();
            barButtonItemSettings = new BarButtonItem();
            barButtonItemDatabases = new BarButtonItem();
            barButtonItemLogs = new BarButtonItem();
            barButtonItemNeu = new BarButtonItem();
            barButtonItemSuchen = new BarButtonItem();
            barButtonItemDashboard = new BarButtonItem();
            barButtonItemWizard = new BarButtonItem();
            barButtonItemHelp = new BarButtonItem();
            BarButtonItemTipps = new BarButtonItem();
            barButtonItemProgrammBeenden = new BarButtonItem();
            ribbon = new RibbonControl();
            barAndDockingControllerPlugins = new BarAndDockingController(components);
            imageCollectionTreeList16 = new ImageCollection(components);
            barButtonItemInformation = new BarButtonItem();
            barEditItemProgressBar = new BarEditItem();
            repositoryItemProgressBarSteps = new RepositoryItemProgressBar();
            barButtonItemPluginsAnzeigen = new BarButtonItem();
            barButtonItemPluginSchliesse = new BarButtonItem();
            barStaticItemActiveDatenbank = new BarStaticItem();
            barEditItem1 = new BarEditItem();
            repositoryItemTextEditSuchen = new RepositoryItemTextEdit();
            barStaticItemPluginTitle = new BarStaticItem();
            barStaticItemPluginName = new BarStaticItem();
            barCheckItemExtended = new BarCheckItem();
            barStaticItemExpert = new BarStaticItem();
            imageCollectionRibbonBar32 = new ImageCollection(components);
            ribbonPageDatenbanken = new RibbonPage();
            ribbonPageGroup1 = new RibbonPageGroup();
            ribbonPageGroupSettings = new RibbonPageGroup();
            ribbonPageGroupPluginTitle = new RibbonPageGroup();
            repositoryItemGridLookUpEdit1 = new RepositoryItemGridLookUpEdit();
            repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            repositoryItemGridLookUpEdit2 = new RepositoryItemGridLookUpEdit();
            repositoryItemGridLookUpEdit2View = new DevExpress.XtraGrid.Views.Grid.GridView();
            repositoryItemMemoEdit1 = new RepositoryItemMemoEdit();
            repositoryItemDisplayFormat1 = new DevExpress.XtraRichEdit.Forms.Design.RepositoryItemDisplayFormat();
            repositoryItemMemoEdit2 = new RepositoryItemMemoEdit();
            repositoryItemMemoEdit3 = new RepositoryItemMemoEdit();
            repositoryItemMemoEdit4 = new RepositoryItemMemoEdit();
            repositoryItemMemoEdit5 = new RepositoryItemMemoEdit();
            repositoryItemMarqueeProgressBar1 = new RepositoryItemMarqueeProgressBar();
            ribbonStatusBar = new RibbonStatusBar();
            old_imageCollectionRibbonBar24 = new ImageCollection(components);
            clientPanel = new PanelControl();
            defaultBarAndDockingControllerPlugins = new DefaultBarAndDockingController(components);
            dockManagerPlugins = new DockManager(components);
            dockPanelInstallation = new DockPanel();
            controlContainer1 = new ControlContainer();
            treeList1 = new TreeList();
            treeListColumn1 = new TreeListColumn();
            imageCollection24 = new ImageCollection(components);
            toolTipControllerTreeNodes = new ToolTipController(components);
            dockPanelHidden = new DockPanel();
            dockPanel3_Container = new ControlContainer();
            treeListPlugins = new TreeList();
            treeListColumnBezeichnung = new TreeListColumn();
            bindingSourceDBAuswahl = new BindingSource(components);
            backgroundWorkerShowProgress = new BackgroundWorker();
            dockPanel2_Container = new ControlContainer();
            treeList2 = new TreeList();
            treeListColumn2 = new TreeListColumn();
            dockPanelDatabase = new DockPanel();
            defaultToolTipController1 = new DefaultToolTipController(components);
            toolTipController1 = new ToolTipController(components);
            defaultLookAndFeelHost = new DevExpress.LookAndFeel.DefaultLookAndFeel(components);
            ((ISupportInitialize)applicationMenuHost).BeginInit();
            ((ISupportInitialize)ribbon).BeginInit();
            ((ISupportInitialize)barAndDockingControllerPlugins).BeginInit();
            ((ISupportInitialize)imageCollectionTreeList16).BeginInit();
            ((ISupportInitialize)repositoryItemProgressBarSteps).BeginInit();
            ((ISupportInitialize)repositoryItemTextEditSuchen).BeginInit();
            ((ISupportInitialize)imageCollectionRibbonBar32).BeginInit();
            ((ISupportInitialize)repositoryItemGridLookUpEdit1).BeginInit();
            ((ISupportInitialize)repositoryItemGridLookUpEdit1View).BeginInit();
            ((ISupportInitialize)repositoryItemGridLookUpEdit2).BeginInit();
            ((ISupportInitialize)repositoryItemGridLookUpEdit2View).BeginInit();
            ((ISupportInitialize)repositoryItemMemoEdit1).BeginInit();
            ((ISupportInitialize)repositoryItemDisplayFormat1).BeginInit();
            ((ISupportInitialize)repositoryItemMemoEdit2).BeginInit();
            ((ISupportInitialize)repositoryItemMemoEdit3).BeginInit();
            ((ISupportInitialize)repositoryItemMemoEdit4).BeginInit();
            ((ISupportInitialize)repositoryItemMemoEdit5).BeginInit();
            ((ISupportInitialize)repositoryItemMarqueeProgressBar1).BeginInit();
            ((ISupportInitialize)old_imageCollectionRibbonBar24).BeginInit();
            ((ISupportInitialize)clientPanel).BeginInit();
            ((ISupportInitialize)defaultBarAndDockingControllerPlugins.Controller).BeginInit();
            ((ISupportInitialize)dockManagerPlugins).BeginInit();
            dockPanelInstallation.SuspendLayout();
            controlContainer1.SuspendLayout();
            ((ISupportInitialize)treeList1).BeginInit();
            ((ISupportInitialize)imageCollection24).BeginInit();
            dockPanelHidden.SuspendLayout();
            dockPanel3_Container.SuspendLayout();
            ((ISupportInitialize)treeListPlugins).BeginInit();
            ((ISupportInitialize)bindingSourceDBAuswahl).BeginInit();
            dockPanel2_Container.SuspendLayout();
            ((ISupportInitialize)treeList2).BeginInit();
            dockPanelDatabase.SuspendLayout();
            SuspendLayout();
            // 
            // splashScreenManager1
            // 
            splashScreenManager1.ClosingDelay = 500;
            // 
            // applicationMenuHost
            // 
            applicationMenuHost.ItemLinks.Add(barButtonItemLogin);
            applicationMenuHost.ItemLinks.Add(barSubItemRecently);
            applicationMenuHost.ItemLinks.Add(barSubItemSettings);
            applicationMenuHost.ItemLinks.Add(barButtonItemDatabases);
            applicationMenuHost.ItemLinks.Add(barButtonItemLogs);
            applicationMenuHost.ItemLinks.Add(barButtonItemNeu);
            applicationMenuHost.ItemLinks.Add(barButtonItemSuchen);
            applicationMenuHost.ItemLinks.Add(barButtonItemDashboard);
            applicationMenuHost.ItemLinks.Add(barButtonItemWizard);
            applicationMenuHost.ItemLinks.Add(barButtonItemHelp);
            applicationMenuHost.ItemLinks.Add(BarButtonItemTipps);
            applicationMenuHost.ItemLinks.Add(barButtonItemProgrammBeenden);
            applicationMenuHost.MenuBarWidth = 5;
            applicationMenuHost.MenuDrawMode = MenuDrawMode.SmallImagesText;
            applicationMenuHost.Name = "applicationMenuHost";
            applicationMenuHost.Ribbon = ribbon;
            // 
            // barButtonItemLogin
            // 
            barButtonItemLogin.Caption = "EMT-Expert-Login";
            barButtonItemLogin.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            barButtonItemLogin.Id = 81;
            barButtonItemLogin.ImageOptions.ImageIndex = 16;
            barButtonItemLogin.Name = "barButtonItemLogin";
            barButtonItemLogin.ItemClick += new ItemClickEventHandler(barButtonItemLogin_ItemClick);
            // 
            // barSubItemRecently
            // 
            barSubItemRecently.Caption = "Zuletzt aufgerufene Funktion";
            barSubItemRecently.Id = 78;
            barSubItemRecently.ImageOptions.ImageIndex = 12;
            barSubItemRecently.Name = "barSubItemRecently";
            // 
            // barSubItemSettings
            // 
            barSubItemSettings.Caption = "Einstellungen";
            barSubItemSettings.Id = 77;
            barSubItemSettings.ImageOptions.ImageIndex = 6;
            barSubItemSettings.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(barButtonItemSettingsGlobal),
                new LinkPersistInfo(barButtonItemSettings)});
            barSubItemSettings.Name = "barSubItemSettings";
            // 
            // barButtonItemSettingsGlobal
            // 
            barButtonItemSettingsGlobal.Caption = "Globale Einstellungen";
            barButtonItemSettingsGlobal.Id = 73;
            barButtonItemSettingsGlobal.ImageOptions.ImageIndex = 6;
            barButtonItemSettingsGlobal.ImageOptions.LargeImageIndex = 11;
            barButtonItemSettingsGlobal.Name = "barButtonItemSettingsGlobal";
            barButtonItemSettingsGlobal.RibbonStyle = RibbonItemStyles.All;
            toolTipTitleItem1.Text = "Globale Einstellungen";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Zeigt die globalen Einstellungen, wie Datenbankeinträge, E-Mail-Versanddaten und Protokollordner an.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            barButtonItemSettingsGlobal.SuperTip = superToolTip1;
            barButtonItemSettingsGlobal.ItemClick += new ItemClickEventHandler(barButtonItemSettingsGlobal_ItemClick);
            // 
            // barButtonItemSettings
            // 
            barButtonItemSettings.Caption = "Installationseinstellungen";
            barButtonItemSettings.Id = 72;
            barButtonItemSettings.ImageOptions.ImageIndex = 11;
            barButtonItemSettings.ImageOptions.LargeImageIndex = 14;
            barButtonItemSettings.Name = "barButtonItemSettings";
            barButtonItemSettings.RibbonStyle = RibbonItemStyles.All;
            toolTipTitleItem2.Text = "Einstellungen der gewählten Konfiguration";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Zeigt die Einstellungen der ausgewählten DORRINEX Installation an.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            barButtonItemSettings.SuperTip = superToolTip2;
            barButtonItemSettings.ItemClick += new ItemClickEventHandler(barButtonItemEigenschaften_ItemClick);
            // 
            // barButtonItemDatabases
            // 
            barButtonItemDatabases.Caption = "Datenbankauswahl";
            barButtonItemDatabases.Id = 75;
            barButtonItemDatabases.ImageOptions.ImageIndex = 8;
            barButtonItemDatabases.ImageOptions.LargeImageIndex = 1;
            barButtonItemDatabases.Name = "barButtonItemDatabases";
            barButtonItemDatabases.RibbonStyle = RibbonItemStyles.All;
            toolTipTitleItem3.Text = "Auswahl aller verfügbaren Datenbankeinträge zur Nutzung innerhalb von Plugins";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Um die Änderungen zu übernehmen, Plugin schließen und wieder öffnen.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            barButtonItemDatabases.SuperTip = superToolTip3;
            barButtonItemDatabases.ItemClick += new ItemClickEventHandler(barButtonItemDatabases_ItemClick);
            // 
            // barButtonItemLogs
            // 
            barButtonItemLogs.Caption = "Protokolle";
            barButtonItemLogs.Id = 76;
            barButtonItemLogs.ImageOptions.ImageIndex = 7;
            barButtonItemLogs.ImageOptions.LargeImageIndex = 13;
            barButtonItemLogs.Name = "barButtonItemLogs";
            barButtonItemLogs.RibbonStyle = RibbonItemStyles.All;
            barButtonItemLogs.ItemClick += new ItemClickEventHandler(barButtonItemLogs_ItemClick);
            // 
            // barButtonItemNeu
            // 
            barButtonItemNeu.Caption = "Neue Konfiguration";
            barButtonItemNeu.Id = 63;
            barButtonItemNeu.ImageOptions.ImageIndex = 9;
            barButtonItemNeu.ImageOptions.LargeImageIndex = 4;
            barButtonItemNeu.Name = "barButtonItemNeu";
            barButtonItemNeu.RibbonStyle = RibbonItemStyles.All;
            barButtonItemNeu.ItemClick += new ItemClickEventHandler(barButtonItemNeu_ItemClick);
            // 
            // barButtonItemSuchen
            // 
            barButtonItemSuchen.Caption = "Konfiguration auswählen";
            barButtonItemSuchen.Id = 65;
            barButtonItemSuchen.ImageOptions.ImageIndex = 10;
            barButtonItemSuchen.ImageOptions.LargeImageIndex = 5;
            barButtonItemSuchen.Name = "barButtonItemSuchen";
            barButtonItemSuchen.RibbonStyle = RibbonItemStyles.All;
            barButtonItemSuchen.ItemClick += new ItemClickEventHandler(barButtonItemSuchen_ItemClick);
            // 
            // barButtonItemDashboard
            // 
            barButtonItemDashboard.Caption = "Dashboard anzeigen";
            barButtonItemDashboard.Id = 83;
            barButtonItemDashboard.ImageOptions.ImageIndex = 17;
            barButtonItemDashboard.Name = "barButtonItemDashboard";
            toolTipTitleItem4.Text = "Dashboard anzeigen";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Zeigt das Dashboard mit der Übersicht über aktuelle Ereignisse an";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            barButtonItemDashboard.SuperTip = superToolTip4;
            barButtonItemDashboard.ItemClick += new ItemClickEventHandler(barButtonItemDashboard_ItemClick);
            // 
            // barButtonItemWizard
            // 
            barButtonItemWizard.Caption = "Wizard";
            barButtonItemWizard.Id = 2;
            barButtonItemWizard.ImageOptions.ImageIndex = 22;
            barButtonItemWizard.Name = "barButtonItemWizard";
            barButtonItemWizard.ItemClick += new ItemClickEventHandler(barButtonItemWizard_ItemClick);
            // 
            // barButtonItemHelp
            // 
            barButtonItemHelp.Caption = "Hilfe";
            barButtonItemHelp.Id = 3;
            barButtonItemHelp.ImageOptions.ImageIndex = 23;
            barButtonItemHelp.Name = "barButtonItemHelp";
            barButtonItemHelp.ItemClick += new ItemClickEventHandler(barButtonItemHelp_ItemClick);
            // 
            // BarButtonItemTipps
            // 
            BarButtonItemTipps.Caption = "Tipps anzeigen";
            BarButtonItemTipps.Id = 4;
            BarButtonItemTipps.ImageOptions.ImageIndex = 24;
            BarButtonItemTipps.Name = "BarButtonItemTipps";
            BarButtonItemTipps.ItemClick += new ItemClickEventHandler(Tipps_ItemClick);
            // 
            // barButtonItemProgrammBeenden
            // 
            barButtonItemProgrammBeenden.Caption = "Beenden";
            barButtonItemProgrammBeenden.Id = 58;
            barButtonItemProgrammBeenden.ImageOptions.ImageIndex = 5;
            barButtonItemProgrammBeenden.ImageOptions.LargeImageIndex = 3;
            barButtonItemProgrammBeenden.Name = "barButtonItemProgrammBeenden";
            barButtonItemProgrammBeenden.RibbonStyle = RibbonItemStyles.All;
            barButtonItemProgrammBeenden.ItemClick += new ItemClickEventHandler(barButtonItemProgrammBeenden_ItemClick);
            // 
            // ribbon
            // 
            ribbon.ApplicationButtonDropDownControl = applicationMenuHost;
            ribbon.ApplicationButtonImageOptions.Image = Resources.WK36px;
            ribbon.ApplicationButtonText = null;
            ribbon.Controller = barAndDockingControllerPlugins;
            ribbon.ExpandCollapseItem.Id = 0;
            ribbon.Images = imageCollectionTreeList16;
            ribbon.Items.AddRange(new BarItem[] {
                ribbon.ExpandCollapseItem,
                ribbon.SearchEditItem,
                barButtonItemInformation,
                barEditItemProgressBar,
                barButtonItemPluginsAnzeigen,
                barButtonItemProgrammBeenden,
                barButtonItemPluginSchliesse,
                barStaticItemActiveDatenbank,
                barButtonItemNeu,
                barEditItem1,
                barButtonItemSuchen,
                barStaticItemPluginTitle,
                barButtonItemSettings,
                barButtonItemSettingsGlobal,
                barButtonItemDatabases,
                barButtonItemLogs,
                barSubItemSettings,
                barSubItemRecently,
                barStaticItemPluginName,
                barCheckItemExtended,
                barButtonItemLogin,
                barStaticItemExpert,
                barButtonItemDashboard,
                barButtonItemWizard,
                barButtonItemHelp,
                BarButtonItemTipps});
            ribbon.LargeImages = imageCollectionRibbonBar32;
            ribbon.Location = new Point(0, 0);
            ribbon.MaxItemId = 6;
            ribbon.Name = "ribbon";
            ribbon.PageHeaderItemLinks.Add(barStaticItemExpert);
            ribbon.Pages.AddRange(new RibbonPage[] {
                ribbonPageDatenbanken});
            ribbon.QuickToolbarItemLinks.Add(barButtonItemWizard);
            ribbon.QuickToolbarItemLinks.Add(barButtonItemNeu);
            ribbon.QuickToolbarItemLinks.Add(barEditItem1);
            ribbon.QuickToolbarItemLinks.Add(barButtonItemSuchen);
            ribbon.QuickToolbarItemLinks.Add(barButtonItemSettings);
            ribbon.QuickToolbarItemLinks.Add(barButtonItemDatabases);
            ribbon.QuickToolbarItemLinks.Add(barButtonItemSettingsGlobal);
            ribbon.QuickToolbarItemLinks.Add(barButtonItemLogs);
            ribbon.QuickToolbarItemLinks.Add(barButtonItemDashboard);
            ribbon.QuickToolbarItemLinks.Add(barButtonItemHelp);
            ribbon.QuickToolbarItemLinks.Add(BarButtonItemTipps);
            ribbon.QuickToolbarItemLinks.Add(barCheckItemExtended);
            ribbon.RepositoryItems.AddRange(new RepositoryItem[] {
                repositoryItemProgressBarSteps,
                repositoryItemGridLookUpEdit1,
                repositoryItemGridLookUpEdit2,
                repositoryItemMemoEdit1,
                repositoryItemDisplayFormat1,
                repositoryItemMemoEdit2,
                repositoryItemMemoEdit3,
                repositoryItemMemoEdit4,
                repositoryItemMemoEdit5,
                repositoryItemTextEditSuchen,
                repositoryItemMarqueeProgressBar1});
            ribbon.ShowPageHeadersMode = ShowPageHeadersMode.Hide;
            ribbon.ShowToolbarCustomizeItem = false;
            ribbon.Size = new Size(1096, 158);
            ribbon.StatusBar = ribbonStatusBar;
            ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // barAndDockingControllerPlugins
            // 
            barAndDockingControllerPlugins.PropertiesBar.AllowLinkLighting = false;
            // 
            // imageCollectionTreeList16
            // 
            imageCollectionTreeList16.ImageStream = (ImageCollectionStreamer)resources.GetObject("imageCollectionTreeList16.ImageStream");
            imageCollectionTreeList16.Images.SetKeyName(0, "Ordner-geschlossen.png");
            imageCollectionTreeList16.Images.SetKeyName(1, "Ordner-offen.png");
            imageCollectionTreeList16.Images.SetKeyName(2, "Plugin.png");
            imageCollectionTreeList16.Images.SetKeyName(3, "Warnung.png");
            imageCollectionTreeList16.Images.SetKeyName(4, "Abgerechnet.png");
            imageCollectionTreeList16.Images.SetKeyName(5, "ebeleg_aktion_nichtaktualisieren.png");
            imageCollectionTreeList16.Images.SetKeyName(6, "Einstellungen.png");
            imageCollectionTreeList16.Images.SetKeyName(7, "Protokoll.png");
            imageCollectionTreeList16.Images.SetKeyName(8, "datenbank16.png");
            imageCollectionTreeList16.Images.SetKeyName(9, "Neu.png");
            imageCollectionTreeList16.Images.SetKeyName(10, "Auswahl.png");
            imageCollectionTreeList16.Images.SetKeyName(11, "Wk-Wheel.png");
            imageCollectionTreeList16.Images.SetKeyName(12, "Vorgang3.png");
            imageCollectionTreeList16.Images.SetKeyName(13, "Administrator.png");
            imageCollectionTreeList16.Images.SetKeyName(14, "ebeleg_aktion_imsteuerfallneuanlegen.png");
            imageCollectionTreeList16.Images.SetKeyName(15, "ebeleg_aktion_nichtuebernehmen.png");
            imageCollectionTreeList16.Images.SetKeyName(16, "VersionLock.png");
            imageCollectionTreeList16.Images.SetKeyName(17, "Grafik.png");
            imageCollectionTreeList16.Images.SetKeyName(18, "Layout.png");
            imageCollectionTreeList16.Images.SetKeyName(19, "WK_EMTSettings16.png");
            imageCollectionTreeList16.Images.SetKeyName(20, "Frei.png");
            imageCollectionTreeList16.Images.SetKeyName(21, "Refresh.png");
            imageCollectionTreeList16.InsertGalleryImage("wizard_16x16.png", "office2013/miscellaneous/wizard_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/miscellaneous/wizard_16x16.png"), 22);
            imageCollectionTreeList16.Images.SetKeyName(22, "wizard_16x16.png");
            imageCollectionTreeList16.Images.SetKeyName(23, "Hilfe.png");
            imageCollectionTreeList16.Images.SetKeyName(24, "Hilfe-Suche.png");
            // 
            // barButtonItemInformation
            // 
            barButtonItemInformation.Id = 68;
            barButtonItemInformation.Name = "barButtonItemInformation";
            // 
            // barEditItemProgressBar
            // 
            barEditItemProgressBar.Alignment = BarItemLinkAlignment.Right;
            barEditItemProgressBar.Edit = repositoryItemProgressBarSteps;
            barEditItemProgressBar.EditWidth = 200;
            barEditItemProgressBar.Id = 3;
            barEditItemProgressBar.Name = "barEditItemProgressBar";
            barEditItemProgressBar.Visibility = BarItemVisibility.Never;
            // 
            // repositoryItemProgressBarSteps
            // 
            repositoryItemProgressBarSteps.Appearance.BackColor = Color.WhiteSmoke;
            repositoryItemProgressBarSteps.EndColor = Color.Empty;
            repositoryItemProgressBarSteps.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            repositoryItemProgressBarSteps.LookAndFeel.UseDefaultLookAndFeel = false;
            repositoryItemProgressBarSteps.Name = "repositoryItemProgressBarSteps";
            repositoryItemProgressBarSteps.ProgressViewStyle = ProgressViewStyle.Solid;
            repositoryItemProgressBarSteps.ShowTitle = true;
            repositoryItemProgressBarSteps.StartColor = Color.Red;
            // 
            // barButtonItemPluginsAnzeigen
            // 
            barButtonItemPluginsAnzeigen.ButtonStyle = BarButtonStyle.Check;
            barButtonItemPluginsAnzeigen.Caption = "Plugins ein-/ausblenden";
            barButtonItemPluginsAnzeigen.Down = true;
            barButtonItemPluginsAnzeigen.Id = 56;
            barButtonItemPluginsAnzeigen.ImageOptions.LargeImageIndex = 8;
            barButtonItemPluginsAnzeigen.Name = "barButtonItemPluginsAnzeigen";
            barButtonItemPluginsAnzeigen.RibbonStyle = RibbonItemStyles.Large;
            barButtonItemPluginsAnzeigen.ItemClick += new ItemClickEventHandler(barButtonItemPluginsAnzeigen_ItemClick);
            // 
            // barButtonItemPluginSchliesse
            // 
            barButtonItemPluginSchliesse.Caption = "Aktuelles Plugin schließen";
            barButtonItemPluginSchliesse.Id = 60;
            barButtonItemPluginSchliesse.ImageOptions.LargeImageIndex = 9;
            barButtonItemPluginSchliesse.Name = "barButtonItemPluginSchliesse";
            barButtonItemPluginSchliesse.RibbonStyle = RibbonItemStyles.Large;
            barButtonItemPluginSchliesse.ItemClick += new ItemClickEventHandler(barButtonItemPluginSchliessen_ItemClick);
            // 
            // barStaticItemActiveDatenbank
            // 
            barStaticItemActiveDatenbank.Alignment = BarItemLinkAlignment.Right;
            barStaticItemActiveDatenbank.Id = 62;
            barStaticItemActiveDatenbank.Name = "barStaticItemActiveDatenbank";
            // 
            // barEditItem1
            // 
            barEditItem1.Edit = repositoryItemTextEditSuchen;
            barEditItem1.EditWidth = 220;
            barEditItem1.Id = 64;
            barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemTextEditSuchen
            // 
            repositoryItemTextEditSuchen.AutoHeight = false;
            repositoryItemTextEditSuchen.Name = "repositoryItemTextEditSuchen";
            repositoryItemTextEditSuchen.ReadOnly = true;
            // 
            // barStaticItemPluginTitle
            // 
            barStaticItemPluginTitle.Id = 70;
            barStaticItemPluginTitle.ItemAppearance.Normal.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            barStaticItemPluginTitle.ItemAppearance.Normal.Options.UseFont = true;
            barStaticItemPluginTitle.Name = "barStaticItemPluginTitle";
            // 
            // barStaticItemPluginName
            // 
            barStaticItemPluginName.Alignment = BarItemLinkAlignment.Left;
            barStaticItemPluginName.Caption = "Initialisierung des Tools wird ausgeführt, bitte warten...";
            barStaticItemPluginName.Id = 79;
            barStaticItemPluginName.Name = "barStaticItemPluginName";
            // 
            // barCheckItemExtended
            // 
            barCheckItemExtended.Caption = "Erweiterter Modus";
            barCheckItemExtended.Id = 80;
            barCheckItemExtended.ImageOptions.ImageIndex = 15;
            barCheckItemExtended.Name = "barCheckItemExtended";
            toolTipTitleItem5.Text = "Erweiterter Modus nicht aktiviert";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Hier klicken um erweiterte Funktionen an zu zeigen.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            barCheckItemExtended.SuperTip = superToolTip5;
            barCheckItemExtended.CheckedChanged += new ItemClickEventHandler(barCheckItemExpertMode_CheckedChanged);
            // 
            // barStaticItemExpert
            // 
            barStaticItemExpert.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            barStaticItemExpert.Id = 82;
            barStaticItemExpert.ImageOptions.ImageIndex = 16;
            barStaticItemExpert.Name = "barStaticItemExpert";
            barStaticItemExpert.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem6.Text = "EMT-Expert";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Der angemeldete Benutzer ist Teil der Gruppe \"DORRINEX-EMT-Expert\", wodurch er einen erweiterten Funktionsumfang erhält.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            barStaticItemExpert.SuperTip = superToolTip6;
            barStaticItemExpert.Visibility = BarItemVisibility.Never;
            // 
            // imageCollectionRibbonBar32
            // 
            imageCollectionRibbonBar32.ImageSize = new Size(32, 32);
            imageCollectionRibbonBar32.ImageStream = (ImageCollectionStreamer)resources.GetObject("imageCollectionRibbonBar32.ImageStream");
            imageCollectionRibbonBar32.Images.SetKeyName(0, "Info.png");
            imageCollectionRibbonBar32.Images.SetKeyName(1, "Database.png");
            imageCollectionRibbonBar32.Images.SetKeyName(2, "Beenden.png");
            imageCollectionRibbonBar32.Images.SetKeyName(3, "Beenden2.png");
            imageCollectionRibbonBar32.Images.SetKeyName(4, "Neu.png");
            imageCollectionRibbonBar32.Images.SetKeyName(5, "Auswahl.png");
            imageCollectionRibbonBar32.Images.SetKeyName(6, "Start.png");
            imageCollectionRibbonBar32.Images.SetKeyName(7, "Einstellungen.png");
            imageCollectionRibbonBar32.Images.SetKeyName(8, "Plugin-Auswahl.png");
            imageCollectionRibbonBar32.Images.SetKeyName(9, "Plugin-schliessen.png");
            imageCollectionRibbonBar32.Images.SetKeyName(10, "Plugin.png");
            imageCollectionRibbonBar32.Images.SetKeyName(11, "Einstellungen32.png");
            imageCollectionRibbonBar32.Images.SetKeyName(12, "dorrinexSettings32x32.png");
            imageCollectionRibbonBar32.Images.SetKeyName(13, "Info2.png");
            imageCollectionRibbonBar32.Images.SetKeyName(14, "WK_EMTSettings32.png");
            // 
            // ribbonPageDatenbanken
            // 
            ribbonPageDatenbanken.Groups.AddRange(new RibbonPageGroup[] {
                ribbonPageGroup1,
                ribbonPageGroupSettings,
                ribbonPageGroupPluginTitle});
            ribbonPageDatenbanken.Name = "ribbonPageDatenbanken";
            ribbonPageDatenbanken.Text = "Allgemein";
            ribbonPageDatenbanken.Visible = false;
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.CaptionButtonVisible = DefaultBoolean.False;
            ribbonPageGroup1.ItemLinks.Add(barButtonItemPluginsAnzeigen);
            ribbonPageGroup1.ItemLinks.Add(barButtonItemPluginSchliesse);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            ribbonPageGroup1.Text = "Plugins";
            // 
            // ribbonPageGroupSettings
            // 
            ribbonPageGroupSettings.AllowTextClipping = false;
            ribbonPageGroupSettings.CaptionButtonVisible = DefaultBoolean.False;
            ribbonPageGroupSettings.ItemLinks.Add(barButtonItemSettings);
            ribbonPageGroupSettings.ItemLinks.Add(barButtonItemSettingsGlobal);
            ribbonPageGroupSettings.Name = "ribbonPageGroupSettings";
            ribbonPageGroupSettings.State = RibbonPageGroupState.Expanded;
            ribbonPageGroupSettings.Text = "Einstellungen";
            // 
            // ribbonPageGroupPluginTitle
            // 
            ribbonPageGroupPluginTitle.AllowTextClipping = false;
            ribbonPageGroupPluginTitle.CaptionButtonVisible = DefaultBoolean.False;
            ribbonPageGroupPluginTitle.ItemLinks.Add(barStaticItemPluginTitle);
            ribbonPageGroupPluginTitle.Name = "ribbonPageGroupPluginTitle";
            ribbonPageGroupPluginTitle.State = RibbonPageGroupState.Expanded;
            ribbonPageGroupPluginTitle.Text = "Selektiertes Plugin";
            // 
            // repositoryItemGridLookUpEdit1
            // 
            repositoryItemGridLookUpEdit1.AutoHeight = false;
            repositoryItemGridLookUpEdit1.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            repositoryItemGridLookUpEdit1.Name = "repositoryItemGridLookUpEdit1";
            repositoryItemGridLookUpEdit1.PopupView = repositoryItemGridLookUpEdit1View;
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemGridLookUpEdit2
            // 
            repositoryItemGridLookUpEdit2.AutoHeight = false;
            repositoryItemGridLookUpEdit2.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            repositoryItemGridLookUpEdit2.Name = "repositoryItemGridLookUpEdit2";
            repositoryItemGridLookUpEdit2.PopupView = repositoryItemGridLookUpEdit2View;
            // 
            // repositoryItemGridLookUpEdit2View
            // 
            repositoryItemGridLookUpEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            repositoryItemGridLookUpEdit2View.Name = "repositoryItemGridLookUpEdit2View";
            repositoryItemGridLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            repositoryItemGridLookUpEdit2View.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemMemoEdit1
            // 
            repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemDisplayFormat1
            // 
            repositoryItemDisplayFormat1.AutoHeight = false;
            repositoryItemDisplayFormat1.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            repositoryItemDisplayFormat1.LanguageService = null;
            repositoryItemDisplayFormat1.Name = "repositoryItemDisplayFormat1";
            // 
            // repositoryItemMemoEdit2
            // 
            repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // repositoryItemMemoEdit3
            // 
            repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            // 
            // repositoryItemMemoEdit4
            // 
            repositoryItemMemoEdit4.Name = "repositoryItemMemoEdit4";
            // 
            // repositoryItemMemoEdit5
            // 
            repositoryItemMemoEdit5.Name = "repositoryItemMemoEdit5";
            // 
            // repositoryItemMarqueeProgressBar1
            // 
            repositoryItemMarqueeProgressBar1.EndColor = Color.Empty;
            repositoryItemMarqueeProgressBar1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            repositoryItemMarqueeProgressBar1.Name = "repositoryItemMarqueeProgressBar1";
            repositoryItemMarqueeProgressBar1.ProgressViewStyle = ProgressViewStyle.Solid;
            repositoryItemMarqueeProgressBar1.StartColor = Color.Green;
            // 
            // ribbonStatusBar
            // 
            ribbonStatusBar.ItemLinks.Add(barStaticItemPluginName);
            ribbonStatusBar.ItemLinks.Add(barStaticItemActiveDatenbank);
            ribbonStatusBar.ItemLinks.Add(barEditItemProgressBar);
            ribbonStatusBar.Location = new Point(0, 502);
            ribbonStatusBar.Name = "ribbonStatusBar";
            ribbonStatusBar.Ribbon = ribbon;
            ribbonStatusBar.Size = new Size(1096, 24);
            // 
            // old_imageCollectionRibbonBar24
            // 
            old_imageCollectionRibbonBar24.ImageSize = new Size(24, 24);
            old_imageCollectionRibbonBar24.ImageStream = (ImageCollectionStreamer)resources.GetObject("old_imageCollectionRibbonBar24.ImageStream");
            old_imageCollectionRibbonBar24.Images.SetKeyName(0, "Info.png");
            old_imageCollectionRibbonBar24.Images.SetKeyName(1, "Database.png");
            old_imageCollectionRibbonBar24.Images.SetKeyName(2, "Beenden2.png");
            old_imageCollectionRibbonBar24.Images.SetKeyName(3, "Beenden.png");
            old_imageCollectionRibbonBar24.Images.SetKeyName(4, "Neu.png");
            old_imageCollectionRibbonBar24.Images.SetKeyName(5, "Auswahl.png");
            old_imageCollectionRibbonBar24.Images.SetKeyName(6, "Start.png");
            old_imageCollectionRibbonBar24.Images.SetKeyName(7, "Einstellungen.png");
            old_imageCollectionRibbonBar24.Images.SetKeyName(8, "Plugin-Auswahl.png");
            old_imageCollectionRibbonBar24.Images.SetKeyName(9, "Plugin-schliessen.png");
            old_imageCollectionRibbonBar24.Images.SetKeyName(10, "Plugin.png");
            old_imageCollectionRibbonBar24.Images.SetKeyName(11, "EinstellungenDorrinex.png");
            old_imageCollectionRibbonBar24.Images.SetKeyName(12, "Info2.png");
            // 
            // clientPanel
            // 
            defaultToolTipController1.SetAllowHtmlText(clientPanel, DefaultBoolean.Default);
            clientPanel.Appearance.BorderColor = Color.Red;
            clientPanel.Appearance.Options.UseBorderColor = true;
            clientPanel.BorderStyle = BorderStyles.Style3D;
            clientPanel.Dock = DockStyle.Fill;
            clientPanel.Location = new Point(0, 158);
            clientPanel.Name = "clientPanel";
            clientPanel.Size = new Size(1096, 344);
            clientPanel.TabIndex = 2;
            // 
            // dockManagerPlugins
            // 
            dockManagerPlugins.Controller = barAndDockingControllerPlugins;
            dockManagerPlugins.DockMode = DockMode.Standard;
            dockManagerPlugins.Form = this;
            dockManagerPlugins.HiddenPanels.AddRange(new DockPanel[] {
                dockPanelInstallation,
                dockPanelHidden});
            dockManagerPlugins.Images = imageCollection24;
            dockManagerPlugins.TopZIndexControls.AddRange(new string[] {
                "DevExpress.XtraBars.BarDockControl",
                "DevExpress.XtraBars.StandaloneBarDockControl",
                "System.Windows.Forms.StatusBar",
                "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
                "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanelInstallation
            // 
            dockPanelInstallation.Controls.Add(controlContainer1);
            dockPanelInstallation.Dock = DockingStyle.Fill;
            dockPanelInstallation.FloatVertical = true;
            dockPanelInstallation.ID = new Guid("0a6bf68a-a48e-4958-91e2-7cd6d559630e");
            dockPanelInstallation.ImageOptions.ImageIndex = 10;
            dockPanelInstallation.Location = new Point(40, 23);
            dockPanelInstallation.Name = "dockPanelInstallation";
            dockPanelInstallation.OriginalSize = new Size(137, 419);
            dockPanelInstallation.SavedDock = DockingStyle.Fill;
            dockPanelInstallation.Size = new Size(174, 419);
            dockPanelInstallation.Text = "DORRINEX-Installation";
            dockPanelInstallation.Visibility = DockVisibility.Hidden;
            // 
            // controlContainer1
            // 
            defaultToolTipController1.SetAllowHtmlText(controlContainer1, DefaultBoolean.Default);
            controlContainer1.Controls.Add(treeList1);
            controlContainer1.Location = new Point(0, 0);
            controlContainer1.Name = "controlContainer1";
            controlContainer1.Size = new Size(174, 419);
            controlContainer1.TabIndex = 0;
            // 
            // treeList1
            // 
            treeList1.Columns.AddRange(new TreeListColumn[] {
                treeListColumn1});
            treeList1.Dock = DockStyle.Fill;
            treeList1.Location = new Point(0, 0);
            treeList1.Name = "treeList1";
            treeList1.BeginUnboundLoad();
            treeList1.AppendNode(new object[] { "Diagnose-Tool" }, -1, 10, 10, -1);
            treeList1.AppendNode(new object[] { "Benutzerberechtigungssystem" }, -1, 10, 10, -1);
            treeList1.AppendNode(new object[] { "Dorrinex-Optionen" }, -1, 10, 10, -1);
            treeList1.AppendNode(new object[] { "Automatische Installation" }, -1, 10, 10, -1);
            treeList1.EndUnboundLoad();
            treeList1.OptionsBehavior.Editable = false;
            treeList1.OptionsBehavior.PopulateServiceColumns = true;
            treeList1.OptionsMenu.EnableColumnMenu = false;
            treeList1.OptionsMenu.EnableFooterMenu = false;
            treeList1.OptionsPrint.PrintPageHeader = false;
            treeList1.OptionsPrint.PrintReportFooter = false;
            treeList1.OptionsPrint.PrintVertLines = false;
            treeList1.OptionsView.ShowColumns = false;
            treeList1.OptionsView.ShowHorzLines = false;
            treeList1.OptionsView.ShowIndicator = false;
            treeList1.OptionsView.ShowVertLines = false;
            treeList1.SelectImageList = imageCollection24;
            treeList1.Size = new Size(174, 419);
            treeList1.TabIndex = 7;
            treeList1.ToolTipController = toolTipControllerTreeNodes;
            // 
            // treeListColumn1
            // 
            treeListColumn1.Caption = "Bezeichnung";
            treeListColumn1.FieldName = "Bezeichnung";
            treeListColumn1.MinWidth = 59;
            treeListColumn1.Name = "treeListColumn1";
            treeListColumn1.Visible = true;
            treeListColumn1.VisibleIndex = 0;
            // 
            // imageCollection24
            // 
            imageCollection24.ImageSize = new Size(24, 24);
            imageCollection24.ImageStream = (ImageCollectionStreamer)resources.GetObject("imageCollection24.ImageStream");
            imageCollection24.Images.SetKeyName(0, "Info.png");
            imageCollection24.Images.SetKeyName(1, "Datenbank.png");
            imageCollection24.Images.SetKeyName(2, "Beenden2.png");
            imageCollection24.Images.SetKeyName(3, "Beenden.png");
            imageCollection24.Images.SetKeyName(4, "Neu.png");
            imageCollection24.Images.SetKeyName(5, "Auswahl.png");
            imageCollection24.Images.SetKeyName(6, "Start.png");
            imageCollection24.Images.SetKeyName(7, "Einstellungen.png");
            imageCollection24.Images.SetKeyName(8, "Dorrinex.png");
            imageCollection24.Images.SetKeyName(9, "Online.png");
            imageCollection24.Images.SetKeyName(10, "Protokoll.png");
            imageCollection24.Images.SetKeyName(11, "Administrator.png");
            imageCollection24.Images.SetKeyName(12, "DORRINEX-Installation.png");
            imageCollection24.Images.SetKeyName(13, "Hilfe.png");
            imageCollection24.Images.SetKeyName(14, "Analyse.png");
            imageCollection24.Images.SetKeyName(15, "Suche.png");
            // 
            // toolTipControllerTreeNodes
            // 
            toolTipControllerTreeNodes.GetActiveObjectInfo += new ToolTipControllerGetActiveObjectInfoEventHandler(toolTipControllerTreeNodes_GetActiveObjectInfo);
            // 
            // dockPanelHidden
            // 
            dockPanelHidden.Controls.Add(dockPanel3_Container);
            dockPanelHidden.Dock = DockingStyle.Left;
            dockPanelHidden.ID = new Guid("769774ad-e75c-41c9-bc94-2ffbcf8c74c8");
            dockPanelHidden.Location = new Point(218, 49);
            dockPanelHidden.Name = "dockPanelHidden";
            dockPanelHidden.OriginalSize = new Size(200, 200);
            dockPanelHidden.SavedDock = DockingStyle.Left;
            dockPanelHidden.SavedIndex = 1;
            dockPanelHidden.Size = new Size(200, 446);
            dockPanelHidden.Text = "dockPanel3";
            dockPanelHidden.Visibility = DockVisibility.Hidden;
            // 
            // dockPanel3_Container
            // 
            defaultToolTipController1.SetAllowHtmlText(dockPanel3_Container, DefaultBoolean.Default);
            dockPanel3_Container.Controls.Add(treeListPlugins);
            dockPanel3_Container.Location = new Point(4, 23);
            dockPanel3_Container.Name = "dockPanel3_Container";
            dockPanel3_Container.Size = new Size(192, 419);
            dockPanel3_Container.TabIndex = 0;
            // 
            // treeListPlugins
            // 
            treeListPlugins.Columns.AddRange(new TreeListColumn[] {
                treeListColumnBezeichnung});
            treeListPlugins.Dock = DockStyle.Fill;
            treeListPlugins.Location = new Point(0, 0);
            treeListPlugins.Name = "treeListPlugins";
            treeListPlugins.OptionsBehavior.Editable = false;
            treeListPlugins.OptionsBehavior.PopulateServiceColumns = true;
            treeListPlugins.OptionsMenu.EnableColumnMenu = false;
            treeListPlugins.OptionsMenu.EnableFooterMenu = false;
            treeListPlugins.OptionsPrint.PrintPageHeader = false;
            treeListPlugins.OptionsPrint.PrintReportFooter = false;
            treeListPlugins.OptionsPrint.PrintVertLines = false;
            treeListPlugins.OptionsView.ShowColumns = false;
            treeListPlugins.OptionsView.ShowHorzLines = false;
            treeListPlugins.OptionsView.ShowIndicator = false;
            treeListPlugins.OptionsView.ShowVertLines = false;
            treeListPlugins.SelectImageList = imageCollectionTreeList16;
            treeListPlugins.Size = new Size(192, 419);
            treeListPlugins.TabIndex = 7;
            treeListPlugins.ToolTipController = toolTipControllerTreeNodes;
            treeListPlugins.CustomDrawNodeCell += new CustomDrawNodeCellEventHandler(treeListPlugins_CustomDrawNodeCell);
            // 
            // treeListColumnBezeichnung
            // 
            treeListColumnBezeichnung.Caption = "Bezeichnung";
            treeListColumnBezeichnung.FieldName = "Bezeichnung";
            treeListColumnBezeichnung.MinWidth = 51;
            treeListColumnBezeichnung.Name = "treeListColumnBezeichnung";
            treeListColumnBezeichnung.Visible = true;
            treeListColumnBezeichnung.VisibleIndex = 0;
            // 
            // dockPanel2_Container
            // 
            defaultToolTipController1.SetAllowHtmlText(dockPanel2_Container, DefaultBoolean.Default);
            dockPanel2_Container.Controls.Add(treeList2);
            dockPanel2_Container.Location = new Point(0, 0);
            dockPanel2_Container.Name = "dockPanel2_Container";
            dockPanel2_Container.Size = new Size(174, 324);
            dockPanel2_Container.TabIndex = 0;
            // 
            // treeList2
            // 
            treeList2.Columns.AddRange(new TreeListColumn[] {
                treeListColumn2});
            treeList2.Dock = DockStyle.Fill;
            treeList2.Location = new Point(0, 0);
            treeList2.Name = "treeList2";
            treeList2.BeginUnboundLoad();
            treeList2.AppendNode(new object[] { null }, -1, 1, 1, -1);
            treeList2.AppendNode(new object[] { null }, -1, 1, 1, -1);
            treeList2.AppendNode(new object[] { null }, -1, 1, 1, -1);
            treeList2.AppendNode(new object[] { null }, -1, 1, 1, -1);
            treeList2.AppendNode(new object[] { "Datenbankpflege" }, -1, 1, 1, -1);
            treeList2.AppendNode(new object[] { "Aktualisierungen" }, -1, 1, 1, -1);
            treeList2.AppendNode(new object[] { "Überwachung" }, -1, 1, 1, -1);
            treeList2.AppendNode(new object[] { "Recovery" }, -1, 1, 1, -1);
            treeList2.EndUnboundLoad();
            treeList2.OptionsBehavior.Editable = false;
            treeList2.OptionsBehavior.PopulateServiceColumns = true;
            treeList2.OptionsMenu.EnableColumnMenu = false;
            treeList2.OptionsMenu.EnableFooterMenu = false;
            treeList2.OptionsPrint.PrintPageHeader = false;
            treeList2.OptionsPrint.PrintReportFooter = false;
            treeList2.OptionsPrint.PrintVertLines = false;
            treeList2.OptionsSelection.MultiSelect = true;
            treeList2.OptionsView.ShowColumns = false;
            treeList2.OptionsView.ShowHorzLines = false;
            treeList2.OptionsView.ShowIndicator = false;
            treeList2.OptionsView.ShowVertLines = false;
            treeList2.SelectImageList = imageCollection24;
            treeList2.Size = new Size(174, 324);
            treeList2.TabIndex = 7;
            treeList2.ToolTipController = toolTipControllerTreeNodes;
            treeList2.CustomDrawNodeCell += new CustomDrawNodeCellEventHandler(treeListPlugins_CustomDrawNodeCell);
            // 
            // treeListColumn2
            // 
            treeListColumn2.Caption = "Bezeichnung";
            treeListColumn2.FieldName = "Bezeichnung";
            treeListColumn2.MinWidth = 59;
            treeListColumn2.Name = "treeListColumn2";
            treeListColumn2.Visible = true;
            treeListColumn2.VisibleIndex = 0;
            // 
            // dockPanelDatabase
            // 
            dockPanelDatabase.Controls.Add(dockPanel2_Container);
            dockPanelDatabase.Dock = DockingStyle.Fill;
            dockPanelDatabase.ID = new Guid("6af04e4e-7809-4738-ab7f-fd481de1a35f");
            dockPanelDatabase.Location = new Point(40, 23);
            dockPanelDatabase.Name = "dockPanelDatabase";
            dockPanelDatabase.OriginalSize = new Size(174, 419);
            dockPanelDatabase.Size = new Size(174, 324);
            dockPanelDatabase.TabsPosition = TabsPosition.Right;
            dockPanelDatabase.Text = "Datenbank";
            // 
            // defaultToolTipController1
            // 
            defaultToolTipController1.DefaultController.GetActiveObjectInfo += new ToolTipControllerGetActiveObjectInfoEventHandler(defaultToolTipController1_DefaultController_GetActiveObjectInfo);
            // 
            // toolTipController1
            // 
            toolTipController1.ToolTipType = ToolTipType.SuperTip;
            // 
            // defaultLookAndFeelHost
            // 
            defaultLookAndFeelHost.LookAndFeel.SkinName = "Dorrinex";
            // 
            // RibbonFormEnterpriseManagementTool
            // 
            defaultToolTipController1.SetAllowHtmlText(this, DefaultBoolean.Default);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1096, 526);
            Controls.Add(clientPanel);
            Controls.Add(ribbonStatusBar);
            Controls.Add(ribbon);
            IconOptions.Icon = (Icon)resources.GetObject("RibbonFormEnterpriseManagementTool.IconOptions.Icon");
            KeyPreview = true;
            Name = "RibbonFormEnterpriseManagementTool";
            Ribbon = ribbon;
            StartPosition = FormStartPosition.CenterScreen;
            StatusBar = ribbonStatusBar;
            Text = " Enterprise Management Tool";
            FormClosing += new FormClosingEventHandler(RibbonFormEnterpriseManagementTool_FormClosing);
            Load += new EventHandler(RibbonFormEnterpriseManagementTool_Load);
            Shown += new EventHandler(RibbonFormEnterpriseManagementTool_Shown);
            KeyDown += new KeyEventHandler(RibbonFormEnterpriseManagementTool_KeyDown);
            ((ISupportInitialize)applicationMenuHost).EndInit();
            ((ISupportInitialize)ribbon).EndInit();
            ((ISupportInitialize)barAndDockingControllerPlugins).EndInit();
            ((ISupportInitialize)imageCollectionTreeList16).EndInit();
            ((ISupportInitialize)repositoryItemProgressBarSteps).EndInit();
            ((ISupportInitialize)repositoryItemTextEditSuchen).EndInit();
            ((ISupportInitialize)imageCollectionRibbonBar32).EndInit();
            ((ISupportInitialize)repositoryItemGridLookUpEdit1).EndInit();
            ((ISupportInitialize)repositoryItemGridLookUpEdit1View).EndInit();
            ((ISupportInitialize)repositoryItemGridLookUpEdit2).EndInit();
            ((ISupportInitialize)repositoryItemGridLookUpEdit2View).EndInit();
            ((ISupportInitialize)repositoryItemMemoEdit1).EndInit();
            ((ISupportInitialize)repositoryItemDisplayFormat1).EndInit();
            ((ISupportInitialize)repositoryItemMemoEdit2).EndInit();
            ((ISupportInitialize)repositoryItemMemoEdit3).EndInit();
            ((ISupportInitialize)repositoryItemMemoEdit4).EndInit();
            ((ISupportInitialize)repositoryItemMemoEdit5).EndInit();
            ((ISupportInitialize)repositoryItemMarqueeProgressBar1).EndInit();
            ((ISupportInitialize)old_imageCollectionRibbonBar24).EndInit();
            ((ISupportInitialize)clientPanel).EndInit();
            ((ISupportInitialize)defaultBarAndDockingControllerPlugins.Controller).EndInit();
            ((ISupportInitialize)dockManagerPlugins).EndInit();
            dockPanelInstallation.ResumeLayout(false);
            controlContainer1.ResumeLayout(false);
            ((ISupportInitialize)treeList1).EndInit();
            ((ISupportInitialize)imageCollection24).EndInit();
            dockPanelHidden.ResumeLayout(false);
            dockPanel3_Container.ResumeLayout(false);
            ((ISupportInitialize)treeListPlugins).EndInit();
            ((ISupportInitialize)bindingSourceDBAuswahl).EndInit();
            dockPanel2_Container.ResumeLayout(false);
            ((ISupportInitialize)treeList2).EndInit();
            dockPanelDatabase.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
