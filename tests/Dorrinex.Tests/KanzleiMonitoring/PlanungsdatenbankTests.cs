/*
 * Exercises the planning database on real files. Each test instance gets its own temporary folder,
 * created in the constructor and deleted with all its contents in Dispose. Oeffnen opens a new
 * connection on a named file in that folder, so a second call on the same name acts as a reopen of
 * the file. The tests cover schema creation and the upgrade of an older file, XML documents stored
 * per plan, consolidation cost circles kept with decimals under German culture, and state values
 * containing apostrophes. They also cover deleting a year of data, compressing for export, and
 * comparing dates stored as text under several cultures.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using DevExpress.XtraEditors;
using Dorrinex.Business.Kanzlei.KanzleiMonitoring;
using Xunit;

namespace Dorrinex.Tests.KanzleiMonitoring
{
    /// <summary>
    /// The planning database of the office monitoring, each test on a new file in a temporary folder.
    /// </summary>
    public class PlanungsdatenbankTests : IDisposable
    {
        /// <summary>
        /// xUnit creates one class instance per test, so each test gets a folder of its own; the
        /// GUID keeps these folders apart.
        /// </summary>
        private readonly string _ordner = Path.Combine(Path.GetTempPath(), "Dorrinex.Tests.KaMon." + Guid.NewGuid().ToString("N"));

        public PlanungsdatenbankTests()
        {
            Directory.CreateDirectory(_ordner);
        }

        public void Dispose()
        {
            Directory.Delete(_ordner, true);
        }

        /// <summary>
        /// Each call builds a new connection object, so two calls with the same name give two
        /// connections on one file.
        /// </summary>
        private DBConnect Oeffnen(string name = "km")
        {
            return new DBConnect(Path.Combine(_ordner, name + ".vdb5"), DBConstants.plDBMainVersion, DBConstants.plDBSubVersion, true);
        }

        [Fact]
        public void Neue_Datenbank_erhaelt_das_ganze_Schema_und_eine_aeltere_wird_nachgezogen()
        {
            // A new file must carry the full schema. Its version reads 3.11, and a consolidation
            // saved as "Nord" comes back by its ID with offices 3 and 5 in order.
            DBConnect neu = Oeffnen("neu");
            neu.SaveKM1Konsolidierung(0, "Nord", new List<int> { 3, 5 });
            Assert.Equal("3.11", neu.gsGetStateValue("dbversion"));
            Assert.Equal(new List<int> { 3, 5 }, neu.LoadKM1Konsolidierung(neu.GetKM1KonsolidierungID("Nord")));

            DBConnect alt = Oeffnen("alt");
            // The plan of office 7 for 2024 is created before the schema is cut back, so the row
            // inserted below has a plan ID.
            long planung = alt.glPlanungGetID(7, "Plan", 2024, true);
            // Dropping these columns and the index, then setting version 3.8, turns the new file
            // back into an older layout.
            foreach (string anweisung in new[] { "ALTER TABLE dataSTM DROP COLUMN IstUmsatzVJ", "ALTER TABLE dataSTM DROP COLUMN IstKostenVJ",
                "ALTER TABLE dataSTMWochenstunden DROP COLUMN AnteilPlanbarProzent", "DROP INDEX IX_dataUmsaetzeZeitraum_KM1" })
                alt.gExecuteScalar(anweisung);
            alt.gSetStateValue("dbversion", "3.8");
            alt.gExecuteScalar("INSERT INTO dataSTM (Planungid, lfdNr, persNr) VALUES (" + planung + ", 1, 11)");
            // This connection was opened before the version was lowered, and the columns are gone,
            // so creating the staff entry must throw.
            Assert.ThrowsAny<Exception>(() => alt.gCreatePlanungSTMEntry(planung, 12, 2, true));

            // The new connection reads version 3.8 and upgrades the file to 3.11, after which the
            // same call succeeds. Together with the inserted row at lfdNr 1, the highest running
            // number becomes 2.
            DBConnect nachgezogen = Oeffnen("alt");
            nachgezogen.gCreatePlanungSTMEntry(planung, 12, 2, true);

            Assert.Equal("3.11", nachgezogen.gsGetStateValue("dbversion"));
            Assert.Equal(2, nachgezogen.glReadMaxLfdNrOfPlanung(planung));
        }

        [Fact]
        public void Planung_wird_gespeichert_als_XML_gelesen_und_geloescht()
        {
            // The default name gives the file km.vdb5, which the static reader below opens by
            // path.
            DBConnect db = Oeffnen();
            var settings = new KaMonDataSet.SettingsDataTable();
            DataRow zeile = settings.NewRow();
            // The ampersand and apostrophe must survive both the XML text and the database storage
            // on the round trip.
            zeile["Kanzleiname"] = "Müller & O'Neil";
            zeile["StandVom"] = new DateTime(2024, 3, 15);
            settings.Rows.Add(zeile);
            var xml = new StringWriter();
            // WriteSchema puts the table schema into the text stored as settings.xml.
            settings.WriteXml(xml, XmlWriteMode.WriteSchema);

            db.SetXMLString(7, "Plan A", 2024, "settings.xml", xml.ToString());
            var gelesen = new KaMonDataSet.SettingsDataTable();
            // The static reader opens the file by path, apart from db, and finds the document by
            // office 7, plan name and year.
            bool gefunden = XMLConnect.gbReadXMLDataTable(Path.Combine(_ordner, "km.vdb5"), gelesen, "settings.xml", "Plan A", 2024, true, 7);
            DataTable liste = new DataTable();
            XMLConnect.formatPlanungsListDataTable(ref liste);
            db.gListPlanungen(liste, 7);

            Assert.True(gefunden);
            Assert.Equal(("Müller & O'Neil", new DateTime(2024, 3, 15)), (gelesen[0].Kanzleiname, gelesen[0].StandVom));
            Assert.Equal("Plan A", liste.Rows[0][KaMonConstants.psLISTPLANUNG_COLUMN_DOKUMENT_NAME]);

            // Deleting an existing plan returns true. Afterwards the document can no longer be
            // read, and a second delete through a new connection returns false.
            Assert.True(db.gbPlanungDelete(7, "Plan A", 2024));
            Assert.False(XMLConnect.gbReadXMLDataTable(Path.Combine(_ordner, "km.vdb5"), gelesen, "settings.xml", "Plan A", 2024, true, 7));
            Assert.False(Oeffnen().gbPlanungDelete(7, "Plan A", 2024));

            // The same connection, once dropped, saves the deleted plan anew and lists it.
            db.SetXMLString(7, "Plan A", 2024, "settings.xml", xml.ToString());
            db.gDisconnect();
            // The list still holds the row from the earlier listing, so it is cleared first; the
            // expected count of one then covers this listing alone.
            liste.Clear();
            db.gListPlanungen(liste, 7);
            Assert.Equal(1, liste.Rows.Count);
            Assert.True(XMLConnect.gbReadXMLDataTable(Path.Combine(_ordner, "km.vdb5"), gelesen, "settings.xml", "Plan A", 2024, true, 7));
        }

        [Fact]
        public void Kosten_eines_Konsolidierungskreises_werden_mit_Nachkommastellen_gespeichert()
        {
            // German culture writes a comma as the decimal separator. Under it, 1234.5, 1000.25
            // and the share 0.25 must keep their fractions through save and load. The finally
            // block restores the thread's previous culture.
            CultureInfo vorher = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                DBConnect db = Oeffnen();
                var kreis = new CPlanungKonsolidierungsKreis(0, 2024, "Nord");
                var miete = new CPlanungKonsolidierungsKreisKosten(0, 0, 4100, "Miete", 0, "", 1234.5, 1000.25);
                miete.Anteile.Add(new CPlanungKonsolidierungsKreisKostenKanzleiAnteil(0, 7, 0.25));
                kreis.SachKosten.Add(miete);

                // The save returns the circle's ID, and the load uses it. The circle holds exactly
                // one cost entry, and that entry holds exactly one office share.
                CPlanungKonsolidierungsKreisKosten gelesen = db.gLoadPlanungKonsolidierungsKreis(db.glSavePlanungKonsolidierungsKreis(kreis)).SachKosten.Single();

                Assert.Equal((1234.5, 1000.25, 0.25), (gelesen.Betrag, gelesen.Betrag_VJ, gelesen.Anteile.Single().Anteil));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = vorher;
            }
        }

        [Fact]
        public void Statuswerte_werden_gesetzt_ueberschrieben_und_mit_Hochkomma_gelesen()
        {
            DBConnect db = Oeffnen();
            db.gSetStateValue("kanzNr", "42");
            db.gSetStateValue("Kanzlei's Name", "Müller's");
            db.gSetStateValue("kanzNr", "43");

            DBConnect wieder = Oeffnen();
            // The values are read through a new connection, so they must be in the file. 43 has
            // replaced 42, the apostrophes in key and value come back, and a missing key reads as
            // an empty string.
            Assert.Equal(("43", "Müller's", ""), (wieder.gsGetStateValue("kanzNr"), wieder.gsGetStateValue("Kanzlei's Name"), wieder.gsGetStateValue("fehlt")));
        }

        [Fact]
        public void Wartung_loescht_die_Daten_eines_Jahres_und_verdichtet_fuer_den_Export()
        {
            DBConnect db = Oeffnen();
            // Office 1 has data in 2022 and 2023, office 2 only in 2023. Office 1's 2023 value
            // contains an apostrophe.
            DateTime von22 = new DateTime(2022, 1, 1), bis22 = new DateTime(2022, 12, 31), von23 = new DateTime(2023, 1, 1), bis23 = new DateTime(2023, 12, 31);
            db.gSaveKM1Data(1, "Kanzlei 1", "werte.xml", "<w>2022</w>", von22, bis22);
            db.gSaveKM1Data(1, "Kanzlei 1", "werte.xml", "<w>O'Neil</w>", von23, bis23);
            db.gSaveKM1Data(2, "Kanzlei 2", "werte.xml", "<w>2</w>", von23, bis23);
            Assert.Equal(new List<long> { 2022, 2023 }, db.KM1GetYears());

            var fortschritt = new ProgressBarControl();
            var info = new LabelControl();
            // Deleting one year moves the progress bar to 1 and shows a message naming 2022.
            db.KM1DeleteYears(new List<long> { 2022 }, fortschritt, info);
            // Compressing for office 1 and 2023 keeps office 1's 2023 value. Office 2's data for
            // the same period must then read back empty.
            db.gCompressDBForExport(1, von23, bis23);

            Assert.Equal(new List<long> { 2023 }, db.KM1GetYears());
            Assert.Equal((1, "Lösche die Daten des Jahres 2022."), (fortschritt.Position, info.Text));
            Assert.Equal("<w>O'Neil</w>", db.gsReadKM1Data(1, "werte.xml", "", von23, bis23));
            Assert.Equal("", db.gsReadKM1Data(2, "werte.xml", "", von23, bis23));
        }

        /// <summary>
        /// Runs under German, US and invariant culture (the empty name). Start and end dates are
        /// stored as text whose format changes with the culture, yet they must be compared as
        /// dates.
        /// </summary>
        [Theory]
        [InlineData("de-DE")]
        [InlineData("en-US")]
        [InlineData("")]
        public void Daten_als_Text_werden_als_Datum_verglichen(string kultur)
        {
            CultureInfo vorher = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo(kultur);
            try
            {
                DBConnect db = Oeffnen();
                // Weekly hours are saved for January, February and December, each running from the
                // first to the last day of its month.
                foreach (int monat in new[] { 1, 2, 12 })
                {
                    DateTime von = new DateTime(2024, monat, 1);
                    db.gSaveSTMWochenstunden2(7, 3, 11, von, von.AddMonths(1).AddDays(-1), monat, 2024, 40, 20, 160, 150, true);
                }
                var gelesen = new KaMonDataSet.plan_ma_wochenstunden2DataTable();
                // Reading from 1 February to 31 December must return February and December in that
                // order, leave out January, and keep December's end date.
                db.gbReadSTMWochenstunden2(7, 3, 11, new DateTime(2024, 2, 1), new DateTime(2024, 12, 31), gelesen);

                Assert.Equal(new[] { 2, 12 }, new[] { gelesen[0].Monat, gelesen[1].Monat });
                Assert.Equal(2, gelesen.Rows.Count);
                Assert.Equal(new DateTime(2024, 12, 31), gelesen[1].ZeitraumBis);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = vorher;
            }
        }
    }
}
