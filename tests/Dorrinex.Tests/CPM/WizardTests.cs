/*
 * Drives the service agreement plug-in's dialogs from start to end. Each test registers the answer
 * to a dialog with Antworte, selects clients in the plug-in's grid and presses the button that
 * opens that dialog. It then reads the resulting agreement and its processes back from the portal
 * through PortalUmgebung.Abrufen. The portal fixture is a field initializer, so its server and
 * environment exist before the HostUmgebung base constructor runs. The constructor then starts the
 * host and opens the plug-in. The private helpers select rows and press buttons by raising the
 * controls' own events, and ImPortal changes the portal address for a single action only.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Common.App.Kanzlei.CPMWizardServiceAgreements;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraWizard;
using Dorrinex.EnterpriseManager.Foundation.Plugin;
using Dorrinex.Tests.EMT;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Dorrinex.Tests.CPM
{
    using Configuration = Dorrinex.EnterpriseManager.Foundation.Framework.Configuration;

    /// <summary>
    /// The jobs of the service agreement plug-in from the EMT's start against the portal stand-in: the
    /// dialogs are answered through their own buttons and handlers.
    /// </summary>
    [Collection("EMT")]
    public class WizardTests : HostUmgebung, IDisposable
    {
        private const string Assistent = "Neue Servicevereinbarung aus Vorlage hinzufügen";

        /// <summary>
        /// Field initializers run before the base constructor, so the portal and its environment
        /// variables exist before HostUmgebung is set up.
        /// </summary>
        private readonly PortalUmgebung _portal = new PortalUmgebung();
        private readonly ServiceAgreementControl _plugin;

        public WizardTests()
        {
            Gespeichert(new Configuration("Kanzlei", Installation("kanzlei"), Home));
            Starte();
            // Raising SelectFunction for ServiceAgreementPlugin opens the plug-in; Single() fails
            // the constructor unless exactly one ServiceAgreementControl appears in the window.
            PluginEventProvider.Instance.OnRaisePluginCommandEvent(new PluginCommandEventArgs(PluginCommandEventArgs.PluginCommand.SelectFunction, nameof(ServiceAgreementPlugin)));
            _plugin = Alle<ServiceAgreementControl>(Fenster).Single();
        }

        /// <summary>
        /// WizardTests names IDisposable itself, so this method, not the hidden base one, runs on
        /// disposal; the host shuts down before the portal and the data file go away.
        /// </summary>
        public new void Dispose()
        {
            base.Dispose();
            _portal.Dispose();
        }

        /// <summary>
        /// The rows are read again on every access, so values the plug-in writes into them, such as
        /// Servicevereinbarung, are visible.
        /// </summary>
        private List<MandantQuelldaten> Mandanten => Zeilen<MandantQuelldaten>(_plugin, "gridControlMandanten");

        [Fact]
        public void Assistent_legt_die_Vereinbarung_eines_Mandanten_an_ohne_Vorlage_meldet_er_sie()
        {
            // In every test Antworte comes before the button press, so the answer is already
            // registered when the dialog opens.
            Antworte(Assistent, form =>
            {
                Druecke(form, "&Weiter >");
                // Clearing the current cell and the selection leaves no template chosen, so the
                // next Weiter gives the message asserted below, and the template is then picked
                // from the same grid.
                Feld<GridControl>(form, "gridControlTemplates").CurrentCell = null;
                Feld<GridControl>(form, "gridControlTemplates").ClearSelection();
                Druecke(form, "&Weiter >");
                // The row is found by the template's name, so the test does not depend on the
                // order the grid shows.
                Waehle(form, "gridControlTemplates", Zeilen<Template>(form, "gridControlTemplates").FindIndex(t => t.Servicevorlage == "C Fibu Standard"));
                Druecke(form, "&Weiter >");
                Druecke(form, "&Weiter >");
                Druecke(form, "&Weiter >");
                Druecke(form, "&Fertigstellen");
            });
            // With one client selected, the single-client path runs; the batch test selects two.
            Waehle(_plugin, "gridControlMandanten", 0);
            Druecke(_plugin, "Servicevereinbarung anlegen");

            Assert.Equal(new[] { "Vorlage auswählen: Bitte wählen Sie eine Vorlage aus." }, Meldungen);
            // The agreement id comes from the client row, where the plug-in stored it after
            // sending.
            JToken vereinbarung = _portal.Abrufen("serviceagreements/" + Mandanten[0].Servicevereinbarung)["data"];
            Assert.Equal(("t-c", PortalUmgebung.Mandant), ((string)vereinbarung["templateId"], (string)vereinbarung["clientId"]));
        }

        [Fact]
        public void Stapel_waehlt_die_Vorlage_einmal_und_sendet_je_Mandant_eine_Vereinbarung()
        {
            Antworte(Assistent, form =>
            {
                Druecke(form, "&Weiter >");
                Waehle(form, "gridControlTemplates", Zeilen<Template>(form, "gridControlTemplates").FindIndex(t => t.Servicevorlage == "A Lohn"));
                Druecke(form, "&Weiter >");
                Druecke(form, "&Fertigstellen");
            });
            // Selecting rows 0 and 1 makes a batch: the wizard goes through fewer pages, and one
            // t-a agreement is expected for each client.
            Waehle(_plugin, "gridControlMandanten", 0, 1);
            Druecke(_plugin, "Servicevereinbarung anlegen");

            Assert.Empty(Meldungen);
            Assert.Equal(new[] { ("t-a", PortalUmgebung.Mandant), ("t-a", PortalUmgebung.Mandant2) },
                Mandanten.Select(m => _portal.Abrufen("serviceagreements/" + m.Servicevereinbarung)["data"]).Select(v => ((string)v["templateId"], (string)v["clientId"])));
        }

        [Fact]
        public void Vorgang_startet_mit_der_gewaehlten_Startperiode()
        {
            string periode = null;
            Antworte("Servicevereinbarung", form =>
            {
                // The next year, chosen with Down alone, offers its first period.
                Gadgets.Brett.Rufe(Alle<ComboBox>(Feld<ComboBoxEdit>(form, "cboJahr")).Single(), "OnKeyDown", new KeyEventArgs(Keys.Down));
                // In the seed, the only frame after 2024 is 2025, whose single period is Jan 2025,
                // so that is the value expected here.
                periode = (string)Feld<ComboBoxEdit>(form, "cboStartperiode").EditValue;
                Druecke(form, "OK");
            });
            Antworte("Vorgänge starten", form =>
            {
                GridControl vorgaenge = Feld<GridControl>(form, "gridControlVorgaenge");
                // Row 0 is p1, the process that has seeded start periods; its editor's only button
                // is clicked before Ja confirms.
                KlickeZelle(vorgaenge, 0, "Startperiode");
                Klicke(Alle<Button>(vorgaenge.EditingControl).Single());
                Druecke(form, "Ja");
            });
            Vereinbarung();
            Druecke(_plugin, "Vorgänge starten");

            JToken vorgang = Vorgaenge()[0];
            // p1 must become OPEN with one instance for the chosen period, and p2, which has no
            // seeded start periods, must stay NOT_STARTED.
            Assert.Equal(("Jan 2025", "OPEN", "Jan 2025"), (periode, (string)vorgang["state"], (string)vorgang["processInstances"].Single()["periodName"]));
            Assert.Equal("NOT_STARTED", (string)Vorgaenge()[1]["state"]);
        }

        [Fact]
        public void Vereinbarung_wird_beendet_ihre_laufenden_Vorgaenge_schliessen()
        {
            // Ending the agreement must close p3, the only OPEN process, and leave the NOT_STARTED
            // ones as they are.
            Antworte("Servicevereinbarung beenden", form => Druecke(form, "Ja"));
            Vereinbarung();
            Druecke(_plugin, "Servicevereinbarung beenden");

            Assert.False((bool)_portal.Abrufen("serviceagreements/" + PortalUmgebung.Vereinbarung)["data"]["isActive"]);
            Assert.Equal(new[] { "NOT_STARTED", "NOT_STARTED", "CLOSED", "NOT_STARTED" }, Vorgaenge().Select(v => (string)v["state"]));
        }

        [Fact]
        public void Einzelner_Vorgang_wird_angehakt_und_beendet()
        {
            Antworte("Servicevereinbarung beenden", form =>
            {
                // Row 2 is p3; ticking Beenden there and confirming must close that process alone,
                // which gives the same states as ending the whole agreement.
                KlickeZelle(Feld<GridControl>(form, "gridControlVorgaenge"), 2, "Beenden");
                Druecke(form, "Ja");
            });
            Vereinbarung();
            Druecke(_plugin, "Vorgänge beenden");

            Assert.Equal(new[] { "NOT_STARTED", "NOT_STARTED", "CLOSED", "NOT_STARTED" }, Vorgaenge().Select(v => (string)v["state"]));
        }

        [Fact]
        public void Assistent_bietet_Startperioden_und_Mitarbeiter_zur_Auswahl_und_zeigt_die_Liefertermine()
        {
            string info = null;
            string beratung = null;
            Zustaendigkeiten hauptansprechpartner = null;
            Antworte("Liefertermine", form =>
            {
                // The label text is taken inside the handler because the form is closed before the
                // assertions run.
                info = Feld<Control>(form, "labelVorgang").Text;
                form.Close();
            });
            Antworte(Assistent, form =>
            {
                Druecke(form, "&Weiter >");
                Waehle(form, "gridControlTemplates", Zeilen<Template>(form, "gridControlTemplates").FindIndex(t => t.Servicevorlage == "C Fibu Standard"));
                Druecke(form, "&Weiter >");
                Druecke(form, "&Weiter >");
                GridControl vorgaenge = Feld<GridControl>(form, "gridControlVorgaenge");
                KlickeZelle(vorgaenge, 0, "Info");
                Klicke(Alle<Button>(vorgaenge.EditingControl).Single());
                KlickeZelle(vorgaenge, 0, "Startperiode");
                // Choosing Gesondert starten is expected to reach the portal as a startDate of
                // DateTime.MinValue, which is asserted below.
                Waehle(Alle<ComboBox>(vorgaenge.EditingControl).Single(), "Gesondert starten");

                // The wizard keeps the page of the responsibilities hidden and never sets it up; here its own set-up runs and the page is shown.
                form.GetType().GetMethod("InitPageZustaendigkeiten", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                Feld<WizardControl>(form, "wizardControl1").SelectedPage = Feld<WizardPage>(form, "wizardPageZustaendigkeiten");
                GridControl zustaendigkeiten = Feld<GridControl>(form, "gridControlZustaendigkeiten");
                KlickeZelle(zustaendigkeiten, 1, "Mitarbeiter");
                // Row 1's editor is a checked list, and its checked items come back as one
                // comma-separated string.
                beratung = (string)Alle<CheckedComboBoxEdit>(zustaendigkeiten.EditingControl).Single().Properties.GetCheckedItems();
                KlickeZelle(zustaendigkeiten, 0, "Mitarbeiter");
                Waehle(Alle<ComboBox>(zustaendigkeiten.EditingControl).Single(), "Felix Demo");
                // The row is read after the choice, so it holds what the list box wrote back.
                hauptansprechpartner = Zeilen<Zustaendigkeiten>(form, "gridControlZustaendigkeiten")[0];
                Druecke(form, "&Weiter >");
                Druecke(form, "&Fertigstellen");
            });
            Waehle(_plugin, "gridControlMandanten", 0);
            Druecke(_plugin, "Servicevereinbarung anlegen");

            Assert.Equal(("Vorgang: C Fibu Standard", "Erika Muster, Paul Beispiel", "Felix Demo"), (info, beratung, hauptansprechpartner.Mitarbeiter));
            JToken vereinbarung = _portal.Abrufen("serviceagreements/" + Mandanten[0].Servicevereinbarung)["data"];
            Assert.Equal(DateTime.MinValue, (DateTime)vereinbarung["processes"][0]["startDate"]);
        }

        [Fact]
        public void Vorgaenge_der_Vereinbarung_werden_angezeigt()
        {
            List<VorgangShow> angezeigt = null;
            Antworte("Servicevereinbarung Vorgänge", form =>
            {
                angezeigt = Zeilen<VorgangShow>(form, "gridControlVorgaenge");
                Druecke(form, "Schließen");
            });
            Vereinbarung();
            Druecke(_plugin, "Vorgänge anzeigen");

            // Only p3, the one OPEN process that has an instance, is expected to count as started.
            Assert.Equal(new[] { ("p1", false), ("p2", false), ("p3", true), ("p4", false) }, angezeigt.Select(v => (v.Id, v.Gestartet)));
            VorgangShow offen = angezeigt[2];
            // Startperiode comes from p3's Dez 2023 instance; with no last active period and no
            // client delivery date, the row shows null and <ohne>.
            Assert.Equal(("Dez 2023", null, "<ohne>"), (offen.Startperiode, offen.LastActivePeriod, offen.LieferterminMandant));
        }

        [Fact]
        public void Portallinks_oeffnen_sich_im_Browser()
        {
            // The system opens the links; here the portal's address is a folder whose pages are scripts that note their opening.
            string portal = Path.Combine(Home, "portal") + "/";
            string geoeffnet = Path.Combine(Home, "geoeffnet");
            string[] seiten = { "#/links/cpm/service-agreement-template-list", "#/links/cpm/process-control?client=" + PortalUmgebung.Mandant };
            foreach (string seite in seiten)
            {
                // The page names contain '#' and '/', so each link becomes a nested file under the
                // folder; chmod +x makes each script runnable when it is opened.
                Directory.CreateDirectory(Path.GetDirectoryName(portal + seite));
                File.WriteAllText(portal + seite, "#!/bin/sh\necho \"$0\" >> " + geoeffnet + "\n");
                System.Diagnostics.Process.Start("chmod", "+x \"" + portal + seite + "\"").WaitForExit();
            }

            bool obenauf = false;
            Antworte(Assistent, form =>
            {
                Druecke(form, "&Weiter >");
                HyperlinkLabelControl link = Feld<HyperlinkLabelControl>(form, "hyperLinkServicevorlagen");
                // Checks that the link is the topmost child at its centre, that is, that no other
                // control covers it.
                obenauf = link.Parent.GetChildAtPoint(link.Location + new System.Drawing.Size(link.Width / 2, link.Height / 2)) == link;
                ImPortal(portal, () => Klicke(link));
                form.Close();
            });
            Waehle(_plugin, "gridControlMandanten", 0);
            Druecke(_plugin, "Servicevereinbarung anlegen");
            Antworte("Servicevereinbarung Vorgänge", form =>
            {
                ImPortal(portal, () => Klicke(Feld<HyperlinkLabelControl>(form, "hyperLinkVorgangsmanager")));
                Druecke(form, "Schließen");
            });
            Vereinbarung();
            Druecke(_plugin, "Vorgänge anzeigen");

            // The links open in other processes, so the test waits up to 50 × 100 ms = 5 s for
            // both lines to appear.
            for (int i = 0; i < 50 && (!File.Exists(geoeffnet) || File.ReadAllLines(geoeffnet).Length < 2); i++)
            {
                Thread.Sleep(100);
            }
            Assert.True(obenauf);
            // Order matters: the template list must be opened first, then the process manager.
            Assert.Equal(seiten.Select(seite => portal + seite), File.ReadAllLines(geoeffnet));
        }

        /// <summary>
        /// Runs the action with the portal's address at the folder.
        /// </summary>
        private static void ImPortal(string ordner, Action aktion)
        {
            // The previous value is kept and put back in finally, even if the action throws; if
            // the variable was unset, setting null removes it again.
            string adresse = Environment.GetEnvironmentVariable("DORRINEX_PORTAL_URL");
            Environment.SetEnvironmentVariable("DORRINEX_PORTAL_URL", ordner);
            try
            {
                aktion();
            }
            finally
            {
                Environment.SetEnvironmentVariable("DORRINEX_PORTAL_URL", adresse);
            }
        }

        /// <summary>
        /// Gives the first client the agreement of the portal's data and selects it.
        /// </summary>
        private void Vereinbarung()
        {
            // The plug-in's buttons then act on the agreement seeded in the portal.
            Mandanten[0].Servicevereinbarung = PortalUmgebung.Vereinbarung;
            Waehle(_plugin, "gridControlMandanten", 0);
        }

        /// <summary>
        /// The array is in seed order, p1 to p4, which the state assertions rely on.
        /// </summary>
        private JArray Vorgaenge() => (JArray)_portal.Abrufen("serviceagreements/" + PortalUmgebung.Vereinbarung)["data"]["processes"];

        private static List<T> Zeilen<T>(Control control, string grid)
        {
            // Each row's DataBoundItem is cast to T, so a wrong T throws an InvalidCastException.
            return Feld<GridControl>(control, grid).Rows.Cast<DataGridViewRow>().Select(r => (T)r.DataBoundItem).ToList();
        }

        private static void Waehle(Control control, string grid, params int[] zeilen)
        {
            GridControl gridControl = Feld<GridControl>(control, grid);
            // Pending window messages are handled first; ClearSelection then makes the given rows
            // the only ones selected, and passing no rows leaves none selected.
            System.Windows.Forms.Application.DoEvents();
            gridControl.ClearSelection();
            foreach (int zeile in zeilen)
            {
                gridControl.Rows[zeile].Selected = true;
            }
        }

        /// <summary>
        /// Chooses the entry of the list box as the user does.
        /// </summary>
        private static void Waehle(ComboBox liste, string eintrag)
        {
            // Setting SelectedItem raises the box's selection-change events, as a choice by a user
            // does.
            liste.SelectedItem = eintrag;
        }

        private static void Klicke(Control link)
        {
            // Control.OnClick is protected, so it is called through reflection; this raises Click
            // on any control without mouse input.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(link, new object[] { EventArgs.Empty });
        }

        private static void Druecke(Control control, string text)
        {
            // The text must match exactly, including the & mnemonic; First throws if no visible,
            // enabled button has that text, which fails the test.
            Klicke(Alle<Button>(control).First(b => b.Text == text && b.Visible && b.Enabled));
        }
    }
}
