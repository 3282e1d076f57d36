using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Dorrinex.Business.Kanzlei.KanzleiMonitoring;
using WeldeVia.Definitions;
using Xunit;

namespace Dorrinex.Tests.KanzleiMonitoring
{
    /// <summary>
    /// The calculations of the planning, each on a new planning database of the current office (in the profile
    /// folder of the collection) that the test fills the way the planning screens save it. The numbers are
    /// worked out by hand: Berlin 2024 has 252 working days (262 weekdays less 10 holidays on weekdays).
    /// </summary>
    [Collection("KanzleiMonitoring")]
    public class BerechnungTests : IDisposable
    {
        private const long Kanzlei = 7;
        private const int Jahr = 2024;
        private const string Plan = "Plan 2024";
        private readonly string _datei = XMLConnect.gsGetDBFileName(false, "");
        private readonly CultureInfo _kultur = Thread.CurrentThread.CurrentCulture;

        public BerechnungTests()
        {
            File.Delete(_datei);
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = _kultur;
        }

        private DBConnect Db() => new DBConnect(_datei, DBConstants.plDBMainVersion, DBConstants.plDBSubVersion, false);

        /// <summary>
        /// Adds a row with the given columns; every other column gets 0, "", false or 1.1. of the year.
        /// </summary>
        private static void Zeile<T>(KaMonDataSet.KaMonDataTable<T> tabelle, params object[] werte) where T : DataRow
        {
            DataRow zeile = tabelle.NewRow();
            for (int i = 0; i < werte.Length; i += 2)
                zeile[(string)werte[i]] = werte[i + 1];
            foreach (DataColumn spalte in tabelle.Columns)
                if (zeile.IsNull(spalte))
                    zeile[spalte] = spalte.DataType == typeof(string) ? "" : spalte.DataType == typeof(DateTime) ? new DateTime(Jahr, 1, 1) : Convert.ChangeType(0, spalte.DataType);
            tabelle.Rows.Add(zeile);
        }

        /// <summary>
        /// Plan 2024 for Berlin, employer share 20 %, overhead as surcharge per hour. Anna: 4,000 a month plus
        /// 2,000 once, 12 days ill, 20 % not billable, target factor 3. Chef: partner with a calculated wage of
        /// 6,000, 40 % not billable, factor 2. Both 40 hours in 5 days and 30 days of leave. Result plan:
        /// revenue 300,000 (prior year 280,000), rooms 30,000 (24,000), employers' liability 1,000, prior-year
        /// staff costs 50,000, interest income 500 and other interest 1,500.
        /// </summary>
        internal static void PlanungAnlegen(string datei, params (int Nr, string Name, DateTime Eintritt, decimal Gehalt, decimal SVAbweichend)[] weitere)
        {
            var db = new DBConnect(datei, DBConstants.plDBMainVersion, DBConstants.plDBSubVersion, false);
            var settings = new KaMonDataSet.SettingsDataTable();
            Zeile(settings, "Kanzleiname", "Kanzlei Nord", "Planjahr", Jahr, "Bundesland", "Berlin", "Wochenstunden", 40m, "SV_AG_MA", 20m, "CalcMethode_GMK", 1L);
            var xml = new StringWriter();
            settings.WriteXml(xml, XmlWriteMode.WriteSchema);
            db.SetXMLString(Kanzlei, Plan, Jahr, "settings.xml", xml.ToString());

            var stammdaten = new KaMonDataSet.plan_ma_stammdatenDataTable();
            var stm = new KaMonDataSet.Plan_MA_STMDataTable();
            var mitarbeiter = new[] { (1, "Anna", false, new DateTime(2020, 1, 1), 4000m, 2000m, 12m, 10m, 3m, 0m), (2, "Chef", true, new DateTime(2020, 1, 1), 6000m, 0m, 0m, 30m, 2m, 0m) }
                .Concat(weitere.Select(w => (w.Nr, w.Name, false, w.Eintritt, w.Gehalt, 0m, 0m, 10m, 3m, w.SVAbweichend)));
            foreach (var (nr, name, partner, eintritt, gehalt, einmalig, krank, intern, faktor, sv) in mitarbeiter)
            {
                Zeile(stammdaten, "Nummer", nr, "Bezeichnung", name, "Urlaubstage", 30m, "Wochenstunden", 40m, "TageJeWoche", 5m,
                    "Eintritt", eintritt, "Austritt", new DateTime(2030, 12, 31), "Team", "Team 1", "AnteilKonsolidierung", 100m, "Planbar", true);
                Zeile(stm, "PersNr", nr, "Name", name, "GFPartner", partner, "ArtDerUnternehmerverguetung", partner ? 2 : 0, "Krankheit", krank,
                    "Gehalt_Monat", gehalt, "SonstigeZahlung_Jahr", einmalig, "InternesVerwaltg", intern, "Sonstiges", 10m, "Umsatzfaktor_Ziel", faktor,
                    "Eintritt", eintritt, "Austritt", new DateTime(2030, 12, 31), "Planbar", true, "SVAnteilAbwVorhanden", sv != 0, "SVAnteilAbw", sv, "AnteilKonsolidierung", 100m);
            }
            db.SaveSTMData2(Kanzlei, Plan, Jahr, stammdaten);
            db.SaveSTMData(Kanzlei, Plan, Jahr, stm);

            var vorlage = new KaMonStdSatzCalcBO(datei, false, Kanzlei);
            vorlage.poVJVergleichValuesUmsatz.pdKP31_201_Fibu = 300000m;
            vorlage.poVJVergleichValuesUmsatz.pdKP31_401_Fibu = 280000m;
            vorlage.poVJVergleichValuesPersKost.pdKP32_103_BerufsGenossenschaft = 1000m;
            vorlage.poVJVergleichValuesPersKost.pdKP32_301_MA_Kosten = 50000m;
            vorlage.poVJVergleichValuesSachKost.pdKP33_101_RaumKosten = 30000m;
            vorlage.poVJVergleichValuesSachKost.pdKP33_301_RaumKosten = 24000m;
            vorlage.poVJVergleichValuesAOErgebnis.pdKP34_102_ZinsErtraege = 500m;
            vorlage.poVJVergleichValuesAOErgebnis.pdKP34_108_sonstiger_ZinsAufwand = 1500m;
            var erg = new KaMonDataSet.ErgebnisplanungDataTable();
            vorlage.poVJVergleichValuesUmsatz.gSave(erg, 1);
            vorlage.poVJVergleichValuesPersKost.gSave(erg, 1);
            vorlage.poVJVergleichValuesSachKost.gSave(erg, 1);
            vorlage.poVJVergleichValuesAOErgebnis.gSave(erg, 1);
            vorlage.poVJVergleichValuesZusammenfassung.gSave(erg, 1);
            db.SaveErgplanung(Kanzlei, Plan, Jahr, erg);
        }

        /// <summary>
        /// Opens the plan as the planning screen does: basic settings, staff plan, result plan.
        /// </summary>
        private KaMonStdSatzCalcBO Laden()
        {
            var bo = new KaMonStdSatzCalcBO(_datei, false, Kanzlei, true);
            bo.gLoadBasicSettings(_datei, Plan, Jahr);
            bo.gbLoadPersonalPlanung(Plan, false);
            bo.gbLoadErgebnisPlanung(Plan, false);
            return bo;
        }

        private static decimal R(decimal wert) => Math.Round(wert, 2);

        [Fact]
        public void Stundensaetze_Gemeinkosten_Break_even_und_Zielumsatz_werden_aus_der_gespeicherten_Planung_berechnet()
        {
            PlanungAnlegen(_datei);

            KaMonStdSatzCalcBO bo = Laden();
            KaMonStdSatzCalcSTMManBO anna = bo.poGetSTM_MAByMANr(1);
            int monat = 0;
            string breakEven = bo.gsBreakEvenMonat(bo.pdBreakEvenGesamt / bo.pdKP97_028_Zielstundensatz_Gesamt, bo.pdVerrechenbareStd_MA_Gesamt, ref monat);

            // Anna: 252 - 30 - 12 = 210 days present, 8 hours each; 80 % of them billable; 12 * 4,000 + 2,000 plus 20 %.
            Assert.Equal(("Berlin", 252, 1680m, 1344m, 60000m, 180000m),
                (bo.psBundesLand, bo.plArbeitstage, anna.pdKP13_206_Anwesenheit_Stunden, anna.pdKP40_111_Verech_Anteil_Stunden, anna.pdKP14_208_KostenGesamt_Jahr, anna.pdKP60_110_Zielumsatz));
            // Chef: 222 days * 8 * 60 % = 1,065.6 billable hours, 72,000 without employer share, productive 60 % of it.
            Assert.Equal((1065.6m, 72000m, 91200m, 2409.6m), (bo.pdKP98_003_VerrechenbareStd_GF_Partner, bo.pdKP98_001_Summe_PK_GF_Partner,
                bo.pdKP41_110_Produktive_PK_Gesamt, bo.pdKP40_111_Verechenbare_Stunden_Gesamt));
            // Overhead: 133,000 staff costs - 91,200 productive + 30,000 material = 71,800, over 2,409.6 hours;
            // result 300,000 - 133,000 - 30,000 = 137,000.
            Assert.Equal((71800m, 29.80m, 78.73m, 137000m, 56.86m), (bo.pdKP54_105_Gemeinkosten_Plan, R(bo.pdKP55_302_Gemeinkosten_StdSatz),
                R(bo.pdKP55_402_Aufschlag_Prozent), bo.pdKP55_104_Geplantes_Betriebsergebnis_Plan, R(bo.pdKP55_304_Geplantes_Betriebsergebnis_StdSatz)));
            // Anna's rate: 60,000 / 1,680 + overhead + result per hour; target 180,000 / 1,344.
            Assert.Equal((35.71m, 122.37m, 133.93m), (R(anna.pdKP14_210_PK_Je_Std_Jahr), R(anna.pdKP50_112_Soll_Umsatz), R(anna.pdKP60_111_Zielstundensatz)));
            // Costs of 163,000 against 324,000 target revenue a year: reached in the seventh month.
            Assert.Equal((163000m, "Juli", 6), (bo.pdBreakEvenGesamt, breakEven, monat));
            Assert.Equal(new[] { "Summe", "Anna", "Chef" }, bo.goOutputTableStdsaetze(false).Select(z => z.MitarbeiterName));
        }

        [Fact]
        public void Demoplanung_rechnet()
        {
            var bo = new KaMonStdSatzCalcBO(_datei, false, 0);
            bo.gLoadDemoData(Jahr);
            KaMonStdSatzCalcSTMManBO chef = bo.poGetSTM_MAByMANr(1), aushilfe = bo.poGetSTM_MAByMANr(4);

            // Baden-Württemberg 2024: 253 working days less Corpus Christi and All Saints = 251; the chef is absent
            // 34 days and has a calculated wage of 8,400 a month (no employer share), target factor 0.8.
            Assert.Equal((11, 251m, 1736m, 100800m, 80640m), (bo.plSTM_MACount(true), chef.pdKP12_104_Arbeitstage, chef.pdKP13_206_Anwesenheit_Stunden,
                chef.pdKP14_208_KostenGesamt_Jahr, chef.pdKP60_110_Zielumsatz));
            // The temp starts in April: 9 months of 270 + 25 plus 23 %, and 270 once.
            Assert.Equal((9m, 3597.75m), (aushilfe.pdKP12_103_Monate, aushilfe.pdKP14_208_KostenGesamt_Jahr));
            Assert.Equal((687500m, 155900m), (bo.poVJVergleichValuesZusammenfassung.pdKP30_201_KanzleiUmsaetze, bo.poVJVergleichValuesZusammenfassung.pdKP30_206_SachKosten));
            // Result: revenue less the staff (employees, chef, 14,800 ancillary) and material costs.
            Assert.Equal(bo.poVJVergleichValuesZusammenfassung.pdKP30_201_KanzleiUmsaetze - bo.pdKP99_001_Summe_PK_MA - 100800m - 14800m - 155900m,
                bo.pdKP55_104_Geplantes_Betriebsergebnis_Plan);
        }

        [Fact]
        public void Mitarbeiter_werden_hinzugefuegt_geaendert_und_geloescht()
        {
            PlanungAnlegen(_datei);
            KaMonStdSatzCalcBO bo = Laden();

            KaMonStdSatzCalcSTMManBO neu = bo.goAddSTMMABasics(true, 3, "Neu", "Team 2", false, 20m, 5m, 24m, new DateTime(Jahr, 7, 1), new DateTime(2030, 12, 31), false, true, false, 0m, 100m);
            bo.goAddSTMMABasics(true, 4, "Alt", "Team 2", false, 40m, 5m, 30m, new DateTime(2010, 1, 1), new DateTime(2023, 12, 31), false, true, false, 0m, 100m);
            bo.gEditSTMMA(true, 1, "Anna", "Team 2", 20m, 5m, 30m, new DateTime(2020, 1, 1), new DateTime(Jahr, 6, 30), false, true, false, 0m, 100m);
            bo.gDeleteSTMMA(2);

            // New from July: 129 working days of 4 hours, half of the 24 days of leave.
            Assert.Equal((6m, 129m, 516m, 12m), (neu.pdKP12_103_Monate, neu.pdKP12_104_Arbeitstage, neu.pdKP12_106_BezahlteStunden, neu.pdKP13_102_Urlaub_Tage_Anteilig));
            // Anna until June: 123 working days of 4 hours; she who left in 2023 is not taken.
            KaMonStdSatzCalcSTMManBO anna = bo.poGetSTM_MAByMANr(1);
            Assert.Equal((123m, 492m, 2), (anna.pdKP12_104_Arbeitstage, anna.pdKP12_106_BezahlteStunden, bo.plSTM_MACount(false)));
            Assert.Equal((0, 0m), (bo.plKP98_002_Anzahl_GF_Partner, bo.pdKP98_001_Summe_PK_GF_Partner));
            Assert.Equal(new[] { "Team 2" }, bo.gasListTeams());
        }

        [Fact]
        public void Monatsstunden_und_Monatsauswertungen_werden_erzeugt_gespeichert_und_geprueft()
        {
            PlanungAnlegen(_datei);
            // The chef works 8 hours a day, from July 6 hours (stored per office).
            var wochenstunden = new KaMonDataSet.plan_ma_wochenstundenDataTable();
            Zeile(wochenstunden, "PersNr", 2, "GueltigAb", new DateTime(2020, 1, 1), "StundenMo", 8m, "StundenDi", 8m, "StundenMi", 8m, "StundenDo", 8m, "StundenFr", 8m);
            Zeile(wochenstunden, "PersNr", 2, "GueltigAb", new DateTime(Jahr, 7, 1), "StundenMo", 6m, "StundenDi", 6m, "StundenMi", 6m, "StundenDo", 6m, "StundenFr", 6m);
            Db().gSaveSTMWochenstunden(Kanzlei, Db().glPlanungGetID(Kanzlei, Plan, Jahr, false), wochenstunden);
            KaMonStdSatzCalcBO bo = Laden();
            Assert.True(bo.gbCreateMtlWochenstunden(null));
            bo.poGetSTM_MAByMANr(1).pdKP13_103_Krankheit_Tage = 22m;

            Assert.True(bo.gbCreateMtlWochenstunden(null));
            var bezahlt = new Dictionary<long, CMtlAuswertungenStunden>();
            var anwesend = new Dictionary<long, CMtlAuswertungenStunden>();
            bo.gaoGetMtlStunden(bezahlt, anwesend, true);
            Dictionary<long, CMtlAuswertungenGesamt> auswertungen = bo.gaoGetMtlAuswertungen();
            string meldung = MeldungLesen(() => bo.CheckMtlData(bezahlt, anwesend, auswertungen));
            KaMonStdSatzCalcSTMManBO annaGespeichert = Laden().poGetSTM_MAByMANr(1);

            // May in Berlin: 20 working days; Anna 8 hours, present 200 of 252 days after 10 more days ill.
            Assert.Equal((160m, 2016m, 126.98m, 1600m), (bezahlt[1].pdValueMonat05, bezahlt[1].GetSumme(), R(anwesend[1].pdValueMonat05), anwesend[1].GetSumme()));
            Assert.Equal(1600m, Math.Round(annaGespeichert.poMonatlicheWochenstunden.Sum(z => z.AnwesenheitsStunden), 6));
            // Chef: 123 working days to June at 8 hours, 129 from July at 6 hours.
            Assert.Equal((160m, 138m, 1758m), (bezahlt[2].pdValueMonat05, bezahlt[2].pdValueMonat07, bezahlt[2].GetSumme()));
            Assert.Equal(1758m, bo.poGetSTM_MAByMANr(2).pdKP12_106_BezahlteStunden);
            // Staff costs by month: 4,000 plus 20 %, in December with the 2,000 paid once.
            KaMonDataSet.plan_ma_mtlAuswertungenDataTable anna = auswertungen[1].poAuswertungen;
            Assert.Equal((12, 4800m, 7200m, 60000m), (anna.Rows.Count, anna[0].Personalkosten, anna[11].Personalkosten, anna.Sum(z => z.Personalkosten)));
            Assert.Equal("Die Summen der monatlichen Auswertungen sind OK.", meldung);
        }

        /// <summary>
        /// Runs the action and returns the text of the message box it shows, closing it (Mono's MessageBox is a form).
        /// </summary>
        private static string MeldungLesen(Action aktion)
        {
            string text = null;
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    Form meldung = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().DeclaringType == typeof(MessageBox));
                    text = text ?? (string)meldung?.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(meldung);
                    meldung?.Close();
                };
                timer.Start();
                aktion();
            }
            return text;
        }

        [Fact]
        public void Vorjahresvergleich_rechnet_Personalkosten_Sachkosten_AO_Ergebnis_und_Zusammenfassung()
        {
            PlanungAnlegen(_datei);
            KaMonStdSatzCalcBO bo = Laden();
            VJVergleichValuesPersKost pk = bo.poVJVergleichValuesPersKost;
            VJVergleichValuesSachKost sk = bo.poVJVergleichValuesSachKost;
            VJVergleichValuesAOErgebnis ao = bo.poVJVergleichValuesAOErgebnis;
            VJVergleichValuesZusammenfassung zf = bo.poVJVergleichValuesZusammenfassung;

            // Staff: 60,000 + 72,000 + 1,000 against 50,000 in the prior year.
            Assert.Equal((133000m, 50000m, 83000m, 20m, 166m, 45.11m), (pk.pdKP32_108_PKGesamt, pk.pdKP32_308_PKGesamt, pk.pdKP32_508_PKGesamt,
                pk.pdKP32_601_MA_Kosten, pk.pdKP32_608_PKGesamt, R(pk.pdKP32_201_MA_Kosten)));
            Assert.Equal((30000m, 24000m, 25m, 100m), (sk.pdKP33_118_SachkostenGesamt, sk.pdKP33_318_SachkostenGesamtVorjahr, sk.pdKP33_601_RaumKosten, sk.pdKP33_201_RaumKosten));
            // Extraordinary: 500 income less 1,500 interest = -1,000, so the income is -50 % of it.
            Assert.Equal((-1000m, -50m, 0m), (ao.pdKP34_110_AO_Ergebnis_Gesamt, ao.pdKP34_202_ZinsErtraege, ao.pdKP34_310_AO_Ergebnis_Gesamt));
            // Summary: 300,000 - 133,000 - 30,000 = 137,000, prior year 280,000 - 50,000 - 24,000 = 206,000.
            Assert.Equal((137000m, 136000m, 206000m, -69000m, -33.50m), (zf.pdKP30_207_BetriebsErgebnis, zf.pdKP30_209_GesamtErgebnis,
                zf.pdKP30_407_BetriebsErgebnis, zf.pdKP30_607_BetriebsErgebnis, R(zf.pdKP30_707_BetriebsErgebnis)));
        }

        [Fact]
        public void Abrechnungstabelle_fasst_Erloese_und_Kosten_je_Umsatzbereich_zusammen()
        {
            PlanungAnlegen(_datei);
            var ds = new DataSet("Abrechnung");
            DataTable gruppen = ds.Tables.Add("Auswertungsgruppenbezeichnung"), zeilen = ds.Tables.Add("Auswertungszeile"), werte = ds.Tables.Add("Auswertungsgruppenwerte");
            gruppen.Columns.Add("Id", typeof(int));
            gruppen.Columns.Add("Auswertungsgruppen_Bezeichnung");
            zeilen.Columns.Add("Id", typeof(int));
            zeilen.Columns.Add("Text");
            foreach (string spalte in new[] { "Id", "parentId", "gruppenId", "zeilenId" })
                werte.Columns.Add(spalte, typeof(int));
            werte.Columns.Add("Auswertungsgruppen_Wert", typeof(decimal));
            werte.Columns.Add("Einheit");
            gruppen.Rows.Add(1, "Fibu");
            gruppen.Rows.Add(2, "Lohn");
            zeilen.Rows.Add(1, "Fakturierte Erlöse incl. §16");
            zeilen.Rows.Add(2, "Erfasste Kosten");
            werte.Rows.Add(1, -1, 1, 1, 12000m, "€");
            werte.Rows.Add(2, -1, 2, 1, 20000m, "€");
            werte.Rows.Add(3, -1, 1, 2, 9000m, "€");
            werte.Rows.Add(4, -1, 2, 2, 14000m, "€");
            DateTime von = new DateTime(Jahr, 1, 1), bis = new DateTime(Jahr, 12, 31);
            var xml = new StringWriter();
            ds.WriteXml(xml, XmlWriteMode.WriteSchema);
            Db().gSaveKM1Data(Kanzlei, "Kanzlei Nord", KaMonConstants.psXMLFILENAME_KM1_ABRECHNUNG, xml.ToString(), von, bis);

            var gelesen = new DataSet();
            gelesen.ReadXml(new StringReader(Db().gsReadKM1Data(Kanzlei, KaMonConstants.psXMLFILENAME_KM1_ABRECHNUNG, "", von, bis)));
            string sonstiges = "", zwischensumme = "", deckungsbeitrag = "";
            decimal erloese = 0, kosten = 0, stunden = 0;
            DataTable tabelle = KMBusinessTools.goCreateAbrechungsTable(gelesen, Laden(), "", true, false, new List<KaMonKonsolidierungSelected>(), new List<DataTable>(),
                CultureInfo.CurrentCulture.NumberFormat, true, true, ref sonstiges, ref zwischensumme, ref deckungsbeitrag, ref erloese, ref kosten, ref stunden, false);

            // Sorted by revenue; the default areas without values or plan are hidden (Fibu has a plan of 300,000).
            Assert.Equal(new[] { "Id", "parentId", "gruppenId", "zeilenId", "Text", "Summe", "Einheit", "Lohn", "Einheit_Lohn", "Fibu", "Einheit_Fibu" },
                tabelle.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new[] { "32.000", "23.000", "9.000", "28,1" }, tabelle.Rows.Cast<DataRow>().Select(z => z["Summe"]));
            Assert.Equal(new[] { "Deckungsbeitrag", "6.000", "3.000" }, new[] { tabelle.Rows[2]["Text"], tabelle.Rows[2]["Lohn"], tabelle.Rows[2]["Fibu"] });
            Assert.Equal(new[] { "30,0", "25,0" }, new[] { tabelle.Rows[3]["Lohn"], tabelle.Rows[3]["Fibu"] });
            Assert.Equal((32000m, 23000m, "2"), (erloese, kosten, deckungsbeitrag));
        }

        [Fact]
        public void BWA_Kosten_je_Monat_kommen_aus_den_Daten_des_Kalenderjahres()
        {
            var bwa = new KaMonDataSet.Kosten_BWADataTable();
            Zeile(bwa, "MonatNr", 1, "Kosten_BWA", 41000m, "Kalk_Kosten", 2000m, "SummeMonat", 43000m, "HochrechnungMonat", 516000m, "SummeGesamt", 43000m, "KumulierteHochrechnung", 516000m);
            Zeile(bwa, "MonatNr", 2, "Kosten_BWA", 39000m, "Kalk_Kosten", 2000m, "SummeMonat", 41000m, "HochrechnungMonat", 492000m, "SummeGesamt", 84000m, "KumulierteHochrechnung", 504000m);
            var xml = new StringWriter();
            bwa.WriteXml(xml, XmlWriteMode.WriteSchema);
            Db().gSaveKM1Data(Kanzlei, "Kanzlei Nord", KaMonConstants.psXMLFILENAME_KM1_BWA_KOSTEN, xml.ToString(), new DateTime(Jahr, 1, 1), new DateTime(Jahr, 12, 31));

            Dictionary<int, CSDNKM1BWA_MonatsWerte> werte = CSDNKM1.GetBWAKosten(ResourceConnection.ConnectionType.Dorrinex10it, Jahr, Kanzlei);

            Assert.Equal(new[] { 1, 2 }, werte.Keys);
            Assert.Equal((39000m, 2000m, 84000m, 504000m), (werte[2].KostenBWA, werte[2].KostenKalk, werte[2].SummeGesamt, werte[2].KumulierteHochrechnung));
            Assert.Empty(CSDNKM1.GetBWAKosten(ResourceConnection.ConnectionType.Dorrinex10it, Jahr - 1, Kanzlei));
        }

        [Fact]
        public void Mitarbeiter_mit_Eintritt_im_Jahr_Gehaltserhoehung_und_abweichendem_Arbeitgeberanteil()
        {
            PlanungAnlegen(_datei, (3, "Bernd", new DateTime(Jahr, 4, 15), 3000m, 15m));
            var zahlungen = new KaMonDataSet.Plan_MA_STM_ZahlungenDataTable();
            Zeile(zahlungen, "PersNr", 3, "Typ", 1, "Datum", new DateTime(Jahr, 7, 16), "Wert", 3300m);
            Zeile(zahlungen, "PersNr", 3, "Typ", 4, "Datum", new DateTime(Jahr - 1, 12, 1), "Wert", 500m);
            Db().SaveSTMDataZahlungen(Kanzlei, Plan, Jahr, zahlungen);

            KaMonStdSatzCalcSTMManBO bernd = Laden().poGetSTM_MAByMANr(3);

            // From 15 April: 16/30 + 8 months, 12 + 169 working days in Berlin, leave 30 * 8.53 / 12.
            Assert.Equal((8.5333m, 181m, 21.3333m, 159.6667m), (Math.Round(bernd.pdKP12_103_Monate, 4), bernd.pdKP12_104_Arbeitstage,
                Math.Round(bernd.pdKP13_102_Urlaub_Tage_Anteilig, 4), Math.Round(bernd.pdKP13_106_Anwesenheit_Tage, 4)));
            // April to June 3,000 each (the month of entry counts whole), July 15/31 at 3,000 and 16/31 at 3,300,
            // August to December 3,300; the one-off payment of the prior year is not taken; 15 % employer share.
            Assert.Equal((28654.84m, 0m, 4298.23m, 32953.06m), (R(bernd.pdKP14_201_Lohn_Gehalt_Jahr), bernd.pdKP14_204_Sonderzahlung_einmalig_Jahr,
                R(bernd.pdKP14_206_Zzgl_AG_Kosten_Jahr), R(bernd.pdKP14_208_KostenGesamt_Jahr)));
            // Monthly costs take the salary at the start of each month from the day of entry on.
            Assert.Equal(new[] { 3450m, 3450m, 3450m, 3450m, 3795m }, bernd.gaoFillZahlungenDetailDataTable(null, null, null, null, null, true).Take(5).Select(k => k.pdSumme));
        }

        [Theory]
        [InlineData(2024, 5, 1, 19)]   // Bavaria: 1 May, Ascension, Whit Monday, Corpus Christi
        [InlineData(2024, 5, 2, 20)]   // Berlin: without Corpus Christi
        [InlineData(2024, 3, 2, 19)]   // Berlin: Women's Day 8 March and Good Friday
        [InlineData(2024, 11, 12, 20)] // Saxony: Day of Repentance, 20 November
        [InlineData(2024, 11, 1, 20)]  // Bavaria: All Saints
        [InlineData(2024, 10, 15, 21)] // Thuringia: Unity Day and Reformation Day
        [InlineData(2025, 4, 9, 20)]   // North Rhine-Westphalia: Good Friday 18 and Easter Monday 21 April
        [InlineData(2024, 8, 11, 21)]  // Saarland: Assumption, 15 August
        public void Arbeitstage_je_Bundesland_und_Monat(int jahr, int monat, int bundesland, int tage)
        {
            DateTime von = new DateTime(jahr, monat, 1);
            Assert.Equal(tage, KanMonStaticBasics.glGetWorkDays(von, von.AddMonths(1).AddDays(-1), bundesland));
        }

        [Theory]
        [InlineData(false, KaMonStdSatzCalcSTMManBO.eArtUnternehmerVerguetung.eGehalt_mit_SV, false, 400)]  // staff: staff rate
        [InlineData(true, KaMonStdSatzCalcSTMManBO.eArtUnternehmerVerguetung.eGehalt_mit_SV, false, 300)]   // partner paid with insurance: owner rate
        [InlineData(true, KaMonStdSatzCalcSTMManBO.eArtUnternehmerVerguetung.eGehalt_ohne_SV, false, 0)]
        [InlineData(true, KaMonStdSatzCalcSTMManBO.eArtUnternehmerVerguetung.eKalk_UnternehmerLohn, false, 0)]
        [InlineData(false, KaMonStdSatzCalcSTMManBO.eArtUnternehmerVerguetung.eGehalt_mit_SV, true, 100)]   // own rate
        public void Arbeitgeberkosten_nach_Art_der_Verguetung(bool partner, KaMonStdSatzCalcSTMManBO.eArtUnternehmerVerguetung art, bool abweichend, decimal kosten)
        {
            Assert.Equal(kosten, KanMonStaticBasics.gdGetAGKosten(partner, art, 20m, 15m, abweichend, 5m, 2000m));
        }

        [Theory]
        [InlineData(5000, 12000, "Mai")]
        [InlineData(12000, 12000, "Dezember")]
        [InlineData(12001, 12000, "wird nicht erreicht")]
        [InlineData(0, 12000, "")]
        public void Break_even_Monat(int stunden, int jahresstunden, string text)
        {
            int monat = 0;
            Assert.Equal(text, new KaMonStdSatzCalcBO("", false, 1).gsBreakEvenMonat(stunden, jahresstunden, ref monat));
        }
    }
}
