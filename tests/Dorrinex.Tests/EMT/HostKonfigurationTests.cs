/*
 * Drives the configuration commands of the main window's ribbon through the shared host
 * environment. Each test prepares folders or saved configurations under the temporary Home, starts
 * the window with Starte, queues answers for the expected dialogs by caption with Antworte, and
 * then clicks the ribbon item that opens them. A modal dialog with no queued answer is closed, and
 * its caption and text are noted in Meldungen, which is where the tests look for error messages.
 * What was saved is checked by reading the XML files in the configuration folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using Dorrinex.EnterpriseManager.Foundation.Framework;
using Dorrinex.EnterpriseManager.Host;
using Xunit;
using Application = Dorrinex.EnterpriseManager.Foundation.Framework.Application;

namespace Dorrinex.Tests.EMT
{
    using Configuration = Dorrinex.EnterpriseManager.Foundation.Framework.Configuration;

    /// <summary>
    /// The configuration commands of the EMT's ribbon and their dialogs: configurations, global settings, databases,
    /// logs, expert login, network login and the prerequisites of the plug-ins.
    /// </summary>
    [Collection("EMT")]
    public class HostKonfigurationTests : HostUmgebung
    {
        /// <summary>
        /// Reads the file fresh on each call, so an assertion sees whatever the last save wrote.
        /// The configuration folder lies under Home, because the environment points XDG_CONFIG_HOME
        /// there.
        /// </summary>
        private static string Datei(string name) => File.ReadAllText(Path.Combine(Application.GetConfigPath(), name));

        /// <summary>
        /// Only the first list entry is selected, so the filter text must leave the wanted
        /// configuration first. With "Nord" and the two saved configurations, that entry is
        /// "Kanzlei Nord".
        /// </summary>
        private static void Suche(Form form, string text)
        {
            Feld<TextBox>(form, "textBoxSuche").Text = text;
            Feld<ListView>(form, "listViewConfigurations").Items[0].Selected = true;
            Feld<Button>(form, "buttonOk").PerformClick();
        }

        [Fact]
        public void NeueKonfigurationBrauchtEineInstallationUndWirdGewaehltUndGespeichert()
        {
            // Only this folder has the "working" subfolder that makes it an installation; Home
            // itself lacks it.
            string installation = Installation("kanzlei");
            Starte();
            // Answers for one caption are used in queue order. The first answer offers Home and is
            // rejected, and the next dialog with this caption gets the second answer below.
            Antworte("Neue DORRINEX-Konfiguration", form =>
            {
                Feld<TextBox>(form, "textBoxBezeichnung").Text = "Kanzlei";
                Feld<TextBox>(form, "textBoxInstallationPfad").Text = Home;
                Feld<Button>(form, "buttonOk").PerformClick();
            });
            Antworte("Neue DORRINEX-Konfiguration", form =>
            {
                Feld<TextBox>(form, "textBoxInstallationPfad").Text = installation;
                Feld<Button>(form, "buttonOk").PerformClick();
            });
            // The click comes after all answers are queued, because the dialogs run modally inside
            // it and are answered by the environment's timer.
            Klicke("barButtonItemNeu");

            Assert.Contains($"EMT: Installationspfad nicht korrekt: Der Pfad \"{Home}\" ist keine DORRINEX-Installation (der Ordner \"working\" fehlt).", Meldungen);
            Assert.Equal("Kanzlei", KonfigurationImTitel);
            Assert.Equal(installation, App.CurrentConfiguration.InstallationPfad);
            // Ending the program writes the configurations, so the new name is looked for in the
            // file only afterwards.
            Klicke("barButtonItemProgrammBeenden");
            Assert.Contains("<Bezeichnung>Kanzlei</Bezeichnung>", Datei("Configurations.xml"));
        }

        [Fact]
        public void GesuchteKonfigurationWirdGewaehltUndIhreGeaenderteBezeichnungGezeigtUndGespeichert()
        {
            // Gespeichert makes the last configuration the active one, which is why the start
            // shows "Kanzlei Süd".
            Gespeichert(new Configuration("Kanzlei Nord", Installation("nord"), Home), new Configuration("Kanzlei Süd", Installation("sued"), Home));
            Starte();
            Assert.Equal("Kanzlei Süd", KonfigurationImTitel);

            Antworte("Konfiguration suchen", form => Suche(form, "Nord"));
            Klicke("barButtonItemSuchen");
            Assert.Equal("Kanzlei Nord", KonfigurationImTitel);

            Antworte("Einstellungen der Konfiguration", form =>
            {
                Feld<TextBox>(form, "textBoxBezeichnung").Text = "Kanzlei Nordost";
                Feld<Button>(form, "buttonOk").PerformClick();
            });
            Klicke("barButtonItemSettings");
            Assert.Equal("Kanzlei Nordost", KonfigurationImTitel);
            // Unlike a new configuration, the renamed one is already in the file without ending
            // the program.
            Assert.Contains("<Bezeichnung>Kanzlei Nordost</Bezeichnung>", Datei("Configurations.xml"));
        }

        [Fact]
        public void GlobaleEinstellungenSchaltenDasDashboardAbUndBegrenzenDieZuletztAufgerufenen()
        {
            Gespeichert(new Configuration("Kanzlei", Installation("kanzlei"), Home));
            Starte();
            // With the default global settings, exactly one dashboard control is shown.
            Assert.Single(Alle<DashboardUserControl>(Fenster));

            Antworte("Globale Einstellungen", form =>
            {
                Feld<CheckBox>(form, "checkBoxDashboard").Checked = false;
                Feld<NumericUpDown>(form, "numericUpDownZuletzt").Value = 3;
                Feld<Button>(form, "buttonOk").PerformClick();
            });
            Klicke("barButtonItemSettingsGlobal");
            Assert.Contains("<ShowDashboard>false</ShowDashboard>", Datei("GlobalConfig.xml"));
            Assert.Contains("<RecentlyUsedMaxItems>3</RecentlyUsedMaxItems>", Datei("GlobalConfig.xml"));

            // Starte closes the window and resets the foundation state as in a new process, so
            // this start reads GlobalConfig.xml again. MaxItems is static and is set back to 10
            // when the environment is disposed.
            Starte();
            Assert.Empty(Alle<DashboardUserControl>(Fenster));
            Assert.Equal(3, MostRecentlyUsedList.MaxItems);
        }

        [Fact]
        public void DatenbankauswahlZeigtDieDatenbankenDerKonfiguration()
        {
            string installation = Installation("kanzlei");
            // One database file lies at the top of the installation and one in a subfolder, so
            // both depths are covered. The .txt file with the same name must not be listed.
            Directory.CreateDirectory(Path.Combine(installation, "daten"));
            File.WriteAllText(Path.Combine(installation, "Kanzlei.vdb5"), "");
            File.WriteAllText(Path.Combine(installation, "daten", "Mandanten.vdb5"), "");
            File.WriteAllText(Path.Combine(installation, "daten", "Mandanten.txt"), "");
            Gespeichert(new Configuration("Kanzlei", installation, Home));
            Starte();

            string[] datenbanken = null;
            // The answer reads the list and closes the dialog itself so that the click can return;
            // the captured array is checked after the click.
            Antworte("Datenbankauswahl", form =>
            {
                datenbanken = Feld<ListView>(form, "listViewDatenbanken").Items.Cast<ListViewItem>().Select(x => x.Text).ToArray();
                form.Close();
            });
            Klicke("barButtonItemDatabases");
            // The list is sorted before comparing, so only which files are shown counts, not their
            // order.
            Assert.Equal(new[] { "Kanzlei.vdb5", "Mandanten.vdb5" }, datenbanken.OrderBy(x => x));
        }

        [Fact]
        public void ProtokolleZeigtDieProtokolldateienNeuesteZuerst()
        {
            string log = Path.Combine(Home, "log");
            Directory.CreateDirectory(log);
            File.WriteAllText(Path.Combine(log, "alt.log"), "Alter Lauf");
            // Name order would put alt.log first. Moving its write time a day back means the
            // expected order neu.log, alt.log can only come from the times.
            File.SetLastWriteTime(Path.Combine(log, "alt.log"), DateTime.Now.AddDays(-1));
            File.WriteAllText(Path.Combine(log, "neu.log"), "Neuer Lauf");
            // The log folder is passed as the configuration's third argument, where the other
            // tests pass Home.
            Gespeichert(new Configuration("Kanzlei", Installation("kanzlei"), log));
            Starte();

            string[] dateien = null;
            string inhalt = null;
            Antworte("Protokolle", form =>
            {
                dateien = Feld<ListBox>(form, "listBoxDateien").Items.Cast<FileInfo>().Select(x => x.Name).ToArray();
                inhalt = Feld<TextBox>(form, "textBoxInhalt").Text;
                form.Close();
            });
            Klicke("barButtonItemLogs");
            Assert.Equal(new[] { "neu.log", "alt.log" }, dateien);
            // The text shown is the content of neu.log, the newest file.
            Assert.Equal("Neuer Lauf", inhalt);
        }

        [Fact]
        public void ExpertLoginNurMitDemRichtigenPasswortLogoutFuehrtZurueck()
        {
            // The expert password is set before the start. The first answer differs from it only
            // in the case of the first letter, and it must fail.
            App.GlobalConfig.SetExpertPasswort("Kanzlei#1");
            Gespeichert(new Configuration("Kanzlei", Installation("kanzlei"), Home));
            Starte();
            // Both answers use the same caption, so the login dialog is expected twice within one
            // click: once for the rejected password and once for the correct one.
            foreach (string passwort in new[] { "kanzlei#1", "Kanzlei#1" })
            {
                Antworte("EMT-Expert-Login", form =>
                {
                    Feld<TextBox>(form, "textBoxPasswort").Text = passwort;
                    Feld<Button>(form, "buttonOk").PerformClick();
                });
            }
            Klicke("barButtonItemLogin");
            Assert.Contains("EMT: Expert-Login: Das Passwort ist nicht korrekt.", Meldungen);
            Assert.Contains("EMT-Expert-Modus", Fenster.Text);
            // In expert mode the Datenbank tree appears, holding the test's expert plug-in.
            Assert.Equal(new[] { "Testexperte" }, Baeume["Datenbank"]);

            // A second click on the same item logs out, which removes the mode text and the
            // Datenbank tree.
            Klicke("barButtonItemLogin");
            Assert.DoesNotContain("EMT-Expert-Modus", Fenster.Text);
            Assert.False(Baeume.ContainsKey("Datenbank"));
        }

        [Fact]
        public void NetzwerkpfadVerlangtEineAnmeldungUndSagtWennSieAbgebrochenWird()
        {
            // The network configuration comes first, so the active one after the start is the
            // local "Kanzlei".
            Gespeichert(new Configuration("Netz", @"\\server\dorrinex", Home), new Configuration("Kanzlei", Installation("kanzlei"), Home));
            Starte();
            string anmeldung = null;
            Antworte("Konfiguration suchen", form => Suche(form, "Netz"));
            // Closing the login dialog without entering anything is what the expected message
            // reports as a cancelled network login.
            Antworte("EMT: Netzwerkanmeldung", form =>
            {
                anmeldung = Feld<Label>(form, "labelPfad").Text;
                form.Close();
            });
            Klicke("barButtonItemSuchen");
            Assert.StartsWith(@"Anmeldung für \\server\dorrinex", anmeldung);
            Assert.Contains(Meldungen, x => x.StartsWith("EMT: Kein Zugriff: Der Netzwerklogin wurde abgebrochen."));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void PluginsOhneIhreVoraussetzungenWerdenGekennzeichnet(bool installiert)
        {
            // When installiert is false, the path names a folder that is never created.
            string pfad = installiert ? Installation("kanzlei") : Path.Combine(Home, "fehlt");
            Gespeichert(new Configuration("Kanzlei", pfad, Home));
            Starte();
            // The nodes of every tree are collected into one array, so a plug-in can be found by
            // its title whatever its category.
            TreeNode[] knoten = Alle<TreeList>(Fenster).SelectMany(x => x.Nodes.Cast<TreeNode>()).ToArray();
            // Testprotokoll is drawn grey only when the installation is missing, while Testwidget
            // keeps the default colour in both cases.
            Assert.Equal(installiert ? Color.Empty : Color.Gray, knoten.Single(x => x.Text == "Testprotokoll").ForeColor);
            Assert.Equal(Color.Empty, knoten.Single(x => x.Text == "Testwidget").ForeColor);
            // The message about a wrong installation path appears exactly when the folder is
            // missing.
            Assert.Equal(!installiert, Meldungen.Contains($"EMT: Installationspfad nicht korrekt: Der angegebene Installationspfad {pfad} ist nicht korrekt oder nicht erreichbar. Viele Plugins funktionieren nur mit einem korrekten Installationspfad."));
        }
    }
}
