/*
 * Drives the screens of the office monitoring inside a test window, with the database and XML
 * files in the folder of office 0, and answers the modal dialogs those screens open. A 50 ms timer
 * picks up each newly shown modal form once. Beantworte then takes the next answer queued under
 * the form's caption ("? " before it for a message box); without one, it logs "caption: text" to
 * _meldungen and closes the form. Tests queue answers with Antworte before the click that opens a
 * dialog, then check the screen, the files and the log. Feld and Handler reach private fields and
 * handlers by reflection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Dorrinex.Business.Kanzlei.KanzleiMonitoring;
using Dorrinex.EnterpriseManager.Foundation.Plugin;
using Xunit;

namespace Dorrinex.Tests.KanzleiMonitoring
{
    /// <summary>
    /// The screens as the EMT opens them through the plug-in, on the planning database in the profile of the program's office (0) with a plan of office 7; the
    /// dialogs they open get the answer given for their caption ("? caption" for a message box), any other is noted as "caption: text" and closed.
    /// </summary>
    [Collection("KanzleiMonitoring")]
    public class ScreensTests : IDisposable
    {
        private const string Planung = "Plan 2024";
        private const long Kanzlei = 7;
        private readonly KanzleiMonitoringPlugin _plugin = new KanzleiMonitoringPlugin();
        private readonly Form _fenster = new Form { Width = 1000, Height = 700 };
        private readonly Timer _timer = new Timer { Interval = 50 };
        /// <summary>
        /// One queue per caption key: dialogs with the same caption get their answers in queue
        /// order. Once a queue is empty, the next such dialog is logged and closed.
        /// </summary>
        private readonly Dictionary<string, Queue<Action<Form>>> _antworten = new Dictionary<string, Queue<Action<Form>>>();
        /// <summary>
        /// Collects every dialog that had no answer queued. Asserting this list empty shows that
        /// each dialog that appeared was expected.
        /// </summary>
        private readonly List<string> _meldungen = new List<string>();
        /// <summary>
        /// HashSet.Add returns false for a form already handed over, so a dialog still open on the
        /// next tick is not answered twice while its answer runs.
        /// </summary>
        private readonly HashSet<Form> _inArbeit = new HashSet<Form>();
        /// <summary>
        /// The folder of office 0; Dispose deletes it with every file the test wrote.
        /// </summary>
        private readonly string _ordner = XMLConnect.gsGetKanzleiDir(0);
        private readonly DBConnect _db;

        public ScreensTests()
        {
            // The database gets an empty settings document for "Plan 2024" of office 7, so the
            // screens find a plan.
            _db = Datenbank(Path.Combine(_ordner, KaMonConstants.psDBNAME_PLANUNG_DEFAULT));
            _db.SetXMLString(Kanzlei, Planung, 2024, "settings.xml", "<DocumentElement />");
            _timer.Tick += (s, e) => {
                // ToList copies the matching forms first, because answering can close or open
                // forms and so change OpenForms while it is enumerated.
                foreach (Form form in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && _inArbeit.Add(f)).ToList()) {
                    // Mono's message box keeps its text in msgbox_text; it is answered at once, any other dialog by a
                    // timer of its own, so that a message box it opens finds this timer free.
                    object text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form);
                    if (text != null)
                        Beantworte(form, "? ", text);
                    else
                        Spaeter(() => Beantworte(form, "", null));
                }
            };
            // A Windows Forms timer ticks on the UI thread's message loop, so it also fires inside
            // the modal loop of a dialog opened by a click.
            _timer.Start();
        }

        public void Dispose()
        {
            // The plug-in's control is destroyed before the window is disposed. Deleting the
            // folder then means the next test starts without the files of this one.
            _plugin.TryDestroyUserControl();
            _fenster.Dispose();
            _timer.Dispose();
            Directory.Delete(_ordner, true);
        }

        [Fact]
        public void Konsolidierung_listet_Kanzleien_und_Exporte_filtert_nach_Zeitraum_und_loescht_einen_Export()
        {
            // Office 5 has 2024 data in the main database, and the main database's period is 2024.
            _db.gSaveKM1Data(5, "Kanzlei 5", "werte.xml", "<w />", new DateTime(2024, 1, 1), new DateTime(2024, 12, 31));
            Zeitraum(_db, 2024);
            // The export file of office 7 carries the 2023 period, so at first it lies outside the
            // list's 2024 period.
            string export = Path.Combine(_ordner, "km1_export_7_Nord_20230101_20231231" + KaMonConstants.psDB_EXTENSION_DEFAULT);
            DBConnect exportDB = Datenbank(export);
            exportDB.gSetStateValue("ExportKanzID", "7");
            exportDB.gSetStateValue("ExportKanzNr", "7");
            exportDB.gSetStateValue("ExportKanzName", "Kanzlei Nord");
            Zeitraum(exportDB, 2023);

            KaMonKonsolidierung maske = Oeffne(KanzleiMonitoringPlugin.psFUNKTION_KONSOLIDIERUNG).Controls.OfType<KaMonKonsolidierung>().Single();
            Assert.Equal(new[] { "5" }, Kanzleien(maske));

            // The first answer sets the beginning after the end. Its message box, "?
            // Auswertungszeitraum", has no answer queued, so it is logged and closed. Beantworte
            // has then removed the dialog from _inArbeit, so the next tick answers it again with
            // the second answer, 2023, after which only office 7's export is listed.
            Antworte("Auswertungszeitraum", f => Zeitraum(f, new DateTime(2023, 12, 31), new DateTime(2023, 1, 1)));
            Antworte("Auswertungszeitraum", f => Zeitraum(f, new DateTime(2023, 1, 1), new DateTime(2023, 12, 31)));
            Klicke(maske, "barButtonItem1");
            Assert.Equal(new[] { "Auswertungszeitraum: Der Beginn des Zeitraums liegt nach seinem Ende." }, _meldungen);
            Assert.Equal(new[] { "7" }, Kanzleien(maske));

            // The export's row is checked directly in the bound table. The delete question is
            // answered Yes, which removes the file and empties the list.
            Tabelle(maske).Rows[0]["colSelected"] = true;
            Antworte("? Löschen...", Ja);
            Klicke(maske, "barButtonItemDelete");
            Assert.False(File.Exists(export));
            Assert.Empty(Kanzleien(maske));
        }

        [Fact]
        public void Konsolidierung_nennt_jede_Kanzlei_der_Datenbank_mit_ihrem_eigenen_Namen()
        {
            // Office 7's data is saved without a name, so its shown name comes from the plan
            // settings, while office 12 keeps the name stored with its data.
            Einstellungen("Kanzleiname", "Kanzlei Alster");
            _db.gSaveKM1Data(Kanzlei, "", "werte.xml", "<w />", new DateTime(2024, 1, 1), new DateTime(2024, 12, 31));
            _db.gSaveKM1Data(12, "Kanzlei Elbe", "werte.xml", "<w />", new DateTime(2024, 1, 1), new DateTime(2024, 12, 31));
            Zeitraum(_db, 2024);

            KaMonKonsolidierung maske = Oeffne(KanzleiMonitoringPlugin.psFUNKTION_KONSOLIDIERUNG).Controls.OfType<KaMonKonsolidierung>().Single();
            Assert.Equal(new[] { "Kanzlei Alster", "Kanzlei Elbe" }, Tabelle(maske).Rows.Cast<DataRow>().Select(r => Convert.ToString(r["colKanzName"])));
        }

        [Fact]
        public void Konsolidierung_wird_unter_einem_Namen_gespeichert_geoeffnet_und_geloescht()
        {
            _db.gSaveKM1Data(5, "Kanzlei 5", "werte.xml", "<w />", new DateTime(2024, 1, 1), new DateTime(2024, 12, 31));
            _db.gSaveKM1Data(6, "Kanzlei 6", "werte.xml", "<w />", new DateTime(2024, 1, 1), new DateTime(2024, 12, 31));
            Zeitraum(_db, 2024);
            KaMonKonsolidierung maske = Oeffne(KanzleiMonitoringPlugin.psFUNKTION_KONSOLIDIERUNG).Controls.OfType<KaMonKonsolidierung>().Single();
            DataTable tabelle = Tabelle(maske);
            // Office 5 is checked and office 6 is not when the selection is saved as "Nord".
            // Unchecking row 0 afterwards lets the reopen prove that the saved selection is
            // restored.
            tabelle.Rows[0]["colSelected"] = true;
            tabelle.Rows[1]["colSelected"] = false;

            Antworte("Konsolidierung speichern", f => { Feld<Control>(f, "txtName").Text = "Nord"; Feld<Button>(f, "cmdOK").PerformClick(); });
            Klicke(maske, "barButtonItemSave");
            tabelle.Rows[0]["colSelected"] = false;
            Antworte("Konsolidierung auswählen", f => { Waehle(f); Feld<Button>(f, "cmdOK").PerformClick(); });
            Klicke(maske, "barButtonItemOpen");

            // Opening a saved consolidation puts its name into the screen's caption.
            Assert.Equal("Konsolidierung mehrerer Kanzleien (Nord)", maske.Text);
            Assert.Equal(new object[] { true, false }, tabelle.Rows.Cast<DataRow>().Select(r => r["colSelected"]).ToArray());

            // The Yes for the confirmation is queued only while the choose dialog is being
            // answered, just before the delete click raises that confirmation. Close then leaves
            // the dialog.
            Antworte("Konsolidierung auswählen", f => {
                Antworte("? Konsolidierung", Ja);
                Waehle(f);
                Feld<Button>(f, "cmdDeleteData").PerformClick();
                f.Close();
            });
            Klicke(maske, "barButtonItemOpen");
            Assert.Empty(XMLConnect.GetKM1Konsolidierungen("", false));

            // Saved under the name of another entry while "Nord" is focused, "Süd" is overwritten and "Nord" stays.
            foreach (string name in new[] { "Nord", "Süd" }) {
                // Each pass captures its own name, since C# scopes the foreach variable to the
                // iteration. Both entries are saved under a newly typed name.
                Antworte("Konsolidierung speichern", f => { Feld<Control>(f, "txtName").Text = name; Feld<Button>(f, "cmdOK").PerformClick(); });
                Klicke(maske, "barButtonItemSave");
            }
            // The name typed already exists, so saving asks "Speichern"; Yes overwrites "Süd".
            Antworte("? Speichern", Ja);
            Antworte("Konsolidierung speichern", f => { Waehle(f); Feld<Control>(f, "txtName").Text = "Süd"; Feld<Button>(f, "cmdOK").PerformClick(); });
            Klicke(maske, "barButtonItemSave");
            // Sorted, so the check does not depend on the order the entries come back in. No
            // dialog may have gone unanswered.
            Assert.Equal(new[] { "Nord", "Süd" }, XMLConnect.GetKM1Konsolidierungen("", false).Values.OrderBy(n => n));
            Assert.Empty(_meldungen);
        }

        [Fact]
        public void Stundensaetze_je_Taetigkeit_zeigen_die_Mitarbeiter_nehmen_eine_Aenderung_an_und_speichern_sie()
        {
            Mitarbeiter();
            var maske = (KaMonMATaetigkeiten)Oeffne(KanzleiMonitoringPlugin.psFUNKTION_STUNDENSAETZE);
            TreeList liste = Feld<TreeList>(maske, "lstProperties");
            TreeListNode anna = Knoten(liste).First(n => Convert.ToString(n.GetValue("MitarbeiterNummer")) == "11");
            // A node's text starts with the staff number and name, separated by " | ".
            Assert.Contains("11 | Anna Adler | ", anna.Text);

            liste.Selection.Set(anna);
            // The cell-changed handler is called by reflection with the target factor 2.5 for
            // Anna's node, as an edit in the tree would raise it. After the list is shown again
            // and the control destroyed, ma_taetigkeiten.xml must hold 2.5 for number 11.
            Handler(maske, "lstProperties_CellValueChanged", liste, new DevExpress.XtraTreeList.CellValueChangedEventArgs(anna, liste.Columns["Umsatzfaktor_Ziel"], 2.5m));
            maske.gShowListe(true);
            _plugin.TryDestroyUserControl();

            var gespeichert = new KaMonDataSet.Taetigkeiten_MitarbeiterDataTable();
            gespeichert.ReadXml(Path.Combine(_ordner, "ma_taetigkeiten.xml"));
            Assert.Equal(2.5m, gespeichert.Cast<KaMonDataSet.Taetigkeiten_MitarbeiterRow>().Single(r => r.MitarbeiterNummer == 11).Umsatzfaktor_Ziel);
        }

        [Fact]
        public void Stundensaetze_je_Taetigkeit_sortieren_nach_Name_und_wieder_nach_Nummer()
        {
            Mitarbeiter("Zora Adler");
            var maske = (KaMonMATaetigkeiten)Oeffne(KanzleiMonitoringPlugin.psFUNKTION_STUNDENSAETZE);
            TreeList liste = Feld<TreeList>(maske, "lstProperties");
            // Only names containing an inner space are kept, which drops the totals row and any
            // other node without a full name.
            Func<string[]> namen = () => Knoten(liste).Select(n => n.GetDisplayText("MitarbeiterName")).Where(n => n.Trim().Contains(" ")).ToArray();

            // By name, "Bernd Berg" sorts before "Zora Adler"; by number, 11 (Zora) comes before
            // 12 (Bernd).
            Waehle(Feld<BarEditItem>(maske, "cboSort"), "Name");
            Assert.Equal(new[] { "Bernd Berg", "Zora Adler" }, namen());
            Waehle(Feld<BarEditItem>(maske, "cboSort"), "Nummer");
            Assert.Equal(new[] { "Zora Adler", "Bernd Berg" }, namen());
        }

        [Fact]
        public void Personalstammblatt_rechnet_Gehalt_Abwesenheit_und_Arbeitgeberanteil_und_speichert_ein_neues_Gehalt()
        {
            Mitarbeiter();
            var gespeichert = new KaMonDataSet.Taetigkeiten_MitarbeiterDataTable();
            // A saved row for number 11, with monthly salary 3,000, VWL 40, special payments 2,000
            // and 10 days ill, is written as the file the screen reads.
            gespeichert.LoadDataRow(new object[] { -1, -1, false, 11, "Anna Adler" }, true);
            gespeichert[0].Monatsgehalt = 3000m;
            gespeichert[0].VWL = 40m;
            gespeichert[0].Sonderzahlungen = 2000m;
            gespeichert[0].Krankheit = 10m;
            gespeichert.WriteXml(Path.Combine(_ordner, "ma_taetigkeiten.xml"));
            var maske = (KaMonMATaetigkeiten)Oeffne(KanzleiMonitoringPlugin.psFUNKTION_STUNDENSAETZE);
            TreeList liste = Feld<TreeList>(maske, "lstProperties");
            liste.Selection.Set(Knoten(liste).First(n => Convert.ToString(n.GetValue("MitarbeiterNummer")) == "11"));

            var blatt = new Dictionary<string, string>();
            // The four fields are read before anything is typed, so they show values computed from
            // the saved row. The new salary of 3,500 is saved only through OK.
            Antworte("Bearbeiten der Personalstammdaten", f => {
                foreach (string feld in new[] { "txtBruttoJahresgehalt", "txtAGNebenkostenProzent", "txtPersonalkosten", "txtAnwesenheitstage" })
                    blatt[feld] = Feld<Control>(f, feld).Text;
                // From the VWL to the monthly salary, typed anew, and on to OK.
                Feld<TextEdit>(f, "txtVWL").MaskBox.Focus();
                Feld<TextEdit>(f, "txtMonatsGehalt").MaskBox.Focus();
                Feld<TextEdit>(f, "txtMonatsGehalt").MaskBox.Text = "3500";
                Feld<Button>(f, "cmdOK").Focus();
                Feld<Button>(f, "cmdOK").PerformClick();
            });
            Handler(maske, "lstProperties_DoubleClick", liste, EventArgs.Empty);

            // 2024 has 251 working days in the default state; 30 days of leave and 10 ill leave 211.
            Assert.Equal((12 * 3040m + 2000m).ToString("#,##0 €"), blatt["txtBruttoJahresgehalt"]);
            Assert.Equal("23", blatt["txtAGNebenkostenProzent"]);
            Assert.Equal((38480m * 1.23m).ToString("#,##0 €"), blatt["txtPersonalkosten"]);
            Assert.Equal("211", blatt["txtAnwesenheitstage"]);
            // The list shows her new rate, 44,480 € and 23 % over those 211 days of 8 hours, and the totals row.
            Assert.Equal((44480m * 1.23m / 1688m).ToString("#,##0.00 €"), Knoten(liste).First(n => n.GetDisplayText("MitarbeiterNummer") == "11").GetDisplayText("Personalkosten_je_Stunde"));
            Assert.Contains(Knoten(liste), n => n.GetDisplayText("MitarbeiterName") == "Summe");
            // The window must be enabled again once the dialog has closed.
            Assert.True(_fenster.Enabled);
            _plugin.TryDestroyUserControl();
            gespeichert.Clear();
            gespeichert.ReadXml(Path.Combine(_ordner, "ma_taetigkeiten.xml"));
            // Both staff rows are saved in number order, and Anna's row holds the new salary.
            Assert.Equal(new[] { 11, 12 }, gespeichert.Select(r => r.MitarbeiterNummer));
            Assert.Equal(3500m, gespeichert[0].Monatsgehalt);
            Assert.Empty(_meldungen);
        }

        [Fact]
        public void Stundensaetze_je_Taetigkeit_verteilen_Gemeinkosten_und_Gewinn_der_Planung_nach_der_gewaehlten_Kalkulationsart()
        {
            BerechnungTests.PlanungAnlegen(XMLConnect.gsGetDBFileName(false, ""));
            Mitarbeiter();
            var gespeichert = new KaMonDataSet.Taetigkeiten_MitarbeiterDataTable();
            gespeichert.LoadDataRow(new object[] { -1, -1, false, 11, "Anna Adler" }, true);
            gespeichert.LoadDataRow(new object[] { -1, -1, false, 12, "Bernd Berg" }, true);
            (gespeichert[0].Monatsgehalt, gespeichert[1].Monatsgehalt) = (3000m, 4500m);
            // Anna earns 3,000 and Bernd 4,500 a month, so their staff costs per hour differ.
            gespeichert.WriteXml(Path.Combine(_ordner, "ma_taetigkeiten.xml"));
            var maske = (KaMonMATaetigkeiten)Oeffne(KanzleiMonitoringPlugin.psFUNKTION_STUNDENSAETZE);
            // Both sides are rounded to cents before comparing.
            Func<decimal, decimal> R = wert => Math.Round(wert, 2);
            // The rows of Anna and Bernd with the totals row of the list as it is shown now.
            Func<IEnumerable<(KaMonDataSet.Taetigkeiten_MitarbeiterRow, KaMonDataSet.Taetigkeiten_MitarbeiterRow)>> zeilen = () =>
                maske.poMATaetigkeiten.Where(r => r.MitarbeiterNummer == 11 || r.MitarbeiterNummer == 12)
                    .Select(r => (r, maske.poMATaetigkeiten.Single(z => z.RowType == KaMonMATaetigkeiten.plROW_TYPE_SUMME))).ToArray();

            // The plan: 30,000 rooms + 133,000 staff costs - 91,200 productive = 71,800 overhead, 300,000 - 163,000 = 137,000
            // profit; as surcharges each billable hour of the list carries the same share.
            Assert.Equal(2, zeilen().Count());
            // The rates must differ, so the surcharge check below can tell an equal share apart
            // from a share that follows each person's costs.
            Assert.NotEqual(zeilen().First().Item1.Personalkosten_je_Stunde, zeilen().Last().Item1.Personalkosten_je_Stunde);
            // Under surcharge costing, each row's overhead and profit surcharges are the totals
            // divided by the totals row's billable hours, so Anna and Bernd get the same amounts.
            // The cost rate is staff costs per hour plus the overhead surcharge.
            Assert.All(zeilen(), x => Assert.Equal((R(71800m / x.Item2.Verrechenbare_Stunden), R(137000m / x.Item2.Verrechenbare_Stunden), x.Item1.Personalkosten_je_Stunde + x.Item1.GMK_Zuschlag),
                (R(x.Item1.GMK_Zuschlag), R(x.Item1.Gewinn_Zuschlag), x.Item1.Kostensatz_je_Stunde)));

            // As a markup, the overhead follows each one's staff costs per hour; the profit stays a surcharge.
            Waehle(Feld<BarEditItem>(maske, "cboCalcArtGMK"), "Aufschlagskalkulation");
            // Overhead per hour becomes the row's staff costs per hour × 71,800 / the totals'
            // productive share in euros, so the higher-paid row carries more.
            Assert.All(zeilen(), x => Assert.Equal((R(x.Item1.Personalkosten_je_Stunde * 71800m / x.Item2.Produktivanteil_Euro), R(137000m / x.Item2.Verrechenbare_Stunden)),
                (R(x.Item1.GMK_Zuschlag), R(x.Item1.Gewinn_Zuschlag))));
            // Switching back gives every row the same overhead share per billable hour again.
            Waehle(Feld<BarEditItem>(maske, "cboCalcArtGMK"), "Zuschlagskalkulation");
            Assert.All(zeilen(), x => Assert.Equal(R(71800m / x.Item2.Verrechenbare_Stunden), R(x.Item1.GMK_Zuschlag)));
            Assert.Empty(_meldungen);
        }

        [Fact]
        public void Taetigkeiten_werden_hinzugefuegt_umbenannt_verschoben_und_geloescht()
        {
            var maske = (KaMonTaetigkeiten)Oeffne(KanzleiMonitoringPlugin.psFUNKTION_TAETIGKEITEN);
            TreeList liste = Feld<TreeList>(maske, "lstTaetigkeiten");

            // The dialog's answer types "Prüfer"; the new activity must appear as the last entry.
            Antworte("Tätigkeit hinzufügen", f => { Feld<TextBox>(f, "textBoxBezeichnung").Text = "Prüfer"; Feld<Button>(f, "buttonOK").PerformClick(); });
            Feld<Button>(maske, "cmdTaetigkeitAdd").PerformClick();
            // All entries except the new last one, kept for the comparisons that follow.
            string[] vorher = Taetigkeiten().Take(liste.Nodes.Count - 1).ToArray();
            Assert.Equal(vorher.Concat(new[] { "Prüfer" }), Taetigkeiten());

            liste.Selection.Set(liste.Nodes[vorher.Length]);
            // The rename handler is called by reflection with "Revisor" for the new node. Moving
            // it up by one puts it at index vorher.Length - 1.
            Handler(maske, "lstTaetigkeiten_ValidatingEditor", liste, new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs("Revisor"));
            liste.Selection.Set(liste.Nodes[vorher.Length]);
            Feld<Button>(maske, "cmdUmsatzbereichMoveUp").PerformClick();
            Assert.Equal("Revisor", Taetigkeiten()[vorher.Length - 1]);

            liste.Selection.Set(liste.Nodes[vorher.Length - 1]);
            // Deleting "Revisor" leaves the entry it passed at index vorher.Length - 1 again, so
            // the list equals vorher.
            Antworte("? Löschen einer Tätigkeit", Ja);
            Feld<Button>(maske, "cmdTaetigkeitDelete").PerformClick();
            Assert.Equal(vorher, Taetigkeiten());
        }

        [Fact]
        public void SDN_Export_liefert_je_Mitarbeiter_und_Monat_die_Plandaten_ueber_RConnect()
        {
            // Settings for 2024 with 40 weekly hours and a 20 % employer social share. Staff
            // member 1 follows, with 4,000 a month and a revenue factor of 3.
            Einstellungen("Kanzleiname", "Kanzlei Nord", "Planjahr", 2024, "Bundesland", "Berlin", "Wochenstunden", 40m, "SV_AG_MA", 20m);
            var stammdaten = new KaMonDataSet.plan_ma_stammdatenDataTable();
            Zeile(stammdaten, "Nummer", 1, "Bezeichnung", "Anna", "Urlaubstage", 30m, "Wochenstunden", 40m, "TageJeWoche", 5m, "Austritt", new DateTime(2030, 12, 31), "Planbar", true);
            var stm = new KaMonDataSet.Plan_MA_STMDataTable();
            Zeile(stm, "PersNr", 1, "Name", "Anna", "Gehalt_Monat", 4000m, "Umsatzfaktor_Ziel", 3m, "Austritt", new DateTime(2030, 12, 31), "Planbar", true);
            _db.SaveSTMData2(Kanzlei, Planung, 2024, stammdaten);
            _db.SaveSTMData(Kanzlei, Planung, 2024, stm);

            List<global::WeldeVia.Definitions.MitarbeiterPlandaten> daten;
            // The planning connection is found through the manager by assembly location, type name
            // and machine name, and is disposed after reading.
            using (var planung = (RConnectPlanung)SDN.Resources.RConnect.RConnectManager.FindType(typeof(RConnectPlanung).Assembly.Location, typeof(RConnectPlanung).FullName, Environment.MachineName))
                daten = planung.GetMitarbeiterPlandaten(global::WeldeVia.Definitions.ResourceConnection.ConnectionType.Legacy);

            // Exactly one record per month, from 1 to 12.
            Assert.Equal(Enumerable.Range(1, 12).Cast<int?>(), daten.Select(d => d.PlanMonat));
            Assert.All(daten, d => Assert.Equal((Planung, 7, 1, "Anna"), (d.PlanungName, d.KanzleiNr, d.MitarbeiterNr, d.MitarbeiterName)));
            Assert.Equal(4000d, daten[0].Gehalt);
            // February 2024: 21 working days of 8 hours paid, present less 30 of the year's 252 days as leave.
            Assert.Equal((168d, 148d), (daten[1].BezahlteStunden, Math.Round(daten[1].AnwesenheitsStunden, 9)));
            // Its targets are the year's (57,600 € costs, revenue factor 3) spread by the hours present: 148 of 1,776.
            Assert.Equal((4800d, 148d, 14400d), (Math.Round(daten[1].ZielKosten, 9), Math.Round(daten[1].ZielStunden, 9), Math.Round(daten[1].ZielUmsatz, 9)));

            // The plug-in's function exports the plan chosen in its dialog into the stand-in's file.
            string datei = Path.Combine(_ordner, "plandaten.xml");
            // The environment variable names the file the export writes to.
            Environment.SetEnvironmentVariable("SDN_PLANDATEN", datei);
            // The plan dialog selects its first listed plan. The success message box has no answer
            // queued, so it is logged with its text.
            Antworte("Planung öffnen", f => { Feld<ListView>(f, "listViewPlanungen").Items[0].Selected = true; Feld<Button>(f, "buttonOK").PerformClick(); });
            Oeffne(KanzleiMonitoringPlugin.psFUNKTION_SDN_EXPORT).Controls.OfType<Button>().Single().PerformClick();
            Assert.Equal(new[] { "SDN-Export: Es wurden 12 Datensätze erfolgreich gespeichert." }, _meldungen);
            // Mono's XmlSerializer writes a double with 15 digits.
            Func<global::WeldeVia.Definitions.MitarbeiterPlandaten, object> werte = d => (d.PlanMonat, d.MitarbeiterName, d.Gehalt, Math.Round(d.BezahlteStunden, 9));
            // Values are compared after an XML round trip of the file, with the paid hours rounded
            // to 9 places.
            using (var datenDatei = File.OpenRead(datei))
                Assert.Equal(daten.Select(werte), ((List<global::WeldeVia.Definitions.MitarbeiterPlandaten>)new XmlSerializer(daten.GetType()).Deserialize(datenDatei)).Select(werte));
        }

        /// <summary>
        /// Creates the function's control, fills the window with it, shows the window and
        /// initializes the plug-in. DoEvents then runs the pending messages so the screen is built
        /// before the test goes on.
        /// </summary>
        private UserControl Oeffne(string funktion)
        {
            UserControl control = _plugin.CreateUserControl(new PluginStartData(PluginEnums.PluginView.FirstGUI, funktion));
            control.Dock = DockStyle.Fill;
            _fenster.Controls.Add(control);
            _fenster.Show();
            _plugin.Initialize(new PluginInitData(funktion, false));
            System.Windows.Forms.Application.DoEvents();
            return control;
        }

        /// <summary>
        /// The timer is disposed before the action runs, so it fires only once, even when the
        /// action opens a modal dialog.
        /// </summary>
        private static void Spaeter(Action aktion)
        {
            var einmal = new Timer { Interval = 1 };
            einmal.Tick += (s, e) => { einmal.Dispose(); aktion(); };
            einmal.Start();
        }

        /// <summary>
        /// The key is the prefix plus the caption. Removing the form afterwards lets a dialog that
        /// stays open be answered again on a later tick.
        /// </summary>
        private void Beantworte(Form form, string art, object text)
        {
            if (_antworten.TryGetValue(art + form.Text, out Queue<Action<Form>> queue) && queue.Count > 0) {
                queue.Dequeue()(form);
            }
            else {
                _meldungen.Add(form.Text + ": " + text);
                form.Close();
            }
            _inArbeit.Remove(form);
        }

        /// <summary>
        /// Adds the answer to the caption's queue, creating the queue on first use.
        /// </summary>
        private void Antworte(string titel, Action<Form> antwort)
        {
            if (!_antworten.TryGetValue(titel, out Queue<Action<Form>> queue))
                _antworten[titel] = queue = new Queue<Action<Form>>();
            queue.Enqueue(antwort);
        }

        /// <summary>
        /// The hourly-rate master data of Anna Adler (11, or the name given) and Bernd Berg (12).
        /// </summary>
        private void Mitarbeiter(string name11 = "Anna Adler")
        {
            // Both rows share the team, a validity from 2020 to 2099, 30 days of leave and 40
            // weekly hours; the file includes its schema.
            var mitarbeiter = new KaMonDataSet.MitarbeiterstundensaetzeDataTable();
            mitarbeiter.LoadDataRow(new object[] { 11, name11, "Team A", new DateTime(2020, 1, 1), new DateTime(2099, 12, 31), 30m, 40m }, true);
            mitarbeiter.LoadDataRow(new object[] { 12, "Bernd Berg", "Team A", new DateTime(2020, 1, 1), new DateTime(2099, 12, 31), 30m, 40m }, true);
            mitarbeiter.WriteXml(Path.Combine(_ordner, "Mitarbeiterstundensaetze.xml"), XmlWriteMode.WriteSchema);
        }

        private static string[] Taetigkeiten()
        {
            var liste = new KaMonDataSet.Taetigkeiten_ListeDataTable();
            XMLConnect.gbLoadTaetigkeiten("", liste, Planung, 2024, false, Kanzlei);
            return liste.Select(r => r.Bezeichnung).ToArray();
        }

        /// <summary>
        /// Adds a row with the given columns; every other column gets 0, "", false or 1.1.2024.
        /// </summary>
        private static void Zeile(DataTable tabelle, params object[] werte)
        {
            DataRow zeile = tabelle.NewRow();
            // The values come in name/value pairs: even positions hold the column name, odd
            // positions the value.
            for (int i = 0; i < werte.Length; i += 2)
                zeile[(string)werte[i]] = werte[i + 1];
            foreach (DataColumn spalte in tabelle.Columns)
                if (zeile.IsNull(spalte))
                    zeile[spalte] = spalte.DataType == typeof(string) ? "" : spalte.DataType == typeof(DateTime) ? new DateTime(2024, 1, 1) : Convert.ChangeType(0, spalte.DataType);
            tabelle.Rows.Add(zeile);
        }

        /// <summary>
        /// Stores one settings row as the plan's settings.xml, in place of the empty document the
        /// constructor wrote.
        /// </summary>
        private void Einstellungen(params object[] werte)
        {
            var settings = new KaMonDataSet.SettingsDataTable();
            Zeile(settings, werte);
            var xml = new StringWriter();
            settings.WriteXml(xml, XmlWriteMode.WriteSchema);
            _db.SetXMLString(Kanzlei, Planung, 2024, "settings.xml", xml.ToString());
        }

        private static DBConnect Datenbank(string datei)
        {
            return new DBConnect(datei, DBConstants.plDBMainVersion, DBConstants.plDBSubVersion, false);
        }

        /// <summary>
        /// DateTime.ToString follows the current culture, as in the tests that set the period.
        /// </summary>
        private static void Zeitraum(DBConnect db, int jahr)
        {
            db.gSetStateValue("AWZeitraumBeginn", new DateTime(jahr, 1, 1).ToString());
            db.gSetStateValue("AWZeitraumEnde", new DateTime(jahr, 12, 31).ToString());
        }

        /// <summary>
        /// Answers a message box with Yes.
        /// </summary>
        private static void Ja(Form frage)
        {
            frage.DialogResult = DialogResult.Yes;
        }

        private static void Zeitraum(Form dialog, DateTime beginn, DateTime ende)
        {
            // Sets beginning and end in the period dialog and confirms with OK.
            Feld<DateTimePicker>(dialog, "dateTimePickerBeginn").Value = beginn;
            Feld<DateTimePicker>(dialog, "dateTimePickerEnde").Value = ende;
            Feld<Button>(dialog, "buttonOK").PerformClick();
        }

        /// <summary>
        /// Clicks the first row of the dialog's list.
        /// </summary>
        private static void Waehle(Form dialog)
        {
            DataGridView liste = Feld<DataGridView>(dialog, "grdDokumente");
            // Clearing the cell first makes the next assignment a change even when that cell was
            // already current.
            liste.CurrentCell = null;
            liste.CurrentCell = liste.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }

        private static DataTable Tabelle(KaMonKonsolidierung maske)
        {
            // The consolidation screen's grid is bound to a DataTable, which the tests edit
            // directly.
            return (DataTable)Feld<GridControl>(maske, "grdDokumente").DataSource;
        }

        private static string[] Kanzleien(KaMonKonsolidierung maske)
        {
            return Tabelle(maske).Rows.Cast<DataRow>().Select(r => Convert.ToString(r["colKanzNr"])).ToArray();
        }

        /// <summary>
        /// Chooses the entry of the toolbar's combo box with Up or Down.
        /// </summary>
        private void Waehle(BarEditItem box, string eintrag)
        {
            // Finds the combo box hosted in the toolbar item whose Tag is the BarEditItem, then
            // presses Down or Up, depending on the entry's index, until that entry is selected.
            ComboBox liste = Gadgets.Brett.Alle<ToolStrip>(_fenster).SelectMany(t => t.Items.OfType<ToolStripControlHost>()).Where(h => h.Tag == box)
                .Select(h => h.Control.Controls.OfType<ComboBox>().Single()).Single();
            while (!Equals(liste.SelectedItem, eintrag))
                Gadgets.Brett.Rufe(liste, "OnKeyDown", new KeyEventArgs(liste.Items.IndexOf(eintrag) > liste.SelectedIndex ? Keys.Down : Keys.Up));
        }

        private static void Klicke(object maske, string item)
        {
            // DoEvents lets the messages raised by the click run before the test goes on.
            Feld<BarItem>(maske, item).PerformClick();
            System.Windows.Forms.Application.DoEvents();
        }

        private static IEnumerable<TreeListNode> Knoten(TreeList liste)
        {
            // Yields each top-level node followed by its direct children, two levels deep.
            return liste.Nodes.SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeListNode>()));
        }

        private static T Feld<T>(object maske, string name)
        {
            // Reads a non-public instance field by name, declared on the object's own type.
            return (T)maske.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(maske);
        }

        private static void Handler(object maske, string name, params object[] argumente)
        {
            // Invokes a non-public instance method by name, such as an event handler, with the
            // given arguments.
            maske.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(maske, argumente);
        }
    }
}
