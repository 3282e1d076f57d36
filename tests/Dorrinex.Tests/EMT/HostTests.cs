/*
 * Checks the main window's own jobs through the shared host environment. These are: a first start
 * with no saved files, a restart that reads configurations and recently used plug-ins back, exit
 * by button or by closing, the extended-mode toggle, the help and tips files, and the progress bar
 * driven by plug-in events. Results are read from the XML files in the configuration folder under
 * Home, from the window's ribbon and status bar, and from Meldungen and GeseheneFenster, which the
 * environment's timer fills as dialogs and forms appear.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Dorrinex.EnterpriseManager.Foundation.Plugin;
using Xunit;
using Application = Dorrinex.EnterpriseManager.Foundation.Framework.Application;

namespace Dorrinex.Tests.EMT
{
    /// <summary>
    /// The jobs of the EMT's main window from its start: start and exit, extended mode, help and tips, progress.
    /// </summary>
    [Collection("EMT")]
    public class HostTests : HostUmgebung
    {
        /// <summary>
        /// Reads the file anew on each use, so it reflects the latest save.
        /// </summary>
        private string ConfigurationsXml => File.ReadAllText(Path.Combine(Application.GetConfigPath(), "Configurations.xml"));

        [Fact]
        public void ErsterStartLegtDieStandardkonfigurationAnDerNaechsteLiestSieWieder()
        {
            Starte();
            // GeseheneFenster keeps every form type the timer saw open, so the splash form counts
            // even if it is already closed.
            Assert.Contains("SplashForm", GeseheneFenster);
            Assert.StartsWith("DORRINEX Enterprise Management Tool", Fenster.Text);
            Assert.Equal("Standard", KonfigurationImTitel);
            // Trees are keyed by control name, with their node titles in display order.
            Assert.Equal(new[] { "Kanzleimonitoring", "Mein DORRINEX", "Testwidget" }, Baeume["Analyse"]);
            Assert.Equal(new[] { "Testprotokoll" }, Baeume["Protokoll"]);
            Assert.False(Baeume.ContainsKey("Datenbank"));
            // The program's folder is no DORRINEX installation.
            Assert.Contains(Meldungen, x => x.StartsWith("EMT: Installationspfad nicht korrekt: Der angegebene Installationspfad " + Application.GetApplicationHelpPath()));
            Assert.Contains("<Bezeichnung>Standard</Bezeichnung>", ConfigurationsXml);
            // Recently used entries are added after the first start, one without and one with an
            // extra text, so the restart can show both forms.
            App.GlobalConfig.RecentlyUsedPlugins.AddItem("Analyse\\Testwidget", "");
            App.GlobalConfig.RecentlyUsedPlugins.AddItem("Protokoll\\Testprotokoll", "Fehler");

            Fenster.Close();
            // The saved LogPfad is replaced on disk, so the restart proves it reads the value from
            // the file.
            File.WriteAllText(Path.Combine(Application.GetConfigPath(), "Configurations.xml"), Regex.Replace(ConfigurationsXml, "<LogPfad>.*</LogPfad>", "<LogPfad>/var/log/emt</LogPfad>"));
            Starte();
            Assert.Equal("Standard", KonfigurationImTitel);
            Assert.Equal("/var/log/emt", App.CurrentConfiguration.LogPfad);
            BarSubItem zuletzt = Fenster.Ribbon.Items.OfType<BarSubItem>().Single(x => x.Name == "barSubItemRecently");
            // The entry added last comes first. An extra text is appended after " : ", so
            // "Protokoll\\Testprotokoll" with "Fehler" shows as "Protokoll - Testprotokoll :
            // Fehler".
            Assert.Equal(new[] { "Protokoll - Testprotokoll : Fehler", "Analyse - Testwidget" }, zuletzt.ItemLinks.Select(x => x.Item.Caption));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void BeendenSpeichertDieKonfigurationenUndSchliesstDasFenster(bool ueberDenKnopf)
        {
            Starte();
            App.GlobalConfig.RecentlyUsedPlugins.AddItem("Protokoll\\Testprotokoll", "Fehler");
            // The file written at start has no active mark yet, so the mark found after exit must
            // come from exiting.
            Assert.DoesNotContain("<Aktiv>true</Aktiv>", ConfigurationsXml);

            if (ueberDenKnopf)
            {
                Klicke("barButtonItemProgrammBeenden");
            }
            else
            {
                Fenster.Close();
            }

            // Both ways of exiting must dispose the window and write the active configuration and
            // the recently used list.
            Assert.True(Fenster.IsDisposed);
            Assert.Contains("<Aktiv>true</Aktiv>", ConfigurationsXml);
            Assert.Contains("Protokoll\\Testprotokoll:Fehler", File.ReadAllText(Path.Combine(Application.GetConfigPath(), "GlobalConfig.xml")));
        }

        [Fact]
        public void ErweiterterModusZeigtDiePluginsDesErweitertenModusUndVerbirgtSieWieder()
        {
            Starte();
            Assert.Equal(new[] { "Testprotokoll" }, Baeume["Protokoll"]);
            // The check item toggles on each click. EmtTestErweitertPlugin, marked for the
            // extended mode, is listed only while the item is on.
            Klicke("barCheckItemExtended");
            Assert.Equal(new[] { "Testerweitert", "Testprotokoll" }, Baeume["Protokoll"]);
            Klicke("barCheckItemExtended");
            Assert.Equal(new[] { "Testprotokoll" }, Baeume["Protokoll"]);
        }

        [Fact]
        public void HilfeSagtDassDieHilfedateiFehltUndOeffnetSieWennSieDaIst()
        {
            string hilfe = Path.Combine(Application.GetApplicationHelpPath(), "emt.pdf");
            Starte();
            // F1 is sent by calling the protected OnKeyDown through reflection, as the window's
            // own key handling would receive it.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Fenster, new object[] { new KeyEventArgs(Keys.F1) });
            Assert.Contains($"Öffnen der Hilfe: Die Hilfedatei existiert nicht unter \"{hilfe}\" oder kann nicht geöffnet werden.", Meldungen);

            // The system opens the file; here it is a script that notes its opening.
            string geoeffnet = Path.Combine(Home, "geoeffnet");
            // The help file is a shell script that writes its own path to geoeffnet. Running it
            // therefore shows that exactly this file was opened.
            File.WriteAllText(hilfe, "#!/bin/sh\necho \"$0\" > " + geoeffnet + "\n");
            try
            {
                // The script needs the executable bit before it can be run.
                Process.Start("chmod", "+x " + hilfe).WaitForExit();
                Klicke("barButtonItemHelp");
                // Opening happens in another process, so the test polls up to 50 times at 100 ms,
                // five seconds in all, for the note.
                for (int i = 0; i < 50 && !File.Exists(geoeffnet); i++)
                {
                    Thread.Sleep(100);
                }
                Assert.Equal(hilfe, File.ReadAllText(geoeffnet).Trim());
                // Only the message from F1 may be present; a second one would mean the button's
                // attempt failed too.
                Assert.Single(Meldungen, x => x.StartsWith("Öffnen der Hilfe"));
            }
            finally
            {
                // The help folder is the program's own folder and not Home, so Dispose would not
                // remove the file.
                File.Delete(hilfe);
            }
        }

        [Fact]
        public void TippsSagtDassDieTippsdateiFehltUndZeigtIhreHinweiseWennSieDaIst()
        {
            string tipps = Path.Combine(Application.GetApplicationHelpPath(), "Tipps.xml");
            Starte();
            // The item name starts with a capital B and must match exactly, because Klicke
            // compares names literally.
            Klicke("BarButtonItemTipps");
            Assert.Contains($"Öffnen der Tipps: Die Tippsdatei existiert nicht unter \"{tipps}\" oder kann nicht geöffnet werden.", Meldungen);

            File.WriteAllText(tipps, "<Tipps><Hint><Title>Suchen</Title><Text>Mit F3.</Text></Hint><Hint><Title>Hilfe</Title><Text>Mit F1.</Text></Hint></Tipps>");
            try
            {
                // The window is started again after the file exists, before the second click.
                Starte();
                string[] zeilen = null;
                bool titelLesbar = false;
                Antworte("Tipps", form =>
                {
                    DataGridView liste = Feld<DataGridView>(form, "gridControlHints");
                    zeilen = liste.Rows.Cast<DataGridViewRow>().Select(x => x.Cells[0].Value + ": " + x.Cells[1].Value).ToArray();
                    // The title column must be wider than the rendered word "Suchen", so the title
                    // is not cut off.
                    titelLesbar = liste.Columns[0].Width > TextRenderer.MeasureText("Suchen", liste.Font).Width;
                    form.Close();
                });
                Klicke("BarButtonItemTipps");
                Assert.Equal(new[] { "Hilfe: Mit F1.", "Suchen: Mit F3." }, zeilen.OrderBy(x => x));
                Assert.True(titelLesbar);
            }
            finally
            {
                File.Delete(tipps);
            }
        }

        [Fact]
        public void FortschrittEinesPluginsZeigtSichInDerStatusleiste()
        {
            Starte();
            ToolStripProgressBar balken = Fenster.StatusBar.Items.OfType<ToolStripProgressBar>().Single();
            // The bar stays hidden until a plug-in reports progress.
            Assert.False(balken.Available);

            var info = new ProgressValueEventArgs.ProgressInfo(ProgressValueEventArgs.ProgressInfo.ProgressType.Database, "Kanzlei.vdb5");
            // A progress of 40 out of 100 for a database job shows the bar at 40 and a status item
            // naming the database.
            PluginEventProvider.Instance.OnRaiseProgressEvent(new ProgressValueEventArgs(40, info, 100, ""));
            Assert.True(balken.Available);
            Assert.Equal(40, balken.Value);
            Assert.Contains(Fenster.StatusBar.Items.Cast<ToolStripItem>(), x => x.Text == "Aktuelle Datenbank: Kanzlei.vdb5");

            // A null event hides the bar again and removes the database item.
            PluginEventProvider.Instance.OnRaiseProgressEvent(null);
            Assert.False(balken.Available);
            Assert.DoesNotContain(Fenster.StatusBar.Items.Cast<ToolStripItem>(), x => x.Text == "Aktuelle Datenbank: Kanzlei.vdb5");
        }
    }
}
