/*
 * Checks the service-agreement wizard, automatic agreement creation, the checkpoint handler, the
 * frame check and the process start form against the PortalUmgebung fixture. xUnit builds that
 * fixture once and hands it to every test of the class, so all tests see the same portal data.
 * Each test calls the code under test, then reads the result back as JSON through Abrufen, whose
 * "data" member holds the payload. MeldungSchliessen lets calls that show a modal message box
 * return, by closing the box from a timer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Common.App.Kanzlei.CPMWizardServiceAgreements;
using Microsoft.Extensions.Logging.Abstractions;
using Newtonsoft.Json.Linq;
using WeldeVia.Definitions;
using Xunit;

namespace Dorrinex.Tests.CPM
{
    /// <summary>
    /// The jobs of part 005 against the portal stand-in and the rconnect stand-in; the collection
    /// keeps other users of RCONNECT_DATEN from running at the same time.
    /// </summary>
    [Collection("rconnect")]
    public class ServiceAgreementTests : IClassFixture<PortalUmgebung>
    {
        private const string Kalenderjahrvorgang = "0bd4305a-30f3-46d0-b83c-972162809638";
        private const string Wirtschaftsjahrvorgang = "372ae9d3-64d4-4342-86df-4dc31c3d2e25";

        /// <summary>
        /// Shared by all tests of the class, so data written in one test is visible to the others.
        /// </summary>
        private readonly PortalUmgebung _portal;

        public ServiceAgreementTests(PortalUmgebung portal)
        {
            _portal = portal;
        }

        [Fact]
        public void Automatisch_angelegt_wird_die_Standardvorlage_des_ersten_Sachgebiets()
        {
            // The wizard gets two subject areas, Fibu before Lohn; the expected name "C Fibu
            // Standard" and template "t-c" belong to Fibu, the first one.
            var wizard = new ServiceAgreementWizard(new Quelldaten { Sachgebiete = new List<EnumsWizard.Sachgebiet> { EnumsWizard.Sachgebiet.Fibu, EnumsWizard.Sachgebiet.Lohn } }, NullLogger.Instance);
            // The outs are name, template id and agreement id; the last two outs are not needed
            // here.
            Assert.True(wizard.ShowWizard(out string name, out string id, out string vereinbarung, out _, out _));

            var autoCreate = new ServiceAgreementAutoCreate(NullLogger.Instance);
            // Only Lohn is given here, so the expected agreement is "A Lohn" with its first
            // process still NOT_STARTED.
            Assert.True(autoCreate.CreateServiceAgreement(new Quelldaten { Sachgebiete = new List<EnumsWizard.Sachgebiet> { EnumsWizard.Sachgebiet.Lohn } }));

            JToken erste = _portal.Abrufen("serviceagreements/" + vereinbarung)["data"];
            JToken zweite = _portal.Abrufen("serviceagreements/" + autoCreate.ServiceAgreementId)["data"];
            Assert.Equal(("C Fibu Standard", "t-c"), (name, id));
            // Comparing tuples checks template, client and start date at once, and a failure shows
            // all three values.
            Assert.Equal(("t-c", PortalUmgebung.Mandant, new DateTime(2024, 1, 1)), ((string)erste["templateId"], (string)erste["clientId"], (DateTime)erste["processes"][0]["startDate"]));
            Assert.Equal(("A Lohn", "NOT_STARTED"), ((string)zweite["name"], (string)zweite["processes"][0]["state"]));
        }

        [Fact]
        public void Checkpoint_wird_gesetzt_unbekannter_Typ_und_ungueltiger_Mandant_geben_minus_eins()
        {
            var handler = new CheckpointHandler(PortalUmgebung.Tenant, PortalUmgebung.Mandant, "4711");
            // A known type returns 0, and the date string "2024-03-31" comes back as the stichtag
            // read at the end.
            Assert.Equal(0, handler.SetCheckpoint("Fibu_BelegeImHaus", "sender-1", "Info", "Kommentar", "Status", "2024-03-31"));
            // An unknown type shows a modal message box, which would wait for a user without the
            // helper, and returns -1.
            Assert.Equal(-1, MeldungSchliessen(() => handler.SetCheckpoint("Fibu_Unbekannt", "sender-1", "", "", "", "")));
            // "kein-guid" is not a GUID, so the handler returns -1; this call is not wrapped in
            // the helper.
            Assert.Equal(-1, new CheckpointHandler(PortalUmgebung.Tenant, "kein-guid", "4711").SetCheckpoint("Fibu_BelegeImHaus", "", "", "", "", ""));

            // Single fails unless exactly one checkpoint exists, so neither failing call may have
            // stored one.
            JToken checkpoint = _portal.Abrufen($"clients/{PortalUmgebung.Mandant}/checkpoints")["data"].Single();
            Assert.Equal(("Fibu_BelegeImHaus", "sender-1", true, new DateTime(2024, 3, 31)),
                ((string)checkpoint["type"], (string)checkpoint["guidSender"], (bool)checkpoint["erledigt"], (DateTime)checkpoint["stichtag"]));
        }

        [Fact]
        public void FramesCheck_findet_Kalender_und_Wirtschaftsjahre_auch_die_anzulegenden()
        {
            var anzulegen = new List<IKalenderjahr> { new rconnect.Kalenderjahr(XElement.Parse("<Kalenderjahr Beginn=\"2026-01-01\" Ende=\"2026-12-31\"/>")) };
            var check = new FramesCheck(4711, anzulegen, null);

            // Expected: 2024 exists and 2025 does not, 2026 is found only through the list above;
            // month 2023-06-30 of the fiscal-year process is missing, quarter 2 of 2024 exists and
            // quarter 3 does not; the balance deadline is allowed for the fiscal year from
            // 2023-07-01 to 2024-06-30.
            Assert.Equal(new[] { true, false, true, false, true, false, true },
                new[]
                {
                    check.FrameExists(Kalenderjahrvorgang, 2024),
                    check.FrameExists(Kalenderjahrvorgang, 2025),
                    check.FrameExists(Kalenderjahrvorgang, 2026),
                    check.FrameMonthExists(Wirtschaftsjahrvorgang, new DateTime(2023, 6, 30)),
                    check.FrameQuartalExists(Wirtschaftsjahrvorgang, 2, 2024),
                    check.FrameQuartalExists(Wirtschaftsjahrvorgang, 3, 2024),
                    check.FristHandelsbilanzAllowed(new Frame { Beginn = new DateTime(2023, 7, 1), Ende = new DateTime(2024, 6, 30) })
                });
        }

        [Fact]
        public void Startperioden_werden_gelesen_nach_der_letzten_Periode_vorgeschlagen_404_412_und_500_geben_ihre_Meldungen()
        {
            // Four processes to start, plus a fifth entry for p1 that is not started and whose
            // last active period is Jan 2024, valid to 2024-01-31.
            var vorgaenge = new[] { "p1", "p2", "p3", "p4" }.Select(p => new VorgangBeenden { IdVorgang = p, Name = p, Starten = true }).ToList();
            vorgaenge.Add(new VorgangBeenden { IdVorgang = "p1", Name = "p1", LetzteAktivePeriode = "Jan 2024", ValidTo = new DateTime(2024, 1, 31) });
            // The agreement id is passed in braces; the start period lies in January 2024.
            var daten = new ServiceAgreementFunctionsData { MandantNummer = 4711, GuidServiceVereinbarung = "{" + PortalUmgebung.Vereinbarung + "}", StartPeriode = new DateTime(2024, 1, 15) };

            // No Show call follows, so the entries must be filled by the time the form is
            // constructed; using disposes the form after the checks.
            using (new FormProcessesStart(daten, PortalUmgebung.Token, "Fibu", "", vorgaenge, null))
            {
                // p1 gets Jan 2024; p2, p3 and p4 get the messages for no startable period,
                // already started and server error; the fifth entry gets Feb 2024, the month after
                // its last active period.
                Assert.Equal(new[]
                {
                    ("Jan 2024", null),
                    ("<nicht vorhanden>", "Es sind keine startbaren Perioden vorhanden. Führen Sie ggf. einen Jahresvortrag durch."),
                    ("<Gestartet>", "Der Vorgang wurde bereits gestartet."),
                    ("<nicht vorhanden>", "Beim Ermitteln der verfügbaren Startperioden ist ein Serverfehler aufgetreten."),
                    ("Feb 2024", null)
                }, vorgaenge.Select(v => (v.Startperiode, v.StartperiodeMissingText)));
                // Started is expected to be true only for the three entries that got a message.
                Assert.Equal(new[] { false, true, true, true, false }, vorgaenge.Select(v => v.Started));
            }
        }

        /// <summary>
        /// Runs the action and closes the message box that it shows (Mono's MessageBox is a form).
        /// </summary>
        private static T MeldungSchliessen<T>(Func<T> aktion)
        {
            // A Windows Forms timer ticks only while messages are pumped, which the modal message
            // box does while it is open.
            using (var timer = new Timer { Interval = 100 })
            {
                // The null-conditional makes ticks that come before the box appears do nothing.
                timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().DeclaringType == typeof(MessageBox))?.Close();
                timer.Start();
                // The timer is disposed once the action returns, so it cannot close a later form.
                return aktion();
            }
        }
    }
}
