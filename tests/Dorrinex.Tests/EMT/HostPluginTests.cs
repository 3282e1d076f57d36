/*
 * These tests drive the host's main window through its plug-in paths and check what ends up in the
 * client panel, the ribbon captions, the recently used list and GlobalConfig. A test plug-in keeps
 * everything the host passes it (start data, init data, dashboard requests), so the tests can
 * compare it afterwards. Dialogs are answered through Antworte, which must be queued before the
 * click that opens them, because the base class's timer answers modal forms by their caption. The
 * dashboard tests count a refresh as over once its refresh timer is enabled again. ProgrammStart
 * runs Program.Main in another AppDomain and returns the window's text through that domain's data.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using Dorrinex.EnterpriseManager.Foundation.Framework;
using Dorrinex.EnterpriseManager.Foundation.Plugin;
using Dorrinex.EnterpriseManager.Host;
using Xunit;
using Application = Dorrinex.EnterpriseManager.Foundation.Framework.Application;
using Timer = System.Windows.Forms.Timer;

namespace Dorrinex.Tests.EMT
{
    using Configuration = Dorrinex.EnterpriseManager.Foundation.Framework.Configuration;

    /// <summary>
    /// Runs Program.Main, keeps the caption and text of the window it shows in the domain's data "Fenster" and clicks its OK;
    /// a window still open after OK is closed and noted so.
    /// </summary>
    public static class ProgrammStart
    {
        public static void Main()
        {
            // Null means no window has been seen yet. The first tick records the window and clicks
            // OK; any later tick means the window survived OK.
            string fenster = null;
            // A Windows Forms timer ticks from this thread's message loop, so it fires only while
            // Program.Main's window pumps messages.
            var timer = new Timer { Interval = 100, Enabled = true };
            timer.Tick += (s, e) =>
            {
                // The window shown is taken to be the first open form; with no form open, indexing
                // throws inside the tick.
                Form form = System.Windows.Forms.Application.OpenForms[0];
                if (fenster == null)
                {
                    // Both controls are looked up by name; the ControlCollection key indexer
                    // returns null for a missing name, which then throws here.
                    fenster = form.Text + " | " + form.Controls["labelText"].Text;
                    ((Button)form.Controls["buttonOk"]).PerformClick();
                }
                else
                {
                    // Overwriting the recorded text makes the caller's prefix assertion fail for a
                    // window that OK did not close.
                    fenster = "offen nach OK";
                    form.Close();
                }
            };
            // Main is non-public and static, so it is found by reflection; invoking it with null
            // arguments works only for a parameterless Main, and the call returns only when Main
            // does.
            Type.GetType("Dorrinex.EnterpriseManager.Host.Program, Dorrinex.EnterpriseManager.Host").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            // Stops the timer once Main has returned, so it cannot tick into later code in this
            // domain.
            timer.Dispose();
            // A string crosses the domain boundary by value, so the creating domain can read it
            // with GetData after DoCallBack returns.
            AppDomain.CurrentDomain.SetData("Fenster", fenster);
        }
    }

    /// <summary>
    /// A plug-in with functions that keeps what the host hands it. On the dashboard it answers as a widget does: later, from
    /// the message loop, a refresh with Warning and a close with Delete; a widget gone answers no more.
    /// </summary>
    [EnterpriseManagerPlugin(PluginEnums.Categories.Online, "Testonline", Functions = new[] { "Abgleich", "Senden" })]
    public class EmtTestOnlinePlugin : IEnterpriseManagerPlugin
    {
        // The control last created; null after TryDestroyUserControl has let it go.
        public UserControl Ansicht;
        public PluginStartData StartData;
        public PluginInitData InitData;
        public string Funktion;
        // Set to false to make TryDestroyUserControl keep the control and return false.
        public bool Schliessbar = true;
        // Update types of the dashboard requests this instance answered; cleared each time a new
        // control is created.
        public readonly List<DashboardUpdateEventArgs.UpdateType> Anfragen = new List<DashboardUpdateEventArgs.UpdateType>();

        public EmtTestOnlinePlugin()
        {
            // Subscribes on the singleton provider, so every instance created hears every request;
            // the handler filters out those not meant for it.
            PluginEventProvider.Instance.DashboardUpdateRequested += Dashboard_UpdateRequested;
        }

        public bool HasGUI => true;

        // Each opening replaces the kept data and resets InitData and Anfragen, so the assertions
        // see only the latest opening.
        public UserControl CreateUserControl(PluginStartData data)
        {
            StartData = data;
            InitData = null;
            Anfragen.Clear();
            Funktion = data.InternalFunctionName;
            return Ansicht = new UserControl();
        }

        public void Initialize() { }

        // CreateUserControl nulls this, so after a new control it stays null until the host calls
        // this overload again.
        public void Initialize(PluginInitData initData) => InitData = initData;

        // When refusing, Ansicht stays set and the same control remains shown.
        public bool TryDestroyUserControl()
        {
            if (Schliessbar)
            {
                Ansicht?.Dispose();
                Ansicht = null;
            }
            return Schliessbar;
        }

        // A non-empty Funktion is reported as the function name; the close test sets "Senden" and
        // then expects the recently used caption to end in " : Senden".
        public PluginSettings GetSettings()
        {
            var settings = new PluginSettings();
            if (!String.IsNullOrEmpty(Funktion))
            {
                settings[PluginSettingName.FunctionName].Add(Funktion);
            }
            return settings;
        }

        private void Dashboard_UpdateRequested(object sender, DashboardUpdateEventArgs e)
        {
            // Ignores the request when there is no live control, when the plug-in was not opened
            // as a dashboard widget, or when the request names other plug-ins. An empty Items list
            // addresses all of them. GetType().Name is the runtime class, so a subclass answers
            // under its own name; && binds tighter than ||.
            if (Ansicht == null || Ansicht.IsDisposed || StartData.View != PluginEnums.PluginView.DashBoard || e.Items.Count > 0 && !e.Items.Contains(GetType().Name))
            {
                return;
            }
            // Records the request before answering, so the count holds even if the answer is later
            // skipped.
            Anfragen.Add(e.Type);
            // Close is answered with Delete; Refresh or any other type gets Warning.
            var result = e.Type == DashboardUpdateEventArgs.UpdateType.Close ? PluginResultEventArgs.PluginResult.Delete : PluginResultEventArgs.PluginResult.Warning;
            // Captures the current control, since Ansicht may be replaced or nulled before the
            // timer ticks.
            UserControl widget = Ansicht;
            // A 1 ms timer sends the answer later from the message loop rather than inside the
            // host's raise of the event.
            var spaeter = new Timer { Interval = 1, Enabled = true };
            spaeter.Tick += (s, a) =>
            {
                // Disposing first makes the answer fire once.
                spaeter.Dispose();
                // A widget disposed in the meantime sends no answer.
                if (!widget.IsDisposed)
                {
                    PluginEventProvider.Instance.OnRaisePluginResultEvent(new PluginResultEventArgs(GetType().Name, result));
                }
            };
        }
    }

    /// <summary>
    /// The plug-in jobs of the EMT's main window: open from the tree, close, reopen from the recently used, commands of the
    /// plug-ins, the dashboard with its widgets, the function wizard; and the dialog of missing installations.
    /// </summary>
    [Collection("EMT")]
    public class HostPluginTests : HostUmgebung
    {
        /// <summary>
        /// The host keeps its own instance, looked up by type name; that instance is the one whose
        /// fields the tests read.
        /// </summary>
        private EmtTestOnlinePlugin Plugin => (EmtTestOnlinePlugin)App.SelectPluginByType(nameof(EmtTestOnlinePlugin));

        /// <summary>
        /// The cast requires EmtTestWidgetPlugin to be an EmtTestOnlinePlugin.
        /// </summary>
        private EmtTestOnlinePlugin WidgetPlugin => (EmtTestOnlinePlugin)App.SelectPluginByType(nameof(EmtTestWidgetPlugin));

        /// <summary>
        /// A snapshot of the controls now inside the panel named clientPanel, found anywhere under
        /// the window.
        /// </summary>
        private Control[] ImClientPanel => Feld<PanelControl>(Fenster, "clientPanel").Controls.Cast<Control>().ToArray();

        /// <summary>
        /// First throws if no ribbon item has that name.
        /// </summary>
        private string Item(string name) => Fenster.Ribbon.Items.First(x => x.Name == name).Caption;

        /// <summary>
        /// Captions of the recently used submenu in link order; the tests expect the latest opened
        /// entry at index 0.
        /// </summary>
        private string[] Zuletzt => Fenster.Ribbon.Items.OfType<BarSubItem>().Single(x => x.Name == "barSubItemRecently").ItemLinks.Select(x => x.Item.Caption).ToArray();

        /// <summary>
        /// Clicks the node of the plug-in in the tree of its category, with the mouse on the node.
        /// </summary>
        private void KlickeKnoten(string kategorie, string titel)
        {
            TreeList baum = Alle<TreeList>(Fenster).Single(x => x.Name == kategorie);
            // The tree sits two levels below its dock panel; making that panel the active tab
            // shows the tree, so its node bounds are real.
            var panel = (DockPanel)baum.Parent.Parent;
            panel.ParentPanel.ActiveChild = panel;
            // Lets the layout settle before the node bounds are read.
            System.Windows.Forms.Application.DoEvents();
            Rectangle knoten = baum.Nodes.Cast<TreeNode>().Single(x => x.Text == titel).Bounds;
            // OnClick carries no position, so the cursor is put over the node: 5 px right of its
            // left edge, at half its height. For a node at Y 40 with height 20, that is Y 50.
            Cursor.Position = baum.PointToScreen(new Point(knoten.X + 5, knoten.Y + knoten.Height / 2));
            // OnClick is protected, so it is invoked by reflection to raise Click as a real click
            // does.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(baum, new object[] { EventArgs.Empty });
            System.Windows.Forms.Application.DoEvents();
        }

        private static void Warte(Func<bool> bedingung)
        {
            // Polls at most 100 rounds of events plus a 20 ms sleep, about two seconds in all.
            for (int i = 0; i < 100 && !bedingung(); i++)
            {
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(20);
            }
            // Checks once more, so a condition that became true in the last round still passes.
            Assert.True(bedingung());
        }

        [Fact]
        public void PluginAusDemBaumZeigtSichImClientPanelMitTitelUndKommtZuDenZuletztAufgerufenen()
        {
            // Gespeichert makes this the saved active configuration; Installation creates the
            // folder with its "working" subfolder.
            Gespeichert(new Configuration("Kanzlei", Installation("kanzlei"), Home));
            Starte();
            // A fresh start shows only the dashboard.
            Assert.IsType<DashboardUserControl>(ImClientPanel.Single());

            KlickeKnoten("Online", "Testonline");
            Assert.Same(Plugin.Ansicht, ImClientPanel.Single());
            Assert.Equal(PluginEnums.PluginView.FirstGUI, Plugin.StartData.View);
            Assert.Equal("Online - Testonline", Item("barStaticItemPluginName"));
            Assert.Equal("Online - Testonline", Zuletzt[0]);
            // The setting stores "category\title", while the menu shows "category - title".
            Assert.Equal("Online\\Testonline", App.GlobalConfig.RecentlyUsedPlugins.Items[0]);
        }

        [Fact]
        public void PluginSchliessenGibtSeinSteuerelementFreiAusserWaehrendEinesVorgangs()
        {
            Gespeichert(new Configuration("Kanzlei", Installation("kanzlei"), Home));
            Starte();
            KlickeKnoten("Online", "Testonline");
            UserControl ansicht = Plugin.Ansicht;

            // With closing refused, both the close button and opening another plug-in must leave
            // the current control in place.
            Plugin.Schliessbar = false;
            Klicke("barButtonItemPluginSchliesse");
            Assert.Same(ansicht, ImClientPanel.Single());
            KlickeKnoten("Protokoll", "Testprotokoll");
            Assert.Same(ansicht, ImClientPanel.Single());
            // No answer was queued for this dialog, so the base class noted it as "caption: text"
            // and closed it.
            Assert.Contains("EMT: Plugin schließen: Es ist nicht möglich ein anderes Plugin zu öffnen, weil das aktuelle Plugin aufgrund eines laufenden Vorgangs nicht geschlossen werden kann.", Meldungen);

            Plugin.Schliessbar = true;
            // Sets the function GetSettings reports on close, which the recently used entry then
            // carries.
            Plugin.Funktion = "Senden";
            Klicke("barButtonItemPluginSchliesse");
            Assert.Empty(ImClientPanel);
            Assert.True(ansicht.IsDisposed);
            // Closing also clears the focused node of the plug-in's tree.
            Assert.Null(Alle<TreeList>(Fenster).Single(x => x.Name == "Online").FocusedNode);
            Assert.Equal("Online - Testonline : Senden", Zuletzt[0]);
        }

        [Fact]
        public void ZuletztAufgerufenesPluginOeffnetSichMitSeinerFunktion()
        {
            // Added before Starte, so the new window builds its recently used menu with this
            // entry.
            App.GlobalConfig.RecentlyUsedPlugins.AddItem("Online\\Testonline", "Senden");
            Gespeichert(new Configuration("Kanzlei", Installation("kanzlei"), Home));
            Starte();
            Assert.Equal(new[] { "Online - Testonline : Senden" }, Zuletzt);

            // The menu item's name is "subItem" followed by the entry's caption.
            Fenster.Ribbon.Items.Single(x => x.Name == "subItemOnline - Testonline").PerformClick();
            Assert.Same(Plugin.Ansicht, ImClientPanel.Single());
            Assert.Equal("Senden", Plugin.StartData.InternalFunctionName);
            // Opening from the recently used also focuses the plug-in's node in its tree.
            Assert.Equal("Testonline", Alle<TreeList>(Fenster).Single(x => x.Name == "Online").FocusedNode.Text);
        }

        [Fact]
        public void ZuletztAufgerufenesPluginOhneSeineVoraussetzungenBleibtZu()
        {
            App.GlobalConfig.RecentlyUsedPlugins.AddItem("Protokoll\\Testprotokoll", "Fehler");
            // The installation path names a folder that is never created, so the prerequisite of a
            // valid installation path fails.
            Gespeichert(new Configuration("Kanzlei", Path.Combine(Home, "fehlt"), Home));
            Starte();

            Klicke("subItemProtokoll - Testprotokoll");
            Assert.Empty(ImClientPanel);
            Assert.Contains("EMT: Plugin Laden nicht erlaubt: Das Plugin kann nicht benutzt werden, da folgende Voraussetzungen nicht zutreffen: gültiger DORRINEX-Installationspfad", Meldungen);
        }

        [Fact]
        public void BefehlEinesPluginsWaehltDieFunktionMitIhrenDaten()
        {
            Gespeichert(new Configuration("Kanzlei", Installation("kanzlei"), Home));
            Starte();

            // The command is raised on the singleton provider, as a plug-in would; the third
            // argument arrives as ExtraData.
            PluginEventProvider.Instance.OnRaisePluginCommandEvent(new PluginCommandEventArgs(PluginCommandEventArgs.PluginCommand.SelectFunction, nameof(EmtTestOnlinePlugin), "Mandant 4711"));
            Assert.Same(Plugin.Ansicht, ImClientPanel.Single());
            Assert.Equal("Mandant 4711", Plugin.StartData.ExtraData);
            Assert.Equal("Online - Testonline", Item("barStaticItemPluginName"));
        }

        /// <summary>
        /// Starts on a fresh dashboard and chooses the recently used and the widget of the plug-in, once its first refresh is over.
        /// </summary>
        private DashboardUserControl StarteMitDashboard(out Timer aktualisierung)
        {
            // Gives the recently used widget a row to show.
            App.GlobalConfig.RecentlyUsedPlugins.AddItem("Protokoll\\Testprotokoll", "Fehler");
            Gespeichert(new Configuration("Kanzlei", Installation("kanzlei"), Home));
            Starte();
            var dashboard = (DashboardUserControl)ImClientPanel.Single();
            // The private refresh timer is read by reflection. It goes into both the out parameter
            // and a local, because a lambda cannot capture an out parameter.
            Timer timer = aktualisierung = (Timer)typeof(DashboardUserControl).GetField("timerRefresh", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dashboard);
            WaehleWidgets(dashboard, true, true);
            // Waits for the first refresh of the newly chosen widgets to finish.
            Warte(() => timer.Enabled);
            return dashboard;
        }

        /// <summary>
        /// Checks the widgets in "Widgets auswählen" as given: the recently used, then the widget of the plug-in.
        /// </summary>
        private void WaehleWidgets(DashboardUserControl dashboard, params bool[] gewaehlt)
        {
            // The answer is queued first because the click below blocks in the modal dialog until
            // the base class's timer answers it.
            Antworte("Dashboard: Widgets auswählen", form =>
            {
                for (int i = 0; i < gewaehlt.Length; i++)
                {
                    // Index 0 is the recently used and index 1 the plug-in's widget; items without
                    // a flag keep their current check.
                    Feld<CheckedListBox>(form, "checkedListBoxItems").SetItemChecked(i, gewaehlt[i]);
                }
                Feld<Button>(form, "buttonOk").PerformClick();
            });
            // The dialog opens from the dashboard's tool strip item with this text.
            Alle<ToolStrip>(dashboard).SelectMany(x => x.Items.Cast<ToolStripItem>()).Single(x => x.Text == "Widgets auswählen").PerformClick();
        }

        /// <summary>
        /// Widget captions are the plain Labels; LabelControls are excluded because the rows of the
        /// recently used list are LabelControls.
        /// </summary>
        private static string[] Widgets(DashboardUserControl dashboard) => Alle<Label>(dashboard).Where(x => !(x is LabelControl)).Select(x => x.Text).ToArray();

        [Fact]
        public void DashboardZeigtDieGewaehltenWidgetsAktualisiertSieJedeMinuteUndNimmtAbgewaehlteHeraus()
        {
            DashboardUserControl dashboard = StarteMitDashboard(out Timer timer);
            Assert.Equal(new[] { "Zuletzt aufgerufene Funktionen", "Testwidget" }, Widgets(dashboard));
            Assert.Contains(Alle<LabelControl>(dashboard), x => x.Text == "Protokoll - Testprotokoll : Fehler");
            Assert.Equal(PluginEnums.PluginView.DashBoard, WidgetPlugin.StartData.View);
            // Exactly one refresh request so far: the one after choosing.
            Assert.Equal(DashboardUpdateEventArgs.UpdateType.Refresh, Assert.Single(WidgetPlugin.Anfragen));
            // 60000 ms is the one-minute refresh.
            Assert.Equal(60000, timer.Interval);

            // OnTick is protected; calling it stands for a minute having passed.
            typeof(Timer).GetMethod("OnTick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(timer, new object[] { EventArgs.Empty });
            Warte(() => timer.Enabled);
            // The forced tick sent a second request, making the count 2.
            Assert.Equal(2, WidgetPlugin.Anfragen.Count);

            UserControl widget = WidgetPlugin.Ansicht;
            // Unchecking the widget sends it a Close, which it answers with Delete.
            WaehleWidgets(dashboard, true, false);
            Warte(() => timer.Enabled);
            Assert.Equal(DashboardUpdateEventArgs.UpdateType.Close, WidgetPlugin.Anfragen.Last());
            Assert.True(widget.IsDisposed);
            Assert.Equal(new[] { "Zuletzt aufgerufene Funktionen" }, Widgets(dashboard));
            // The saved selection keeps only the recently used widget.
            Assert.Equal(new[] { "MRUList" }, App.GlobalConfig.SelectedDashboardItems.Select(x => x.Name));
        }

        [Fact]
        public void AbgewaehltesWidgetVerlaesstDasDashboardAuchWennSeinPluginEsNurFreigibt()
        {
            DashboardUserControl dashboard = StarteMitDashboard(out Timer timer);
            UserControl widget = WidgetPlugin.Ansicht;
            // The plug-in lets go of its widget without disposing it.
            WidgetPlugin.Ansicht = new UserControl();
            WaehleWidgets(dashboard, true, false);
            Warte(() => timer.Enabled);
            Assert.False(widget.IsDisposed);
            Assert.Equal(new[] { "Zuletzt aufgerufene Funktionen" }, Widgets(dashboard));
        }

        [Fact]
        public void DashboardSchaltetSichAbWennDieZuletztAufgerufenenAlsLetztesWidgetGehen()
        {
            DashboardUserControl dashboard = StarteMitDashboard(out Timer timer);
            WaehleWidgets(dashboard, true, false);
            Warte(() => timer.Enabled);
            // The private widget view is read by reflection to reach the single remaining
            // document.
            var widgets = (WidgetView)typeof(DashboardUserControl).GetField("widgetViewDashboard", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dashboard);
            // Queued before the close button is clicked, so the deactivation dialog is answered
            // Yes.
            Antworte("EMT: Dashboard deaktiviert", form => form.DialogResult = DialogResult.Yes);
            ((Button)typeof(BaseDocument).GetField("CloseButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(widgets.Documents.Single())).PerformClick();
            // Turning the dashboard off empties the client panel.
            Warte(() => !ImClientPanel.Any());
            Assert.False(App.GlobalConfig.ShowDashboard);

            App.GlobalConfig.ShowDashboard = true;
            Starte();
            // The widget was already unchecked in the first part, so unchecking the recently used
            // leaves no widget, the second way to switch the dashboard off.
            WaehleWidgets((DashboardUserControl)ImClientPanel.Single(), false);
            Warte(() => !ImClientPanel.Any());
            Assert.False(App.GlobalConfig.ShowDashboard);
        }

        [Fact]
        public void DashboardNurMitDenZuletztAufgerufenenAktualisiertSichUndOeffnetDieAngeklickteFunktion()
        {
            App.GlobalConfig.RecentlyUsedPlugins.AddItem("Online\\Testonline", "Senden");
            Gespeichert(new Configuration("Kanzlei", Installation("kanzlei"), Home));
            Starte();
            var dashboard = (DashboardUserControl)ImClientPanel.Single();
            WaehleWidgets(dashboard, true, false);
            // Waits for the recently used rows, which appear as LabelControls.
            Warte(() => Alle<LabelControl>(dashboard).Any());
            Assert.Equal(new[] { "Zuletzt aufgerufene Funktionen" }, Widgets(dashboard));
            ToolStripItem[] knoepfe = Alle<ToolStrip>(dashboard).SelectMany(x => x.Items.Cast<ToolStripItem>()).ToArray();
            knoepfe.Single(x => x.Text == "Aktualisieren").PerformClick();
            // After a refresh, every tool strip button is enabled again.
            Assert.All(knoepfe, x => Assert.True(x.Enabled));

            LabelControl zeile = Alle<LabelControl>(dashboard).Single(x => x.Text == "Online - Testonline : Senden");
            // A row is opened by its Click event, raised through the protected OnClick.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(zeile, new object[] { EventArgs.Empty });
            Assert.Same(Plugin.Ansicht, ImClientPanel.Single());
            Assert.Equal("Senden", Plugin.StartData.InternalFunctionName);
        }

        [Fact]
        public void FunktionsassistentZeigtDieFunktionenUndOeffnetDieGewaehlte()
        {
            Gespeichert(new Configuration("Kanzlei", Installation("kanzlei"), Home));
            Starte();
            string[] funktionen = null;
            Antworte("Funktionsassistent", form =>
            {
                ListView liste = Feld<ListView>(form, "listViewFunktionen");
                // Each row is joined as "category | title | function", so sub-item 2 holds the
                // function.
                funktionen = liste.Items.Cast<ListViewItem>().Select(x => String.Join(" | ", x.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
                liste.Items.Cast<ListViewItem>().Single(x => x.SubItems[2].Text == "Senden").Selected = true;
                Feld<Button>(form, "buttonOk").PerformClick();
            });
            // The wizard dialog opens here and the queued answer chooses "Senden".
            Klicke("barButtonItemWizard");

            Assert.Contains("Online | Testonline | Abgleich", funktionen);
            Assert.Contains("Protokoll | Testprotokoll | Fehler", funktionen);
            Assert.Same(Plugin.Ansicht, ImClientPanel.Single());
            Assert.Equal("Senden", Plugin.StartData.InternalFunctionName);
            // Opening through the wizard sets StartFunction in the init data.
            Assert.True(Plugin.InitData.StartFunction);
            Assert.Equal("Online - Testonline : Senden", Zuletzt[0]);
        }

        [Fact]
        public void FehlendeInstallationenZeigenIhrenTextUndOeffnenIhreLinks()
        {
            string link = Path.Combine(Home, "link.sh");
            string geoeffnet = Path.Combine(Home, "geoeffnet");
            // The script writes its own path ($0) into the file geoeffnet, so the test can tell
            // that opening the link ran it.
            File.WriteAllText(link, "#!/bin/sh\necho \"$0\" > " + geoeffnet + "\n");
            // Needs chmod on the PATH; the script must be executable to run when the link opens.
            Process.Start("chmod", "+x " + link).WaitForExit();
            using (var form = new InstallErrorForm("Es fehlen Laufzeitbibliotheken.", link, "", Path.Combine(Home, "mfc64")))
            {
                // Shown without a modal loop, so the base class's timer does not answer or close
                // it.
                form.Show();
                Assert.Equal("Es fehlen Laufzeitbibliotheken.", Feld<Label>(form, "labelText").Text);
                LinkLabel[] links = Alle<LinkLabel>(form).ToArray();
                Assert.Equal(new[] { link, Path.Combine(Home, "mfc64") }, links.Select(x => x.Text));

                MethodInfo klick = typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance);
                // OnLinkClicked is protected; invoking it with the label's first link stands for a
                // click.
                klick.Invoke(links[0], new object[] { new LinkLabelLinkClickedEventArgs(links[0].Links[0]) });
                // The file can exist before echo has written into it, so the wait also checks its
                // length.
                Warte(() => File.Exists(geoeffnet) && File.ReadAllText(geoeffnet).Length > 0);
                // Trim drops the newline that echo appends.
                Assert.Equal(link, File.ReadAllText(geoeffnet).Trim());
                // mfc64 was never created, so opening it fails and the resulting error dialog is
                // noted in Meldungen.
                klick.Invoke(links[1], new object[] { new LinkLabelLinkClickedEventArgs(links[1].Links[0]) });
                Assert.Contains(Meldungen, x => x.StartsWith("EMT: Fehler: Link kann nicht geöffnet werden: "));
            }
        }

        [Fact]
        public void StartOhneEineBibliothekDesFenstersZeigtDieFehlendenInstallationenBisOK()
        {
            // The program's files without the DevExpress stand-in, in an application domain of their own.
            string programm = Path.Combine(Home, "programm");
            Directory.CreateDirectory(programm);
            // Copies every file in the test's base directory except DevExpress.dll.
            foreach (string datei in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory).Where(x => Path.GetFileName(x) != "DevExpress.dll"))
                File.Copy(datei, Path.Combine(programm, Path.GetFileName(datei)));
            // The new domain probes only the copy, so loading the DevExpress assembly fails there.
            AppDomain domain = AppDomain.CreateDomain("Programm", null, new AppDomainSetup { ApplicationBase = programm });
            try
            {
                // The static Main runs inside the new domain and returns once the error window has
                // been handled.
                domain.DoCallBack(ProgrammStart.Main);
                // The recorded text is caption, " | ", then label text; the message must start
                // with the load failure.
                Assert.StartsWith("EMT: Fehlende Installationen | Eine benötigte Installation fehlt oder lädt nicht:\nCould not load file or assembly 'DevExpress", (string)domain.GetData("Fenster"));
            }
            finally
            {
                // Unloads in finally, so the domain goes even when the assertion fails.
                AppDomain.Unload(domain);
            }
        }
    }
}
