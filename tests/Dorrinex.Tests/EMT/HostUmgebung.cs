using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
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
    /// The EMT tests share Application.Instance and point XDG_CONFIG_HOME at their own folders, so they run alone.
    /// </summary>
    [CollectionDefinition("EMT", DisableParallelization = true)]
    public class EmtCollection { }

    /// <summary>
    /// A plug-in shown only in the extended mode.
    /// </summary>
    [EnterpriseManagerPlugin(PluginEnums.Categories.Protokoll, "Testerweitert", ExtendedMode = true)]
    public class EmtTestErweitertPlugin : EmtTestProtokollPlugin
    {
    }

    /// <summary>
    /// Starts the EMT as Program.Main does, with the configuration path in a temporary folder, and answers the dialogs it
    /// opens: a dialog gets the next answer given for its caption; any other is noted as "caption: text" and closed.
    /// </summary>
    public abstract class HostUmgebung : IDisposable
    {
        protected readonly string Home = Path.Combine(Path.GetTempPath(), "emt-" + Guid.NewGuid().ToString("N"));
        protected readonly Application App = Application.Instance;
        protected readonly List<string> Meldungen = new List<string>();
        protected readonly HashSet<string> GeseheneFenster = new HashSet<string>();
        protected RibbonFormEnterpriseManagementTool Fenster;
        private readonly Dictionary<string, Queue<Action<Form>>> _antworten = new Dictionary<string, Queue<Action<Form>>>();
        private readonly HashSet<Form> _inArbeit = new HashSet<Form>();
        private readonly string _oldConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
        private readonly Timer _timer = new Timer { Interval = 50 };

        protected HostUmgebung()
        {
            Directory.CreateDirectory(Home);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Home);
            NeuerProzess();
            App.DeserializeGlobalConfig();
            _timer.Tick += Beantworte;
            _timer.Start();
        }

        public void Dispose()
        {
            if (Fenster != null && !Fenster.IsDisposed)
            {
                Fenster.Close();
                Fenster.Dispose();
            }
            _timer.Dispose();
            Abmelden();
            MostRecentlyUsedList.MaxItems = 10;
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _oldConfigHome);
            Directory.Delete(Home, true);
        }

        /// <summary>
        /// Answers the next dialog with the caption.
        /// </summary>
        protected void Antworte(string titel, Action<Form> antwort)
        {
            if (!_antworten.TryGetValue(titel, out Queue<Action<Form>> queue))
            {
                _antworten[titel] = queue = new Queue<Action<Form>>();
            }
            queue.Enqueue(antwort);
        }

        /// <summary>
        /// Saves configurations as an earlier run did; the last is the active one.
        /// </summary>
        protected void Gespeichert(params Configuration[] configurations)
        {
            App.Configurations.AddRange(configurations);
            configurations.Last().UpdateConfiguration(true);
            App.SerializeConfigurations();
            App.Configurations.Clear();
        }

        /// <summary>
        /// Starts the EMT anew, as a next start of the program.
        /// </summary>
        protected void Starte()
        {
            if (Fenster != null)
            {
                Fenster.Close();
                Abmelden();
                NeuerProzess();
            }
            Fenster = new RibbonFormEnterpriseManagementTool();
            Fenster.Show();
            System.Windows.Forms.Application.DoEvents();
        }

        protected void Klicke(string name)
        {
            Fenster.Ribbon.Items.First(x => x.Name == name).PerformClick();
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// A DORRINEX installation: a folder with its folder "working".
        /// </summary>
        protected string Installation(string name)
        {
            string path = Path.Combine(Home, name);
            Directory.CreateDirectory(Path.Combine(path, "working"));
            return path;
        }

        /// <summary>
        /// The name of the configuration, shown in the quick access toolbar of the title.
        /// </summary>
        protected object KonfigurationImTitel => ((BarEditItemLink)Fenster.Ribbon.Toolbar.ItemLinks.First(x => x.ItemId == 64)).Item.EditValue;

        /// <summary>
        /// The plug-in trees shown: category name and the titles of its nodes.
        /// </summary>
        protected Dictionary<string, string[]> Baeume => Alle<TreeList>(Fenster).ToDictionary(x => x.Name, x => x.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());

        protected static T Feld<T>(Control control, string name) where T : Control
        {
            return (T)control.Controls.Find(name, true).Single();
        }

        protected static IEnumerable<T> Alle<T>(Control control)
        {
            return Gadgets.Brett.Alle<T>(control);
        }

        /// <summary>
        /// Clicks the middle of a cell of the list, as the mouse does.
        /// </summary>
        protected static void KlickeZelle(DataGridView liste, int zeile, string spalte)
        {
            System.Drawing.Rectangle zelle = liste.GetCellDisplayRectangle(liste.Columns[spalte].Index, zeile, false);
            var maus = new MouseEventArgs(MouseButtons.Left, 1, zelle.X + zelle.Width / 2, zelle.Y + zelle.Height / 2, 0);
            foreach (string ereignis in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
            {
                typeof(Control).GetMethod(ereignis, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(liste, new object[] { maus });
            }
        }

        /// <summary>
        /// Puts the Foundation's state back to that of a new process.
        /// </summary>
        private void NeuerProzess()
        {
            App.Configurations.Clear();
            App.CurrentConfiguration = null;
            App.SetFeatureLevel(PluginEnums.FeatureLevel.Lowest);
            App.ModeManager.ExtendedMode = false;
        }

        /// <summary>
        /// Takes the window's handlers from the plug-in events: each window subscribes for good, as the program has only one.
        /// </summary>
        private static void Abmelden()
        {
            foreach (string name in new[] { "ProgressValueChanged", "PluginCommandSent" })
            {
                typeof(PluginEventProvider).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(PluginEventProvider.Instance, null);
            }
            PluginEventProvider.SetSynchronizationContext(null);
        }

        private void Beantworte(object sender, EventArgs e)
        {
            foreach (Form form in System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList())
            {
                GeseheneFenster.Add(form.GetType().Name);
                if (!form.Modal || !_inArbeit.Add(form))
                {
                    continue;
                }
                // Answered later, so that a dialog this one opens finds the timer free.
                form.BeginInvoke((Action)(() =>
                {
                    if (_antworten.TryGetValue(form.Text, out Queue<Action<Form>> queue) && queue.Count > 0)
                    {
                        queue.Dequeue()(form);
                    }
                    else
                    {
                        // Mono's message box keeps its text in msgbox_text.
                        Meldungen.Add(form.Text + ": " + form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form));
                        form.Close();
                    }
                    _inArbeit.Remove(form);
                }));
            }
        }
    }
}
