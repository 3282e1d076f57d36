using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Dorrinex.App.Global.GadgetHosting;
using Dorrinex.EnterpriseManager.Foundation.Plugin;
using Dorrinex.Framework.Base;
using Microsoft.CSharp;
using Xunit;

namespace Dorrinex.Tests.Gadgets
{
    /// <summary>
    /// A gadget that counts how it is built up, torn down and activated.
    /// </summary>
    public class TestGadget : UserControl, ISupportControlNotification, ISupportWorkspaceNotification
    {
        public int BuildUps, TearDowns, Aktivierungen;

        [GadgetProperty(Name = "gadget-property://Dorrinex.App.Test.Gadgets/titel", Caption = "Titel")]
        public string Titel { get; set; }

        [GadgetProperty(Name = "gadget-property://Dorrinex.App.Test.Gadgets/anzahl", Caption = "Anzahl")]
        public int Anzahl { get; set; }

        [GadgetProperty(Name = "gadget-property://Dorrinex.App.Test.Gadgets/sichtbar", Caption = "Sichtbar")]
        public bool Sichtbar { get; set; }

        public void BuildUp() => BuildUps++;
        public void TearDown() => TearDowns++;
        public bool CanClose(SaveMode parentSaveMode) => true;
        public void OnActivateWorkspaceControl() => Aktivierungen++;
    }

    /// <summary>
    /// Points the user's profiles (XDG folders) at a temporary folder and puts the gadget assembly
    /// Dorrinex.App.Test.Gadgets beside the program, where the catalogue looks for "dorrinex.app.*": the gadget Uhr for
    /// everyone, and three that the catalogue must not offer in the container "Start" (a right, a licence and another
    /// container needed).
    /// </summary>
    public sealed class GadgetUmgebung : IDisposable
    {
        const string Quelle = @"
using Dorrinex.ApplicationModel;
using Dorrinex.Framework.Base;
namespace Dorrinex.App.Test.Gadgets
{
    public class Uhr : Dorrinex.Tests.Gadgets.TestGadget { [Navigation(Text = ""Test/Uhr"", Description = ""Die Zeit"")] public Uhr() { } }
    [Authority(Project = ""Umsatz"")]
    public class Umsatz : Dorrinex.Tests.Gadgets.TestGadget { [Navigation(Text = ""Test/Umsatz"")] public Umsatz() { } }
    [Authority(Feature = Feature.KanzleiMonitoring)]
    public class Honorar : Dorrinex.Tests.Gadgets.TestGadget { [Navigation(Text = ""Test/Honorar"")] public Honorar() { } }
    [SupportedContainer(WellKnownGadgetContainer.Mandant)]
    public class Mandanten : Dorrinex.Tests.Gadgets.TestGadget { [Navigation(Text = ""Test/Mandanten"")] public Mandanten() { } }
}";

        private readonly WindowsDX.Profilordner _profil = new WindowsDX.Profilordner();

        public GadgetUmgebung()
        {
            var parameter = new CompilerParameters(new[] { "System.dll", "System.Windows.Forms.dll", typeof(TestGadget).Assembly.Location,
                typeof(NavigationAttribute).Assembly.Location }, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dorrinex.App.Test.Gadgets.dll"));
            Assert.Empty(new CSharpCodeProvider().CompileAssemblyFromSource(parameter, Quelle).Errors);
        }

        public void Dispose()
        {
            _profil.Dispose();
        }
    }

    [CollectionDefinition("Gadgets", DisableParallelization = true)]
    public class GadgetCollection : ICollectionFixture<GadgetUmgebung> { }

    /// <summary>
    /// The container opened as the EMT opens its plug-in, in a shown window.
    /// </summary>
    public sealed class Brett : IDisposable
    {
        public readonly GadgetContainerPlugin Plugin = new GadgetContainerPlugin();
        public readonly Form Fenster = new Form { Size = new System.Drawing.Size(900, 600) };
        public readonly GadgetContainer Container;
        public readonly List<string> Beantwortet = new List<string>();
        private readonly Timer _antworten = new Timer { Interval = 50 };

        public Brett()
        {
            Container = (GadgetContainer)Plugin.CreateUserControl(new PluginStartData(PluginEnums.PluginView.FirstGUI));
            Container.Dock = DockStyle.Fill;
            Fenster.Controls.Add(Container);
            Fenster.Show();
            Plugin.Initialize(new PluginInitData("", false));
            // Answers the question before the standard is restored with Yes, and closes error messages, noting them.
            _antworten.Tick += (s, e) => {
                foreach (Form frage in Application.OpenForms.Cast<Form>().Where(f => f.Modal && (f.Text == "Hinweis" || f.Text == "Fehler")).ToList()) {
                    Beantwortet.Add(frage.Text);
                    frage.DialogResult = DialogResult.Yes;
                }
            };
            _antworten.Start();
            Application.DoEvents();
        }

        public string Layoutdatei => Path.Combine(ProfileHelper.GetProfileLocation(Container), "Standard.layout.xml");

        public GadgetLayoutControl Layout => Alle<GadgetLayoutControl>(Container).Single();

        public TabControl Register => Alle<TabControl>(Layout).SingleOrDefault();

        public List<TestGadget> Gadgets => Alle<TestGadget>(Layout).ToList();

        /// <summary>The paths of the gadgets in the catalogue, e.g. "Test\Uhr" (the tree splits them into folders at
        /// the platform's directory separator).</summary>
        public List<string> Katalog => Blaetter(Alle<TreeView>(Container).Single().Nodes).Select(n => (string)n.Tag).ToList();

        /// <summary>The item of the gadget bar with this caption.</summary>
        public ToolStripItem Leiste(string text) => Alle<ToolStrip>(Container).SelectMany(s => s.Items.Cast<ToolStripItem>())
            .Single(i => ((i.Tag as BarItem)?.Caption ?? i.Text) == text);

        public void Klicke(string text)
        {
            Leiste(text).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Types the text into the editor of the bar item and presses Enter.</summary>
        public void Tippe(string leiste, string text)
        {
            Control editor = ((ToolStripControlHost)Leiste(leiste)).Control;
            editor.Text = text;
            Rufe(editor, "OnKeyDown", new KeyEventArgs(Keys.Enter));
        }

        /// <summary>Double-clicks the gadget in the catalogue.</summary>
        public void Doppelklicke(string gadget)
        {
            TreeView katalog = Alle<TreeView>(Container).Single();
            katalog.SelectedNode = Blaetter(katalog.Nodes).Single(n => ((string)n.Tag).EndsWith(gadget));
            Rufe(katalog, "OnDoubleClick", EventArgs.Empty);
        }

        public void Schliesse()
        {
            Assert.True(Plugin.TryDestroyUserControl());
            Dispose();
        }

        public void Dispose()
        {
            _antworten.Dispose();
            Fenster.Dispose();
        }

        public static void Rufe(Control control, string methode, EventArgs e)
        {
            typeof(Control).GetMethod(methode, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
            Application.DoEvents();
        }

        static IEnumerable<TreeNode> Blaetter(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Count == 0 ? new[] { n } : Blaetter(n.Nodes));
        }

        public static IEnumerable<T> Alle<T>(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(x => (x is T t ? new[] { t } : new T[0]).Concat(Alle<T>(x)));
        }
    }
}
