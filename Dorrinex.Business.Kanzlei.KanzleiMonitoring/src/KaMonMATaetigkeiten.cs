/*
 * Lists the employees of the office in a tree list and computes, for each one, attendance,
 * personnel costs, hourly rates and planned revenues, plus a separator row and a bold totals row.
 * mLoad reads the master sheet and the saved activities file, matches them and passes the working
 * table to mShowListe. That method runs mRefreshRow on each row and mAddSumNode twice, then binds
 * a copy of the table to the grid. The hourly surcharges divide by totals taken from the totals
 * row, so totals must exist before rows are priced. Cell edits and the detail dialog write back
 * into the working table, recalculate, and raise DataChanged.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
    public partial class KaMonMATaetigkeiten : UserControl
    {
        #region Structs, enums, classes

        /// <summary>
        /// Calculation kind for the overhead surcharge and the profit surcharge. With
        /// eZuschlagsCalc, mRefreshRow gives every employee the same amount per billable hour. With
        /// eAufschlagsCalc the amount scales with the employee's own hourly cost. eNotSet is what
        /// CalcTypeChangedEventArgs carries for whichever of the two kinds did not change, so a
        /// listener can tell which box was used.
        /// </summary>
        public enum eCalcType
        {
            eNotSet,
            eZuschlagsCalc,
            eAufschlagsCalc
        }

        /// <summary>
        /// Sort choices. Their order matches the items mInitSortBox puts into the sort box, and
        /// repositoryItemComboBox2_SelectedValueChanged maps the selected index onto them: 0
        /// number, 1 name, 2 team.
        /// </summary>
        private enum eSortCol
        {
            eSortByNr,
            eSortByName,
            eSortByTeam
        }

        /// <summary>
        /// Current view. Besides choosing the visible columns in mShowListe, it decides which of
        /// the two parts mRefreshRow recalculates, which half of the totals
        /// CSummenSpeicher.gAddNode adds up when mAddSumNode follows the view, and whether the
        /// calculation boxes and the team sort option are offered.
        /// </summary>
        public enum eViewMode
        {
            eShowAll,
            eGrundDaten,
            eAnwesenheit,
            ePersonalKosten,
            eVerrechStd,
            eStundenSaetze,
            ePersonalUmsaetze
        }

        /// <summary>
        /// Carries the newly chosen calculation kind of one of the two boxes. The handlers set the
        /// other kind to eNotSet, so a listener should apply only the value that is not eNotSet.
        /// </summary>
        public class CalcTypeChangedEventArgs : EventArgs
        {
            private eCalcType meCalcTypeGMK;
            private eCalcType meCalcTypeGewinnZuschlag;

            public CalcTypeChangedEventArgs(eCalcType eCalcTypeGMK, eCalcType eCalcTypeGewinnZuschlag)
            {
                meCalcTypeGMK = eCalcTypeGMK;
                meCalcTypeGewinnZuschlag = eCalcTypeGewinnZuschlag;
            }

            public eCalcType peCalcTypeGMK
            {
                get
                {
                    return meCalcTypeGMK;
                }
            }

            public eCalcType peCalcTypeGewinnZuschl
            {
                get
                {
                    return meCalcTypeGewinnZuschlag;
                }
            }
        }

        /// <summary>
        /// Carries the employee number of the employee row that just received focus in the list;
        /// totals and separator rows raise SummeSelected instead.
        /// </summary>
        public class SelectionChangedEventArgs : EventArgs
        {
            private int mlMANr;

            public SelectionChangedEventArgs(int lMANr)
            {
                mlMANr = lMANr;
            }

            public int plMANr
            {
                get
                {
                    return mlMANr;
                }
            }
        }

        // Hilfsklasse, die automatisch angelegte Summen-Zeilen zwischenspeichert
        class CSummenSpeicher
        {
            // Summen-Variablen der Zeilen mit RowType 1 (Mitarbeiterdaten)
            private long mlCount;
            /// <summary>
            /// Running sums kept only to derive averages: weekly hours, internal/admin percent and
            /// non-billable percent are averaged over the rows counted so far, with mlCount as
            /// divisor.
            /// </summary>
            private decimal mdSummeWochenStunden;
            private decimal mdSummeInternesVerwaltung;
            private decimal mdSummeNichtVerrechenbar;
            /// <summary>
            /// Public results that mAddSumNode copies into the totals row. Sums grow with each
            /// employee row. Ratios and averages are recomputed after every row from the sums so
            /// far, so after the last row the percentages are ratios of the totals, not averages of
            /// the per-row percentages.
            /// </summary>
            public decimal pdDurchschnittWochenStunden;
            public decimal pdSummeJahresstundenFuerLEA;
            public decimal pdSummeVbE;
            public decimal pdSummeUrlaub;
            public decimal pdSummeKrankheit;
            public decimal pdSummeSchulung;
            public decimal pdSummeSonstigeAbwesenheit;
            public decimal pdSummeAnwesenheitTage;
            public decimal pdSummeAnwesenheitStd;
            public decimal pdDurchschnittInternesVerwaltung;
            public decimal pdDurchschnittNichtVerrechenbar;
            public decimal pdSummeStundenfuerGemeinkosten;
            /// <summary>
            /// Overhead hours as percent of attended hours, taken from the summed hours. Example:
            /// rows with 252 of 1680 and 100 of 1000 hours give 352 / 2680 * 100 ≈ 13.1 %, not the
            /// mean of 15 % and 10 %.
            /// </summary>
            public decimal pdGMKAnteil;
            public decimal pdSummeVerrechenbareStunden;
            public decimal pdAnteilVerrechenbareStundenProzent;
            public decimal pdAnteilJahrestundenProzent;
            public decimal pdSummeMonatsGehalt;
            public decimal pdSummeVWL;
            public decimal pdSummeSonderzahlungen;
            public decimal pdSummeBruttoJahresgehalt;
            /// <summary>
            /// Despite its name, this holds euros: total personnel cost minus gross annual salary.
            /// That is why mAddSumNode sets the unit column of the totals row to the euro sign
            /// instead of percent.
            /// </summary>
            public decimal pdAGNebenkostenProzent;
            public decimal pdSummePersonalKosten;            
            public decimal pdGemeinkostenProzent;
            public decimal pdSummeGemeinkostenEuro;
            public decimal pdProduktivAnteilProzent;
            public decimal pdSummeProduktivAnteilEuro;

            // Summen-Variablen der Zeilen mit RowType 1 (Mitarbeiterdaten)
            // (Hier keine Summe: Produktivanteil_Euro)
            public decimal pdSummeProduktivanteilPersonalkosten;
            /// <summary>
            /// Second-half totals, for hourly rates and revenues. They stay zero unless a gAddNode
            /// pass with ShowAll, StundenSaetze or PersonalUmsaetze runs, which mAddSumNode does
            /// explicitly in its complete path.
            /// </summary>
            public decimal pdSummeVerrechenbareStunden_2;           
            public decimal pdPersonalkostenJeStunde;
            public decimal pdGMKZuschlag;
            public decimal pdKostensatzJeStunde;
            public decimal pdGewinnZuschlag;
            public decimal pdSollumsatzJeStunde;
            public decimal pdSummeSollumsatz_lt_Kalkulation;
            public decimal pdSummeVerrechenbareGesamtkosten;
            public decimal pdSummeErgebnisbeitrag;
            public decimal pdSummeSollumsatz_lt_Kalkulation_2;
            public decimal pdUmsatzfaktor_lt_Kalkulation;
            public decimal pdSummePersonalkostenGesamt;
            public decimal pdUmsatzfaktor_Ziel;
            public decimal pdSummeZielumsatzNachFaktor;
            public decimal pdZielStundendatz;
            public decimal pdDeckungsbeitrag;

            /// <summary>
            /// Zeroes the accumulators, including the private counter and the private sums, so that
            /// an instance starts a fresh totals run from nothing.
            /// </summary>
            private void mReset()
            {
                mlCount = 0;
                mdSummeWochenStunden = 0m;
                mdSummeInternesVerwaltung = 0m;
                mdSummeNichtVerrechenbar = 0m;
                pdSummeJahresstundenFuerLEA = 0m;
                pdSummeVbE = 0m;
                pdSummeUrlaub = 0m;
                pdSummeKrankheit = 0m;
                pdSummeSchulung = 0m;
                pdSummeSonstigeAbwesenheit = 0m;
                pdSummeAnwesenheitTage = 0m;
                pdSummeAnwesenheitStd = 0m;
                pdDurchschnittInternesVerwaltung = 0m;
                pdDurchschnittNichtVerrechenbar = 0m;
                pdSummeStundenfuerGemeinkosten = 0m;
                pdGMKAnteil = 0m;
                pdSummeVerrechenbareStunden = 0m;
                pdAnteilVerrechenbareStundenProzent = 0m;
                pdAnteilJahrestundenProzent = 0m;
                pdSummeMonatsGehalt = 0m;
                pdSummeVWL = 0m;
                pdSummeSonderzahlungen = 0m;
                pdSummeBruttoJahresgehalt = 0m;
                pdAGNebenkostenProzent = 0m;
                pdSummePersonalKosten = 0m;
                pdGemeinkostenProzent = 0m;
                pdSummeGemeinkostenEuro = 0m;
                pdProduktivAnteilProzent = 0m;
                pdSummeProduktivAnteilEuro = 0m;
                pdSummeProduktivanteilPersonalkosten = 0m;
                pdSummeVerrechenbareStunden_2 = 0m;
                pdPersonalkostenJeStunde = 0m;
                pdGMKZuschlag = 0m;
                pdKostensatzJeStunde = 0m;
                pdGewinnZuschlag = 0m;
                pdSollumsatzJeStunde = 0m;
                pdSummeSollumsatz_lt_Kalkulation = 0m;
                pdSummeVerrechenbareGesamtkosten = 0m;
                pdSummeErgebnisbeitrag = 0m;
                pdSummeSollumsatz_lt_Kalkulation_2 = 0m;
                pdUmsatzfaktor_lt_Kalkulation = 0m;
                pdSummePersonalkostenGesamt = 0m;
                pdUmsatzfaktor_Ziel = 0m;
                pdSummeZielumsatzNachFaktor = 0m;
                pdZielStundendatz = 0m;
                pdDeckungsbeitrag = 0m;
            }
            /// <summary>
            /// A new instance starts at zero, so the gReset call in mAddSumNode right after
            /// construction finds nothing left to clear.
            /// </summary>
            public CSummenSpeicher()
            {
                mReset();
            }

            public void gReset()
            {
                mReset();
            }

            /// <summary>
            /// Adds one row to the totals; rows of any other type return at once. The view mode
            /// picks the half. Part 1 (attendance, hours, salary, cost shares) runs for ShowAll,
            /// Anwesenheit, PersonalKosten and VerrechStd. Part 2 (hourly rates, revenues) runs for
            /// ShowAll, StundenSaetze and PersonalUmsaetze. The ref flags are set when a half was
            /// filled, and mAddSumNode copies only flagged halves into the totals row. Part 2 reads
            /// part-1 totals, so part 1 must already have run over all rows.
            /// </summary>
            public void gAddNode (KaMonDataSet.Taetigkeiten_MitarbeiterRow oRow,
                KaMonMATaetigkeiten.eViewMode eViewModeValue,
                KaMonMATaetigkeiten.eCalcType eCalcType_GMK,
                KaMonMATaetigkeiten.eCalcType eCalcType_Gewinn,
                decimal dErloese_Erloese_Steuerberatung_Plan,                
                decimal dSachkosten_Gesamt_Plan,
                decimal dPersonal_PersonalNebenkosten_Plan,
                decimal dPersonal_PersonalGesamtkosten_Plan,
                ref bool bSummeCreatedTeil1,
                ref bool bSummeCreatedTeil2)
            {
                if (oRow.RowType != KaMonMATaetigkeiten.plROW_TYPE_NORMAL)
                {
                    // Versteckte Zeilen, Trennzeile und Summenzeile werden nicht summiert
                    return;
                }
                else
                {
                    // Das sind die "normalen" zu verarbeitenden Zeilen
                    mlCount++;

                    //===================================
                    // Berechnung von Summenvariablen (1)
                    //===================================

                    mdSummeWochenStunden += oRow.Wochenstunden;
                    // These sums feed only the averages below. They grow in every pass, but the
                    // averages are recomputed only in part 1, so a later part-2 pass does not
                    // change them.
                    mdSummeInternesVerwaltung += oRow.Internes_und_Verwaltung;
                    mdSummeNichtVerrechenbar += oRow.Nicht_Verrechenbar;

                    if (
                        (eViewModeValue == eViewMode.eShowAll)
                        || (eViewModeValue == eViewMode.eAnwesenheit)
                        || (eViewModeValue == eViewMode.ePersonalKosten)
                        || (eViewModeValue == eViewMode.eVerrechStd))
                    {
                        // Hiermit wird angezeigt, dass Teil 1 der Summenzeile befüllt werden kann.
                        bSummeCreatedTeil1 = true;

                        try
                        {
                            // mlCount was raised just above, so it is at least 1 and no average
                            // divides by zero. With rows of 40 and 20 weekly hours, the second
                            // call gives 60 / 2 = 30.
                            pdDurchschnittWochenStunden = mdSummeWochenStunden / mlCount;
                            pdSummeJahresstundenFuerLEA += oRow.Jahresstunden_LEA;
                            pdSummeVbE += oRow.VbE;
                            pdSummeUrlaub += oRow.Urlaub;
                            pdSummeKrankheit += oRow.Krankheit;
                            pdSummeSchulung += oRow.Schulung;
                            pdSummeSonstigeAbwesenheit += oRow.Sonstige_Abwesenheit;
                            pdSummeAnwesenheitTage += oRow.Anwesenheitstage;
                            pdSummeAnwesenheitStd += oRow.Anwesenheitsstunden;
                            pdDurchschnittInternesVerwaltung = mdSummeInternesVerwaltung / mlCount;
                            pdDurchschnittNichtVerrechenbar = mdSummeNichtVerrechenbar / mlCount;
                            pdSummeStundenfuerGemeinkosten += oRow.Stunden_fuer_Gemeinkosten;
                            pdSummeVerrechenbareStunden += oRow.Verrechenbare_Stunden;
                        }
                        catch
                        {
                        }

                        // Both shares are relative to the summed attendance hours. While no
                        // attended hours have been summed yet, both fall back to 0 instead of
                        // dividing by zero.
                        if (pdSummeAnwesenheitStd > 0m)
                        {
                            pdGMKAnteil = pdSummeStundenfuerGemeinkosten / pdSummeAnwesenheitStd * 100m;
                            pdAnteilVerrechenbareStundenProzent = pdSummeVerrechenbareStunden / pdSummeAnwesenheitStd * 100m;
                        }
                        else
                        {
                            pdGMKAnteil = 0m;
                            pdAnteilVerrechenbareStundenProzent = 0m;
                        }

                        // Billable hours as percent of the summed annual hours. For example, 1428
                        // billable of 2000 annual hours gives 71.4 %. With no annual hours the
                        // result is 0.
                        if (pdSummeJahresstundenFuerLEA > 0)
                        {
                            pdAnteilJahrestundenProzent = pdSummeVerrechenbareStunden / pdSummeJahresstundenFuerLEA * 100m;
                        }
                        else
                        {
                            pdAnteilJahrestundenProzent = 0m;
                        }

                        // Salary parts are plain sums over the employee rows; each row's
                        // Brutto_Jahresgehalt was derived in mRefreshRow from these parts and the
                        // planning period.
                        pdSummeMonatsGehalt += oRow.Monatsgehalt;
                        pdSummeVWL += oRow.VWL;
                        pdSummeSonderzahlungen += oRow.Sonderzahlungen;
                        pdSummeBruttoJahresgehalt += oRow.Brutto_Jahresgehalt;

                        pdSummePersonalKosten += oRow.Summe_Personalkosten;
                        // Employer add-on cost in euros, recomputed from the running totals after
                        // each row. For example, 46,176 total cost minus 38,480 gross salary gives
                        // 7,696.
                        pdAGNebenkostenProzent = pdSummePersonalKosten - pdSummeBruttoJahresgehalt;

                        pdSummeGemeinkostenEuro += oRow.Gemeinkostenanteil_Euro;
                        pdSummeProduktivAnteilEuro += oRow.Produktivanteil_Euro;

                        // Overhead and productive euros as percent of total personnel cost. Each
                        // row's productive euros are its cost minus its overhead (see
                        // mRefreshRow), so the two percentages add up to 100. With no personnel
                        // cost both are 0.
                        if (pdSummePersonalKosten > 0m)
                        {
                            pdGemeinkostenProzent = pdSummeGemeinkostenEuro / pdSummePersonalKosten * 100m;
                            pdProduktivAnteilProzent = pdSummeProduktivAnteilEuro / pdSummePersonalKosten * 100m;
                        }
                        else
                        {
                            pdGemeinkostenProzent = 0m;
                            pdProduktivAnteilProzent = 0m;
                        }
                    }

                    //===================================
                    // Berechnung von Summenvariablen (2)
                    //===================================
                    if (
                        (eViewModeValue == eViewMode.eShowAll)
                        || (eViewModeValue == eViewMode.eStundenSaetze)
                        || (eViewModeValue == eViewMode.ePersonalUmsaetze))
                    {
                        // Hiermit wird angezeigt, dass Teil 2 der Summenzeile befüllt werden kann.
                        bSummeCreatedTeil2 = true;

                        // The average cost per billable hour over all rows: summed productive
                        // personnel cost divided by summed billable hours. For example, 39,249.60
                        // + 20,000 over 1428 + 1000 hours ≈ 24.40.
                        pdSummeProduktivanteilPersonalkosten += oRow.Produktivanteil_Personalkosten;
                        pdSummeVerrechenbareStunden_2 += oRow.Verrechenbare_Stunden_2;                        

                        if (pdSummeVerrechenbareStunden_2 > 0)
                        {
                            pdPersonalkostenJeStunde = pdSummeProduktivanteilPersonalkosten / pdSummeVerrechenbareStunden_2;
                        }
                        else
                        {
                            pdPersonalkostenJeStunde                   = 0m;
                        }

                        // In surcharge mode, mRefreshRow gives every row the same GMK_Zuschlag, so
                        // the current row's value is that common value. In mark-up mode, each
                        // row's value is its own hourly cost times a common factor. Dividing by
                        // that cost and multiplying by the average hourly cost therefore gives the
                        // mark-up at the average rate. A row without hourly cost gives 0.
                        if (eCalcType_GMK == KaMonMATaetigkeiten.eCalcType.eZuschlagsCalc)
                        {
                            pdGMKZuschlag = oRow.GMK_Zuschlag;
                        }
                        else
                        {
                            if (oRow.Personalkosten_je_Stunde != 0)
                            {
                                pdGMKZuschlag = pdPersonalkostenJeStunde * oRow.GMK_Zuschlag / oRow.Personalkosten_je_Stunde;
                            }
                            else
                            {
                                pdGMKZuschlag = 0m;
                            }
                        }

                        // Cost rate per hour: average personnel cost per hour plus the overhead
                        // amount, e.g. 27.49 + 30.00 = 57.49.
                        pdKostensatzJeStunde = pdPersonalkostenJeStunde + pdGMKZuschlag;

                        // Profit amount, with the same rule as the overhead. In surcharge mode it
                        // is the common per-row value. In mark-up mode it is planned profit
                        // (revenue minus personnel and material costs) as a fraction of those
                        // costs, applied to the average cost rate. Example: 57.49 * (1,200,000 −
                        // 1,000,000) / 1,000,000 ≈ 11.50; with no costs planned it is 0.
                        if (eCalcType_Gewinn == KaMonMATaetigkeiten.eCalcType.eZuschlagsCalc)
                        {
                            pdGewinnZuschlag = oRow.Gewinn_Zuschlag;
                        }
                        else                            
                        {
                            if (dPersonal_PersonalGesamtkosten_Plan + dSachkosten_Gesamt_Plan > 0m)
                            {
                                pdGewinnZuschlag = pdKostensatzJeStunde * (dErloese_Erloese_Steuerberatung_Plan - (dPersonal_PersonalGesamtkosten_Plan + dSachkosten_Gesamt_Plan)) / (dPersonal_PersonalGesamtkosten_Plan + dSachkosten_Gesamt_Plan);
                            }
                            else
                            {
                                pdGewinnZuschlag = 0m;
                            }
                        }

                        pdSollumsatzJeStunde = pdKostensatzJeStunde + pdGewinnZuschlag;

                        // Amounts are summed row by row. The second revenue column duplicates the
                        // first one for the personnel-revenue view, so both sums grow together.
                        pdSummeSollumsatz_lt_Kalkulation += oRow.Sollumsatz_lt_Kalkulation;
                        pdSummeVerrechenbareGesamtkosten += oRow.Verrechenbare_Gesamtkosten;
                        pdSummeErgebnisbeitrag += oRow.Ergebnisbeitrag;
                        pdSummeSollumsatz_lt_Kalkulation_2 += oRow.Sollumsatz_lt_Kalkulation_2;                        
                        pdSummePersonalkostenGesamt += oRow.Personalkosten_Gesamt;
                        pdSummeZielumsatzNachFaktor += oRow.Zielumsatz_nach_Faktor;

                        // Revenue factors relate the summed revenues to the part-1 personnel cost
                        // total. That total is complete only because mAddSumNode runs the part-1
                        // pass over all rows before this pass. With no personnel cost both factors
                        // are 0.
                        if (pdSummePersonalKosten != 0m)
                        {
                            pdUmsatzfaktor_lt_Kalkulation = pdSummeSollumsatz_lt_Kalkulation_2 / pdSummePersonalKosten;
                            pdUmsatzfaktor_Ziel = pdSummeZielumsatzNachFaktor / pdSummePersonalKosten;
                        }
                        else
                        {
                            pdUmsatzfaktor_lt_Kalkulation = 0m;
                            pdUmsatzfaktor_Ziel = 0m;
                        }

                        // Target hourly rate: summed target revenue divided by the part-1 billable
                        // hours. For example, 520,000 over 10,000 hours gives 52.00; with no
                        // billable hours it is 0.
                        if (pdSummeVerrechenbareStunden != 0m)
                        {
                            pdZielStundendatz = pdSummeZielumsatzNachFaktor / pdSummeVerrechenbareStunden;
                        }
                        else
                        {
                            pdZielStundendatz = 0m;
                        }

                        // Contribution margin of all employees: summed target revenue minus summed
                        // personnel cost, e.g. 520,000 − 400,000 = 120,000.
                        pdDeckungsbeitrag = pdSummeZielumsatzNachFaktor - pdSummePersonalkostenGesamt;
                    }
                }
            }
        }

        /// <summary>
        /// Result of looking up an activity by name in moTaetigkeiten: display name, id and type.
        /// When no entry matches, the fields hold an empty name, id 0 and type 0.
        /// </summary>
        private class CTaetigkeitReturnProps
        {
            public string psBezeichnung;
            public int plID;
            public int plType;
        }

        #endregion

        #region Konstanten

        public const int plROW_TYPE_HIDDEN = 0;         // Versteckte (auch inaktive MAs) werden deswegen gespeichert, damit evtl. im maTaetigkeiten.xml abgelegte Werte bei einer Jahresänderung nicht verloren gehen
        /// <summary>
        /// Values of the RowType column. Type 1 marks employee rows, which are calculated and
        /// summed; 2 marks the empty separator row; 3 marks the totals row. mSetSortOrder sorts
        /// this column descending, so in the grid the totals row comes first and hidden rows last.
        /// </summary>
        public const int plROW_TYPE_NORMAL = 1;
        public const int plROW_TYPE_TRENNER = 2;
        public const int plROW_TYPE_SUMME = 3;

        #region Parent-Id

        /// <summary>
        /// The constants below are column names in the Taetigkeiten_Mitarbeiter table and field
        /// names in the tree list. The cell-edit switch, the hide and show lists, the alignment
        /// list and the format lists all find columns through these strings.
        /// </summary>
        private const string msCOLUMN_ID_PARENT = "parentId";

        #endregion

        #region Taetigkeiten_Mitarbeiter

        private const string msCOLUMN_ID_TAETIGKEIT = "idTaetigkeit";
        private const string msCOLUMN_MA_KOMPLETT = "BearbeitungKomplett";

        #endregion

        #region Taetigkeiten_Mitarbeiter / Mitarbeiterstundensaetze (Stammblatt)

        private const string msCOLUMN_MA_NUMMER = "MitarbeiterNummer";
        private const string msCOLUMN_MA_NAME = "MitarbeiterName";
        private const string msCOLUMN_MA_TEAM = "Team";

        #endregion

        #region Taetigkeiten_Mitarbeiter (Grunddaten)

        private const string msCOLUMN_MA_TAETIGKEIT = "Taetigkeit";
        private const string msCOLUMN_MA_TAETIGKEIT_TYPE = "Taetigkeit_Typ";
        private const string msCOLUMN_MA_PLANUNG_BEGINN = "Planung_Beginn";
        private const string msCOLUMN_MA_PLANUNG_ENDE = "Planung_Ende";
        private const string msCOLUMN_MA_ANZAHL_ARBEITSTAGE = "Anzahl_Arbeitstage";               // (berechnet außerhalb hier)        
        private const string msCOLUMN_MA_WOCHENSTUNDEN = "Wochenstunden";
        private const string msCOLUMN_MA_JAHRESSTUNDEN_LEA = "Jahresstunden_LEA";
        private const string msCOLUMN_MA_JAHRESSTUNDEN_VBE = "VbE";

        #endregion

        #region Taetigkeiten_Mitarbeiter (Anwesenheitstage/Stunden)

        private const string msCOLUMN_MA_URLAUB = "Urlaub";
        private const string msCOLUMN_MA_KRANKHEIT = "Krankheit";
        private const string msCOLUMN_MA_SCHULUNG = "Schulung";
        private const string msCOLUMN_MA_SONSTIGE_ABWESENHEIT = "Sonstige_Abwesenheit";
        private const string msCOLUMN_MA_ANWESENHEITSTAGE = "Anwesenheitstage";                  // (berechnet außerhalb hier)
        private const string msCOLUMN_MA_ANWESENHEITSSTUNDEN = "Anwesenheitsstunden";            // (berechnet außerhalb hier)

        #endregion

        #region Taetigkeiten_Mitarbeiter (Gemeinkostenanteil)

        private const string msCOLUMN_MA_INTERN_VERWALTG = "Internes_und_Verwaltung";
        private const string msCOLUMN_MA_NICHT_VERRECHENBAR = "Nicht_Verrechenbar";
        private const string msCOLUMN_MA_STD_FUER_GEMEINKOSTEN = "Stunden_fuer_Gemeinkosten";     // (berechnet außerhalb hier)
        private const string msCOLUMN_MA_GMK_ANTEIL = "GMK_Anteil";                              // (berechnet außerhalb hier)
        private const string msCOLUMN_MA_STD_VERRECHENBAR = "Verrechenbare_Stunden";             // (berechnet außerhalb hier)
        private const string msCOLUMN_MA_ANTEIL_VERRECHENBAR_PROZENT = "Anteil_Verrechenbar_Prozent";  // (berechnet außerhalb hier)
        private const string msCOLUMN_MA_ANTEIL_JAHRESSTD_PROZENT = "Anteil_Jahresstunden_Prozent";  // (berechnet außerhalb hier)

        #endregion

        #region Taetigkeiten_Mitarbeiter (Personalkosten)

        private const string msCOLUMN_MA_MONATSGEHALT = "Monatsgehalt";
        private const string msCOLUMN_MA_VWL = "VWL";
        private const string msCOLUMN_MA_SONDERZAHLUNGEN = "Sonderzahlungen";
        private const string msCOLUMN_MA_ANZAHL_ARBEITSTAGE_2 = "Anzahl_Arbeitstage_2";         // (Wie msCOLUMN_MA_ANZAHL_ARBEITSTAGE, doppelt für Anzeige in Personalkostenübersicht)
        private const string msCOLUMN_MA_BRUTTO_JAHRESGEHALT = "Brutto_Jahresgehalt";           // (berechnet innerhalb hier)
        private const string msCOLUMN_MA_AG_NEBENKOSTEN_PROZENT = "AG_Nebenkosten_Prozent";      // (berechnet innerhalb hier)        
        private const string msCOLUMN_MA_AG_NEBENKOSTEN_PROZENT_EINHEIT = "AG_Nebenkosten_Prozent_Einheit";
        private const string msCOLUMN_MA_SUMME_PERSONALKOSTEN = "Summe_Personalkosten";          // (berechnet innerhalb hier)
        private const string msCOLUMN_MA_GEMEINKOSTEN_PROZENT = "Gemeinkostenanteil_Prozent";    // (berechnet innerhalb hier)
        private const string msCOLUMN_MA_GEMEINKOSTEN_EURO = "Gemeinkostenanteil_Euro";          // (berechnet innerhalb hier)
        private const string msCOLUMN_MA_PRODUKTIVANTEIL_PROZENT = "Produktivanteil_Prozent";    // (berechnet außerhalb hier)
        private const string msCOLUMN_MA_PRODUKTIVANTEIL_EURO = "Produktivanteil_Euro";          // (berechnet innerhalb hier)
        private const string msCOLUMN_MA_PRODUKTIVANTEIL_PERSONALKOSTEN = "Produktivanteil_Personalkosten"; // (berechnet innerhalb hier)


        #endregion

        #region Taetigkeiten_Mitarbeiter (Personalkosten)

        private const string msCOLUMN_MA_VERRECHENBARE_STUNDEN_2 = "Verrechenbare_Stunden_2";       // (wie msCOLUMN_MA_STD_VERRECHENBAR, doppelt für Anzeige in Stundensätze)
        private const string msCOLUMN_MA_PERSONALKOSTEN_JE_STUNDE = "Personalkosten_je_Stunde";    // (berechnet innerhalb hier)
        private const string msCOLUMN_MA_GMK_ZUSCHLAG = "GMK_Zuschlag";                            // (berechnet innerhalb hier)
        private const string msCOLUMN_MA_KOSTENSATZ_JE_STUNDE = "Kostensatz_je_Stunde";            // (berechnet innerhalb hier)
        private const string msCOLUMN_MA_GEWINN_ZUSCHLAG = "Gewinn_Zuschlag";                      // (berechnet innerhalb hier)
        private const string msCOLUMN_MA_SOLLUMSATZ_JE_STUNDE = "Sollumsatz_je_Stunde";            // (berechnet innerhalb hier)
        private const string msCOLUMN_MA_SOLLUMSATZ_LT_KALKULATION = "Sollumsatz_lt_Kalkulation";  // (berechnet innerhalb hier)
        private const string msCOLUMN_MA_VERRECHENBARE_GESAMTKOSTEN = "Verrechenbare_Gesamtkosten";// (berechnet innerhalb hier)
        private const string msCOLUMN_MA_ERGEBNISBEITRAG = "Ergebnisbeitrag";                      // (berechnet innerhalb hier)
        private const string msCOLUMN_MA_SOLLUMSATZ_LT_KALKULATION_2 = "Sollumsatz_lt_Kalkulation_2";  // (wie msCOLUMN_MA_SOLLUMSATZ_LT_KALKULATION, doppelt für Anzeige in Personalumsätze)        
        private const string msCOLUMN_MA_UMSATZFAKTOR_LT_KALKULATION = "Umsatzfaktor_lt_Kalkulation";  // (berechnet innerhalb hier)
        private const string msCOLUMN_MA_PERSONALKOSTEN_GESAMT = "Personalkosten_Gesamt";          // (wie msCOLUMN_MA_SUMME_PERSONALKOSTEN, doppelt für Anzeige in Personalumsätze)
        private const string msCOLUMN_MA_UMSATZFAKTOR_ZIEL = "Umsatzfaktor_Ziel";                  // (berechnet außerhalb hier)
        private const string msCOLUMN_MA_ZIELUMSATZ_NACH_FAKTOR = "Zielumsatz_nach_Faktor";        // (berechnet innerhalb hier)
        private const string msCOLUMN_MA_ZIEL_STUNDENSATZ = "Ziel_Stundensatz";                    // (berechnet innerhalb hier)
        private const string msCOLUMN_MA_DECKUNGSBEITRAG = "DeckungsBeitrag";                      // (berechnet innerhalb hier)

        #endregion

        #region Spalten in TreeList.

        // (hier steht der Wert "1" = plROW_TYPE_NORMAL (Mitarbeiter), "2" = plROW_TYPE_TRENNER oder "3" = plROW_TYPE_SUMME ("komische" Zeile mit Summen))
        private const string msCOLUMN_ROWTYPE = "RowType";
        

        #endregion

        #endregion

        #region Members

        /// <summary>
        /// Current view. Set it through peViewMode so that the sort box and the list are rebuilt;
        /// assigning the field alone changes only the next calculation.
        /// </summary>
        eViewMode meViewMode = eViewMode.eShowAll;

        /// <summary>
        /// Calculation kinds read by mRefreshRow and passed to the totals. Both start as surcharge,
        /// which matches the text mInitCalcTypeCboBox puts into both boxes.
        /// </summary>
        eCalcType meCalcType_GMK = eCalcType.eZuschlagsCalc;
        eCalcType meCalcType_Gewinn = eCalcType.eZuschlagsCalc;

        /// <summary>
        /// Region number passed to WorkDays for counting working days. A change of it invalidates
        /// the cached day count below, because mRefreshRow compares it with mlWorkDayBundesland.
        /// </summary>
        int mlBundesland = 1;                                               // Bundesland
        int mlJahr = DateTime.Now.Year;                                     // Jahr

        /// <summary>
        /// Planning period of the year. mSetMaTaetigkeitenDefaults clamps each employee's period to
        /// it, and mCheckTaetigkeitenFieldsInRow uses it for missing dates. gSetBasicDataProperties
        /// resets it to the whole chosen year.
        /// </summary>
        DateTime mdatePlanungBeginn = new DateTime(DateTime.Now.Year, 1, 1);                    // Planung - Beginn
        DateTime mdatePlanungEnde = new DateTime(DateTime.Now.Year, 12, 31);                    // Planung - Ende

       

        /// <summary>
        /// Working table of all employee rows, including hidden ones and, after a calculation, the
        /// separator and totals rows. It is the table that is calculated and saved; the grid shows
        /// the copy moViewDataSet.
        /// </summary>
        KaMonDataSet.Taetigkeiten_MitarbeiterDataTable moMATaetigkeiten;

        string msDBFullMame = "";
        string msPlanungName = "";

        /// <summary>
        /// The extended view enables calculation, the totals row and the column formats in
        /// mShowListe. Without it, most calculated columns are listed for gHideColumns and no
        /// recalculation runs.
        /// </summary>
        bool mbViewExtended = false;
        /// <summary>
        /// Set by mLoad. Until then mShowListe does nothing, so setting the view or the basic data
        /// before gRefresh only stores the values.
        /// </summary>
        bool mbDatasetIsLoaded = false;

        /// <summary>
        /// Cache key for the working-day count: the period start, period end and region of the last
        /// computed count. The 1900 dates and region -1 make the first row always compute the
        /// count.
        /// </summary>
        DateTime mdtWorkDayCountBegin = new DateTime(1900, 1, 1);
        DateTime mdtWorkDayCountEnd = new DateTime(1900, 1, 1);
        int mlWorkDayBundesland = -1;
        /// <summary>
        /// Activity list filled through XMLConnect. It feeds the activity drop-down, the name
        /// lookup in mGetTaetigkeitProperties, the id resolution in mLoad, and the detail dialog.
        /// </summary>
        KaMonDataSet.Taetigkeiten_ListeDataTable moTaetigkeiten = new KaMonDataSet.Taetigkeiten_ListeDataTable();
        /// <summary>
        /// Annual hours of a full-time position; each row's VbE is its annual hours divided by this
        /// value.
        /// </summary>
        decimal mdJahresStundenLEA;
        /// <summary>
        /// Employer add-on percentages that mRefreshRow chooses by activity type: partner or
        /// managing director, staff, and temporary staff. Any other type uses the staff value.
        /// </summary>
        decimal mdSVChef;
        decimal mdSVMA;
        decimal mdLSTAushilfen;
        bool mb10it;
        int mlKanzID;       
       
        // Summenwerte für Rechnung in den "weiteren" anzuzeigenden Spalten
        decimal mdSachkosten_Gesamt_Plan;
        /// <summary>
        /// Planned figures set from outside through the properties below, before a calculation.
        /// mRefreshRow uses material costs plus total personnel costs as the cost base for both
        /// surcharges. It uses revenue minus that base as the profit to spread.
        /// </summary>
        decimal mdPersonal_PersonalNebenkosten_Plan;
        decimal mdPersonal_PersonalGesamtkosten_Plan;
        decimal mdErloese_Erloese_Steuerberatung_Plan;
        /// <summary>
        /// Planned operating result; mRefreshRow spreads it over employees by their share of the
        /// total billable hours.
        /// </summary>
        decimal mdZusammenfassung_Betriebsergebnis_Plan;

        /// <summary>
        /// Office-wide productive personnel cost, set from outside. mRefreshRow subtracts it from
        /// the cost base to get the overhead costs that are spread as surcharge.
        /// </summary>
        decimal mdSumme_Gemeinkostenanteil_Euro;
        decimal mdSumme_ProduktivAnteilPersonal_Euro;

        /// <summary>
        /// Display copy of the working table that is bound to the grid. mShowViewDataSet refills
        /// it, and mSetSortOrder sorts its DefaultView.
        /// </summary>
        KaMonDataSet.Taetigkeiten_MitarbeiterDataTable moViewDataSet = new KaMonDataSet.Taetigkeiten_MitarbeiterDataTable();

        /// <summary>
        /// Total billable hours and total productive euros from the last totals row; these are the
        /// denominators of the per-row surcharges. mAddSumNode stores them after building totals,
        /// and mGetSumValuesForCalculate reads them back from an existing totals row.
        /// </summary>
        decimal mdSummeVerrechenbareStunden;
        decimal mdSummeProduktivAnteil_Euro;
        int mlAnzahlAnzahlArbeitstage; // zuletzt ermittelte Anzahl Arbeitstage (Zwischenspeicher)

        #endregion

        #region Properties

        /// <summary>
        /// Wählt den Mitarbeiter mit der übergebenen Nummer in der Liste aus
        /// </summary>
        public int plMANr
        {
            // Searches only the top-level nodes and compares the displayed employee number as
            // text. The first match becomes the only selected node and the focused node. With no
            // match, the selection stays as it is.
            set
            {
                string sNr = value.ToString();

                foreach (TreeListNode oNode in lstProperties.Nodes)
                {
                    if (oNode.GetDisplayText(msCOLUMN_MA_NUMMER) == sNr)
                    {
                        lstProperties.Selection.Clear();
                        lstProperties.Selection.Add(oNode);
                        lstProperties.FocusedNode = oNode;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// The planned values are plain pass-through properties. Setting them does not recalculate;
        /// the next run of mShowListe or mRefreshRowAndCreateSum uses them.
        /// </summary>
        public decimal pdSachkosten_Gesamt_Plan
        {
            get
            {
                return mdSachkosten_Gesamt_Plan;
            }
            set
            {
                mdSachkosten_Gesamt_Plan = value;
            }
        }

        public decimal pdPersonal_PersonalNebenkosten_Plan
        {
            get
            {
                return mdPersonal_PersonalNebenkosten_Plan;
            }
            set
            {
                mdPersonal_PersonalNebenkosten_Plan = value;
            }
        }

        public decimal pdSumme_Gemeinkostenanteil_Euro
        {
            get
            {
                return mdSumme_Gemeinkostenanteil_Euro;
            }
            set
            {
                mdSumme_Gemeinkostenanteil_Euro = value;
            }
        }

        public decimal pdSumme_ProduktivAnteilPersonal_Euro
        {
            get
            {
                return mdSumme_ProduktivAnteilPersonal_Euro;
            }
            set
            {
                mdSumme_ProduktivAnteilPersonal_Euro = value;
            }
        }


        public decimal pdPersonal_PersonalGesamtkosten_Plan
        {
            get
            {
                return mdPersonal_PersonalGesamtkosten_Plan;
            }
            set
            {
                mdPersonal_PersonalGesamtkosten_Plan = value;
            }
        }

        public decimal pdErloese_Erloese_Steuerberatung_Plan
        {
            get
            {
                return mdErloese_Erloese_Steuerberatung_Plan;
            }
            set
            {
                mdErloese_Erloese_Steuerberatung_Plan = value;
            }
        }

        public decimal pdZusammenfassung_Betriebsergebnis_Plan
        {
            get
            {
                return mdZusammenfassung_Betriebsergebnis_Plan;
            }
            set
            {
                mdZusammenfassung_Betriebsergebnis_Plan = value;
            }
        }

        /// <summary>
        /// Kann über cboCalcArtGMK eine Änderung vornehmen, steht im "meCalcType_GMK"
        /// </summary>
        public long plClacTypeGMK
        {
            // Maps the box text to index 0 (surcharge) or 1 (mark-up); any other text gives 1.
            get
            {
                return mlGetCalcIndexByCboBoxValue(cboCalcArtGMK.EditValue.ToString());
            }

            // Updates both the field used by the calculation and the visible box. Indexes other
            // than 0 and 1 map to mark-up. No recalculation follows; the next mShowListe call uses
            // the new kind.
            set
            {
                meCalcType_GMK = meGetCalcBoxValueByIndex(value);
                cboCalcArtGMK.EditValue = msGetCalcBoxValueByIndex(value);
            }
        }

        /// <summary>
        /// Kann über cboCalcArtGewinn eine Änderung vornehmen, steht im "meCalcType_Gewinn"
        /// </summary>
        public long plClacTypeGewinnZuschlag
        {
            get
            {
                return mlGetCalcIndexByCboBoxValue(cboCalcArtGewinnZuschl.EditValue.ToString());
            }

            set
            {
                meCalcType_Gewinn = meGetCalcBoxValueByIndex(value);
                cboCalcArtGewinnZuschl.EditValue = msGetCalcBoxValueByIndex(value);
            }
        }

        /// <summary>
        /// Gibt den Caption der GroupBox aus, sowie (setter) setzt ihn neu
        /// </summary>
        public string psCaption
        {
            get
            {
                return groupMATaetigkeiten.Text;
            }
            set
            {
                groupMATaetigkeiten.Text = value;
            }
        }

        /// <summary>
        /// Gibt moMATaetigkeiten aus, sowie (setter) setzt es neu
        /// </summary>
        public KaMonDataSet.Taetigkeiten_MitarbeiterDataTable poMATaetigkeiten
        {
            get
            {
                return moMATaetigkeiten;
            }
            set
            {
                moMATaetigkeiten = value;
            }
        }

        /// <summary>
        /// Gibt moTaetigkeiten aus (nur lesend)
        /// </summary>
        public KaMonDataSet.Taetigkeiten_ListeDataTable poTaetigkeiten
        {
            get
            {
                return moTaetigkeiten;
            }
        }

        #endregion

        #region Event-Code

        /// <summary>
        /// DataChanged is raised after a cell edit or a confirmed change in the detail dialog.
        /// SummeSelected is raised when focus moves to a row that is not an employee row.
        /// CalcTypeChanged is raised when one of the calculation boxes changes. SelectionChanged
        /// carries the number of a focused employee row.
        /// </summary>
        public event EventHandler<EventArgs> DataChanged;
        public event EventHandler<EventArgs> SummeSelected;
        public event EventHandler<CalcTypeChangedEventArgs> CalcTypeChanged;
        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;

        #endregion

        #region Contstructor

        public KaMonMATaetigkeiten()
        {
            InitializeComponent();
            // The boxes are filled after InitializeComponent, which creates their editors.
            // meViewMode is still ShowAll here, so the sort box offers the team option.
            mInitCalcTypeCboBox(cboCalcArtGMK);
            mInitCalcTypeCboBox(cboCalcArtGewinnZuschl);
            mInitSortBox();                        
        }


        #endregion

        #region "normale" Methoden

        /// <summary>
        /// Speichert die aktuellen "moMATaetigkeiten" in der Datei ma_taetigkeiten.xml (ohne Messagebox)
        /// </summary>
        public void gSave()
        {
            mSaveTaetigkeiten();
        }

        /// <summary>
        /// Setzt dir Taetigkeiten-Cbobox mit den Werten des Gloabl-Programms (nochmals aktualisiert)
        /// </summary>
        public void gRefresTaetigkeitCboBox()
        {
            // Reloads the activity list and rebuilds the activity editor only if loading
            // succeeded; on failure the previous editor stays. The activity column must already
            // exist in the list.
            if (XMLConnect.gbLoadTaetigkeiten(msDBFullMame, moTaetigkeiten, msPlanungName, mlJahr, mb10it, mlKanzID))
            {
                mSetTaetigkeitCboBox(msCOLUMN_MA_TAETIGKEIT, moTaetigkeiten);
            }
        }

        /// <summary>
        /// Lädt die Tätigkeiten der Mitarbeiter (beim ersten Aufruf aus der Datei ma_taetigkeiten.xml) und zeigt sie optional an
        /// </summary>
        /// <param name="bShowListe"></param>
        public KaMonDataSet.Taetigkeiten_MitarbeiterDataTable gRefresh(               
            bool bShowListe)
        {
            // The table is created and filled from the XML file only on the first call. Later
            // calls reuse the same instance without reading the file or matching the master sheet
            // again, but mLoad still reloads the activity list. The caller receives that same
            // instance each time.
            bool bInit = false;

            if (moMATaetigkeiten == null)
            {
                bInit = true;
                moMATaetigkeiten = new KaMonDataSet.Taetigkeiten_MitarbeiterDataTable();
            }

            mLoad(moMATaetigkeiten, bInit, bShowListe);

            return moMATaetigkeiten;
        }

        /// <summary>
        /// Aktualisiert die Liste "lstProperties" mit dem internen Member "moMATaetigkeiten" (bei bCalcTable mit Neuberechnung und Summenzeile)
        /// </summary>
        /// <param name="bCalcTable"></param>
        public void gShowListe(bool bCalcTable)
        {
            // Passes true for column setup, but mShowListe applies it only while the list has no
            // nodes. Later calls just recalculate and re-bind the data.
            mShowListe(moMATaetigkeiten, moTaetigkeiten, true, bCalcTable);
        }
        #endregion

        /// <summary>
        /// Erweiterte Ansicht (mit Berechnung, Summenzeile und Formatierung der Spalten)
        /// </summary>
        public bool pbViewExtended
        {
            get
            {
                return mbViewExtended;
            }
            set
            {
                mbViewExtended = value;
            }
        }

        /// <summary>
        /// Kalkulationsart ("eZuschlagsCalc" oder "eAufschlagsCalc") für den Gemeinkostenzuschlag
        /// </summary>
        public eCalcType peKalkType_GMK
        {
            get
            {
                return meCalcType_GMK;
            }

            set
            {
                meCalcType_GMK = value;
            }
        }

        /// <summary>
        /// Kalkulationsart ("eZuschlagsCalc" oder "eAufschlagsCalc") für den Gewinnzuschlag
        /// </summary>
        public eCalcType peKalkType_Gewinn
        {
            get
            {
                return meCalcType_Gewinn;
            }

            set
            {
                meCalcType_Gewinn = value;
            }
        }
        
        /// <summary>
        /// Aktuelle Ansicht (Grunddaten, Anwesenheit, Personalkosten usw.); beim Setzen wird die Liste neu aufgebaut
        /// </summary>
        public eViewMode peViewMode
        {            
            get
            {
                return meViewMode;
            }
            set
            {
                // Shows the two calculation boxes only in the hourly-rate view, rebuilds the sort
                // box for the new view, and recalculates. mShowListe gets false for column setup,
                // so it re-binds the data without changing columns, formats or editability.
                meViewMode = value;
                if (meViewMode == eViewMode.eStundenSaetze)
                {
                    cboCalcArtGMK.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    cboCalcArtGewinnZuschl.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                }
                else
                {
                    cboCalcArtGMK.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    cboCalcArtGewinnZuschl.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                mInitSortBox();
                mShowListe(moMATaetigkeiten, moTaetigkeiten, false, true);
            }
        }

        /// <summary>
        /// Gibt aus, ob bei allen MAs die Bearbeitung als komplett markiert ist
        /// </summary>
        /// <returns></returns>
        public bool gbAllMAsComplete()
        {
            // An empty table, or one that holds only hidden, separator or totals rows, counts as
            // complete.
            bool bAllComplete = true;

            foreach (KaMonDataSet.Taetigkeiten_MitarbeiterRow oRow in moMATaetigkeiten)
            {
                if ((oRow.RowType == plROW_TYPE_NORMAL) && (!oRow.BearbeitungKomplett))
                {
                    bAllComplete = false;
                    break;
                }
            }
            return bAllComplete;
        }

        public void gSetBasicDataProperties(
            int lBundesland,
            int lJahr,
            decimal dJahresStundenLEA,
            decimal dSVChef,
            decimal dSVMA,
            decimal dLSTAushilfen,
            bool bCalcTable,
            bool b10it,
            int lKanzID,
            string sPlanungName
            )
        {
            // Compared before the fields are overwritten. Only these six values trigger a rebuild.
            // Changes to the flag, the office id or the planning name are stored without one.
            bool bNeedUpdate = (((mlBundesland != lBundesland) || (mlJahr != lJahr) || (mdJahresStundenLEA != dJahresStundenLEA) || (mdSVChef != dSVChef) || (mdSVMA != dSVMA) || (mdLSTAushilfen != dLSTAushilfen)));

            mlBundesland = lBundesland;
            mlJahr = lJahr;
            mdJahresStundenLEA = dJahresStundenLEA;
            mdSVChef = dSVChef;
            mdSVMA = dSVMA;
            mdLSTAushilfen = dLSTAushilfen;
            // The planning period always becomes the whole given year. Employee periods are
            // clamped to it only when mLoad matches rows with the master sheet.
            mdatePlanungBeginn = mdateGetJahresBeginn(mlJahr);
            mdatePlanungEnde = mdateGetJahresEnde(mlJahr);
            msDBFullMame = "";
            msPlanungName = sPlanungName;
            mb10it = b10it;
            mlKanzID = lKanzID;

            if (bNeedUpdate)
            {
                mShowListe(moMATaetigkeiten, moTaetigkeiten, false, bCalcTable);
            }
        }

        #region ComboBox-Methoden

        /// <summary>
        /// Initialisiert die ComboBox (für GMK und Gewinn) mit den Kalkulationsarten
        /// </summary>
        /// <param name="oBox"></param>
        private void mInitCalcTypeCboBox(DevExpress.XtraBars.BarEditItem oBox)
        {
            ((RepositoryItemComboBox)oBox.Edit).Items.Clear();
            ((RepositoryItemComboBox)oBox.Edit).Items.Add("Zuschlagskalkulation");
            ((RepositoryItemComboBox)oBox.Edit).Items.Add("Aufschlagskalkulation");
            // Starts at surcharge, the same default as meCalcType_GMK and meCalcType_Gewinn, so
            // box and field agree until the user changes the box.
            oBox.EditValue = "Zuschlagskalkulation";
        }

        /// <summary>
        /// Initialisiert die SortBox anhand der Sortierung
        /// </summary>
        private void mInitSortBox()
        {
            string sFirstSortValue = "Nummer";
            ((RepositoryItemComboBox)cboSort.Edit).Items.Clear();
            ((RepositoryItemComboBox)cboSort.Edit).Items.Add(sFirstSortValue);
            ((RepositoryItemComboBox)cboSort.Edit).Items.Add("Name");
            // The team item exists only in these two views, so index 2 of the box means team only
            // there. The box is then reset to the first item.
            if (meViewMode == eViewMode.eShowAll || meViewMode == eViewMode.eAnwesenheit)
            {
                ((RepositoryItemComboBox)cboSort.Edit).Items.Add(msCOLUMN_MA_TEAM);
            }
            cboSort.EditValue = sFirstSortValue;
        }

        #endregion

        private string msXMLFile(string sXMLFile)
        {
            // The full path of the data file is built by KaMonBasics from the bare file name, for
            // both reading and writing.
            KaMonBasics oBase = new KaMonBasics();
            return oBase.gsXMLFileComplete(sXMLFile);
        }

        private void mSetMonatsCboBox(string sColName)
        {
            // Makes the column editable and gives it a drop-down of the months 1 to 12 as text;
            // typing free text is disabled.
            lstProperties.Columns[sColName].OptionsColumn.AllowEdit = true;

            RepositoryItemComboBox oItems = new RepositoryItemComboBox();
            oItems.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            for (int lMonat = 1; lMonat <= 12; lMonat++)
            {
                oItems.Items.Add(lMonat.ToString());
            }

            lstProperties.Columns[sColName].ColumnEdit = oItems;
        }

        /// <summary>
        /// Setzt für die JEWEILGE Spalte (hier "msCOL_TAETIGKEIT") eine ComboBox ein
        /// </summary>
        /// <param name="sColName"></param>
        private void mSetTaetigkeitCboBox(string sColName, KaMonDataSet.Taetigkeiten_ListeDataTable oTaetigkeiten)
        {
            // The empty item lets the user clear the activity. With Sorted set, the names appear
            // alphabetically and the empty text sorts first.
            lstProperties.Columns[sColName].OptionsColumn.AllowEdit = true;

            RepositoryItemComboBox Items = new RepositoryItemComboBox();
            Items.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            Items.Sorted = true;

            Items.Items.Add(""); // durch diese Zeile erscheint nun ein leerer Eintrag 
            foreach (KaMonDataSet.Taetigkeiten_ListeRow oRow in oTaetigkeiten)
            {
                Items.Items.Add(oRow.Bezeichnung);
            }

            lstProperties.Columns[sColName].ColumnEdit = Items;
        }

        /// <summary>
        /// Gibt an, ob die Summenzeile angezeigt werden soll (immer "true")
        /// </summary>
        /// <returns></returns>
        private bool mbSumNodeEnabled()
        {
            return true;
        }

        /// <summary>
        /// Löscht die Trenn- und Summenzeilen aus der Tabelle
        /// </summary>
        /// <param name="oMATaetigkeiten"></param>
        private void mDeleteSumNodes(KaMonDataSet.Taetigkeiten_MitarbeiterDataTable oMATaetigkeiten)
        {
            // Delete changes the table, so the enumeration stops after each removal and starts
            // again. It finishes only after a full pass finds no separator or totals row. With one
            // of each, this takes three passes.
            bool bDel = true;

            if (mbSumNodeEnabled())
            {
                while (bDel)
                {
                    bDel = false;
                    foreach (KaMonDataSet.Taetigkeiten_MitarbeiterRow oRow in oMATaetigkeiten)
                    {


                        try
                        {
                            // The typed getter throws when the value is null. The catch turns such
                            // rows into employee rows before the type test below.
                            int lCompTest = oRow.RowType;
                        }
                        catch
                        {
                            oRow.RowType = plROW_TYPE_NORMAL;
                        }

                        if ((oRow.RowType == plROW_TYPE_TRENNER) || (oRow.RowType == plROW_TYPE_SUMME))
                        {
                            oRow.Delete();
                            bDel = true;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Liefert die erste Zeile mit dem übergebenen RowType (plROW_TYPE_HIDDEN, plROW_TYPE_NORMAL etc.) oder null
        /// </summary>
        /// <param name="oMATaetigkeiten"></param>
        /// <param name="lRowType"></param>
        /// <returns></returns>
        private KaMonDataSet.Taetigkeiten_MitarbeiterRow moGetRowByType(KaMonDataSet.Taetigkeiten_MitarbeiterDataTable oMATaetigkeiten, int lRowType)
        {
            // Linear search; returns the first row of the given type in table order, or null when
            // no row has that type.
            KaMonDataSet.Taetigkeiten_MitarbeiterRow oTheRow = null;

            foreach (KaMonDataSet.Taetigkeiten_MitarbeiterRow oRow in oMATaetigkeiten)
            {
                if (oRow.RowType == lRowType)
                {
                    oTheRow = oRow;
                    break;
                }
            }
            return oTheRow;
        }

        /// <summary>
        /// Liefert die Zeile mit dem übergebenen RowType; existiert sie nicht, wird sie angelegt (Werte werden hier noch nicht berechnet)
        /// </summary>
        /// <param name="oMATaetigkeiten"></param>
        /// <param name="lRowType"></param>
        /// <returns></returns>
        private KaMonDataSet.Taetigkeiten_MitarbeiterRow moCreateRow(KaMonDataSet.Taetigkeiten_MitarbeiterDataTable oMATaetigkeiten, int lRowType)
        {
            KaMonDataSet.Taetigkeiten_MitarbeiterRow oRow = moGetRowByType(oMATaetigkeiten, lRowType);
            // An existing row of the type is reused, so repeated calls never create a second
            // separator or totals row.
            if (oRow == null)
            {
                // Fills the first seven columns with fixed start values; the remaining columns get
                // the table's defaults. LoadDataRow appends the row, so it is the last row and
                // receives the requested type.
                object[] oBasis = { -1, -1, false, null, " ", "", null }; // teilweise "null", rest ("0m") wird anders behandelt...

                oMATaetigkeiten.LoadDataRow(oBasis, false);

                oRow = oMATaetigkeiten[oMATaetigkeiten.Rows.Count - 1];
                oRow.RowType = lRowType;
            }
            return oRow;
        }

        /// <summary>
        /// Fügt die Trennzeile und die Summenzeile hinzu und berechnet die Summenwerte
        /// </summary>
        /// <param name="oMATaetigkeiten"></param>
        private void mAddSumNode(KaMonDataSet.Taetigkeiten_MitarbeiterDataTable oMATaetigkeiten, bool bComplete, bool bCalcAll)
        {
            //========
            // Methode
            //========
            CSummenSpeicher oSummen = new CSummenSpeicher();
            
            // Builds totals in a fresh accumulator per call. With bComplete, part 1 (if bCalcAll
            // or the view needs it) and then part 2 run over all rows with fixed modes. That fills
            // both halves of the totals row whatever the current view, and part 2 can rely on
            // complete part-1 totals. Without bComplete, the current view decides, but only when a
            // totals row already exists.
            if (mbSumNodeEnabled())
            {
                bool bSummeCreated1 = false;
                bool bSummeCreated2 = false;

                oSummen.gReset();

                // Anlage von Teil 1 der Zeile
                if (!bComplete)
                {
                    // Without an existing totals row, the complete path is forced so that a newly
                    // created totals row starts with both halves filled.
                    if (moGetRowByType(oMATaetigkeiten, plROW_TYPE_SUMME) == null)
                    {
                        bComplete = true;
                    }
                }

                if (bComplete)
                {
                    // Passing eAnwesenheit selects only part 1 in gAddNode. The eStundenSaetze
                    // pass below selects only part 2, after all part-1 sums are in place.
                    if ((bCalcAll) || (meViewMode == eViewMode.eShowAll) || (meViewMode == eViewMode.eAnwesenheit))
                    {
                        foreach (KaMonDataSet.Taetigkeiten_MitarbeiterRow oRow in oMATaetigkeiten)
                        {
                            oSummen.gAddNode(
                                oRow,
                                KaMonMATaetigkeiten.eViewMode.eAnwesenheit,
                                meCalcType_GMK,
                                meCalcType_Gewinn,
                                mdErloese_Erloese_Steuerberatung_Plan,
                                mdSachkosten_Gesamt_Plan,
                                mdPersonal_PersonalNebenkosten_Plan,
                                mdPersonal_PersonalGesamtkosten_Plan,
                                ref bSummeCreated1,
                                ref bSummeCreated2);
                        }
                    }

                    // Anlage von Teil 2 der Zeile
                    foreach (KaMonDataSet.Taetigkeiten_MitarbeiterRow oRow in oMATaetigkeiten)
                    {
                        oSummen.gAddNode(
                        oRow,
                            KaMonMATaetigkeiten.eViewMode.eStundenSaetze,
                            meCalcType_GMK,
                            meCalcType_Gewinn,
                            mdErloese_Erloese_Steuerberatung_Plan,
                            mdSachkosten_Gesamt_Plan,
                            mdPersonal_PersonalNebenkosten_Plan,
                            mdPersonal_PersonalGesamtkosten_Plan,
                            ref bSummeCreated1,
                            ref bSummeCreated2);
                    }
                }
                else
                {
                    // Follows the current view, so only the half that belongs to it is summed; the
                    // other half of the existing totals row keeps its earlier values.
                    foreach (KaMonDataSet.Taetigkeiten_MitarbeiterRow oRow in oMATaetigkeiten)
                    {
                        oSummen.gAddNode(
                            oRow,
                                meViewMode,
                                meCalcType_GMK,
                                meCalcType_Gewinn,
                                mdErloese_Erloese_Steuerberatung_Plan,
                                mdSachkosten_Gesamt_Plan,
                                mdPersonal_PersonalNebenkosten_Plan,
                                mdPersonal_PersonalGesamtkosten_Plan,
                                ref bSummeCreated1,
                                ref bSummeCreated2);
                    }
                }
               
                // The separator row is created first and the totals row second, both appended or
                // reused. The variable ends up holding the totals row, and the separator row stays
                // without values.
                KaMonDataSet.Taetigkeiten_MitarbeiterRow oRow2;
                oRow2 = moCreateRow(oMATaetigkeiten, plROW_TYPE_TRENNER);
                oRow2 = moCreateRow(oMATaetigkeiten, plROW_TYPE_SUMME);


                if (bSummeCreated1)
                {
                    // Werte der Summenzeile aus dem Summenspeicher übernehmen
                    oRow2.MitarbeiterName = "Summe";
                    // Weekly hours and the two percentage inputs receive averages, not sums; the
                    // other columns receive sums or ratios of sums.
                    oRow2.Wochenstunden = oSummen.pdDurchschnittWochenStunden;
                    oRow2.Jahresstunden_LEA = oSummen.pdSummeJahresstundenFuerLEA;
                    oRow2.VbE = oSummen.pdSummeVbE;
                    oRow2.Urlaub = oSummen.pdSummeUrlaub;
                    oRow2.Krankheit = oSummen.pdSummeKrankheit;
                    oRow2.Schulung = oSummen.pdSummeSchulung;
                    oRow2.Sonstige_Abwesenheit = oSummen.pdSummeSonstigeAbwesenheit;
                    oRow2.Anwesenheitstage = oSummen.pdSummeAnwesenheitTage;
                    oRow2.Anwesenheitsstunden = oSummen.pdSummeAnwesenheitStd;
                    oRow2.Internes_und_Verwaltung = oSummen.pdDurchschnittInternesVerwaltung;
                    oRow2.Nicht_Verrechenbar = oSummen.pdDurchschnittNichtVerrechenbar;
                    oRow2.Stunden_fuer_Gemeinkosten = oSummen.pdSummeStundenfuerGemeinkosten;
                    oRow2.GMK_Anteil = oSummen.pdGMKAnteil;
                    oRow2.Verrechenbare_Stunden = oSummen.pdSummeVerrechenbareStunden;
                    oRow2.Anteil_Verrechenbar_Prozent = oSummen.pdAnteilVerrechenbareStundenProzent;
                    oRow2.Anteil_Jahresstunden_Prozent = oSummen.pdAnteilJahrestundenProzent;
                    oRow2.Monatsgehalt = oSummen.pdSummeMonatsGehalt;
                    oRow2.VWL = oSummen.pdSummeVWL;
                    oRow2.Sonderzahlungen = oSummen.pdSummeSonderzahlungen;
                    oRow2.Brutto_Jahresgehalt = oSummen.pdSummeBruttoJahresgehalt;
                    oRow2.AG_Nebenkosten_Prozent = oSummen.pdAGNebenkostenProzent;
                    // The add-on column of the totals row holds euros (see CSummenSpeicher), so
                    // its unit is the euro sign instead of the percent sign used on employee rows.
                    oRow2.AG_Nebenkosten_Prozent_Einheit = "€";
                    oRow2.Summe_Personalkosten = oSummen.pdSummePersonalKosten;                                        
                    oRow2.Gemeinkostenanteil_Prozent = oSummen.pdGemeinkostenProzent;
                    oRow2.Gemeinkostenanteil_Euro = oSummen.pdSummeGemeinkostenEuro;
                    oRow2.Produktivanteil_Prozent = oSummen.pdProduktivAnteilProzent;
                    oRow2.Produktivanteil_Euro = oSummen.pdSummeProduktivAnteilEuro;
                }

                // The second half is written only when part 2 ran, which also refreshes the stored
                // denominators.
                if (bSummeCreated2)
                {
                    oRow2.Produktivanteil_Personalkosten = oSummen.pdSummeProduktivanteilPersonalkosten;
                    oRow2.Verrechenbare_Stunden_2 = oSummen.pdSummeVerrechenbareStunden_2;                    
                    oRow2.Personalkosten_je_Stunde = oSummen.pdPersonalkostenJeStunde;
                    oRow2.GMK_Zuschlag = oSummen.pdGMKZuschlag;                    
                    oRow2.Kostensatz_je_Stunde = oSummen.pdKostensatzJeStunde;
                    oRow2.Gewinn_Zuschlag = oSummen.pdGewinnZuschlag;                    
                    oRow2.Sollumsatz_je_Stunde = oSummen.pdSollumsatzJeStunde;
                    oRow2.Sollumsatz_lt_Kalkulation = oSummen.pdSummeSollumsatz_lt_Kalkulation;
                    oRow2.Verrechenbare_Gesamtkosten = oSummen.pdSummeVerrechenbareGesamtkosten;
                    oRow2.Ergebnisbeitrag = oSummen.pdSummeErgebnisbeitrag;
                    oRow2.Sollumsatz_lt_Kalkulation_2 = oSummen.pdSummeSollumsatz_lt_Kalkulation_2;
                    oRow2.Umsatzfaktor_lt_Kalkulation = oSummen.pdUmsatzfaktor_lt_Kalkulation;
                    oRow2.Personalkosten_Gesamt = oSummen.pdSummePersonalkostenGesamt;
                    oRow2.Umsatzfaktor_Ziel = oSummen.pdUmsatzfaktor_Ziel;
                    oRow2.Zielumsatz_nach_Faktor = oSummen.pdSummeZielumsatzNachFaktor;
                    oRow2.Ziel_Stundensatz = oSummen.pdZielStundendatz;
                    oRow2.DeckungsBeitrag = oSummen.pdDeckungsbeitrag;
                                        
                    // Stores the new totals for the next pricing pass. This is how the second loop
                    // in mShowListe prices rows with the totals from the first loop.
                    mdSummeVerrechenbareStunden = oRow2.Verrechenbare_Stunden;
                    mdSummeProduktivAnteil_Euro = oRow2.Produktivanteil_Euro;
                }
                

                
            }
        }

        private CTaetigkeitReturnProps mGetTaetigkeitProperties(string sTaetigkeit)
        {
            // Exact, case-sensitive match on the display name; the first match wins. With no
            // match, the name becomes empty and id and type become 0, so mRefreshRow clears an
            // activity that is no longer in the list.
            CTaetigkeitReturnProps oResult = new CTaetigkeitReturnProps();

            oResult.psBezeichnung = "";
            oResult.plID = 0;
            oResult.plType = 0;

            foreach (KaMonDataSet.Taetigkeiten_ListeRow oRow in moTaetigkeiten)
            {
                if (oRow.Bezeichnung == sTaetigkeit)
                {
                    oResult.psBezeichnung = oRow.Bezeichnung;
                    oResult.plID = oRow.Id;
                    oResult.plType = oRow.Typ;
                    break;
                }
            }

            return oResult;
        }


        /// <summary>
        /// Annual gross salary: the months WorkDays reports for the period, times the monthly
        /// payments, plus one-off payments. If the period counts as 12 months, (3,000 + 40) * 12 +
        /// 2,000 = 38,480.
        /// </summary>
        private decimal mdJahresgehalt(decimal dSummeMonatsZahlungen, decimal dSonderzahlungen, DateTime dtPlanungBeginn, DateTime dtPlanungEnde)
        {
            WorkDays moGetAnzahlMonate = new WorkDays();
            return moGetAnzahlMonate.gdGetAnzahlMonate(dtPlanungBeginn, dtPlanungEnde) * dSummeMonatsZahlungen + dSonderzahlungen;
        }

        /// <summary>
        /// Recalculates one row in two parts. The first part runs only for employee rows. The
        /// second part (hourly rates and revenues) runs for whatever row is passed, when the view
        /// matches. Both parts read the planned values, and the second part also reads the stored
        /// totals mdSummeVerrechenbareStunden and mdSummeProduktivAnteil_Euro. Those totals must
        /// therefore come from an earlier totals run.
        /// </summary>
        private void mRefreshRow(KaMonDataSet.Taetigkeiten_MitarbeiterRow oRow)
        {
            // The attendance and cost part is recalculated only in the ShowAll, Anwesenheit and
            // StundenSaetze views, whose rates rest on it. In other views the stored values are
            // carried into the rate part unchanged.
            if ((meViewMode == eViewMode.eShowAll) || (meViewMode == eViewMode.eAnwesenheit) || (meViewMode == eViewMode.eStundenSaetze))
            {
                if (oRow.RowType == plROW_TYPE_NORMAL)
                {
                    //==========
                    // Methoden
                    //==========
                    WorkDays oWorkdays = new WorkDays();

                    //=============
                    // Innerhalb...
                    //=============
                    var oResult = mGetTaetigkeitProperties(oRow.Taetigkeit);
                    // Resolves the activity again by its name on every run. This also fills in id
                    // and type after a name was picked in the list or written back from the
                    // dialog.
                    oRow.Taetigkeit = oResult.psBezeichnung;
                    oRow.idTaetigkeit = oResult.plID;
                    oRow.Taetigkeit_Typ = oResult.plType;

                    // Die Arbeitstage nur neu ermitteln, wenn sich Planungszeitraum oder Bundesland gegenüber
                    // der letzten Berechnung geändert haben (die Ermittlung ist aufwändig)

                    if ((mdtWorkDayCountBegin == oRow.Planung_Beginn) && (mdtWorkDayCountEnd == oRow.Planung_Ende) && (mlWorkDayBundesland == mlBundesland))
                    {
                        oRow.Anzahl_Arbeitstage = mlAnzahlAnzahlArbeitstage;
                    }
                    else
                    {
                        mdtWorkDayCountBegin = oRow.Planung_Beginn;
                        mdtWorkDayCountEnd = oRow.Planung_Ende;
                        mlWorkDayBundesland = mlBundesland;

                        // Computed only when period or region differ from the cached key. Rows
                        // that share a period reuse mlAnzahlAnzahlArbeitstage, and the key then
                        // moves to this row's values.
                        oRow.Anzahl_Arbeitstage = oWorkdays.glGetWorkDaysCount(oRow.Planung_Beginn, oRow.Planung_Ende, mlBundesland, null);
                        mlAnzahlAnzahlArbeitstage = oRow.Anzahl_Arbeitstage;
                    }

                    // Annual hours from working days and a five-day week; for example, 250 days at
                    // 40 weekly hours give 250 * 8 = 2000.
                    oRow.Jahresstunden_LEA = oRow.Anzahl_Arbeitstage * (oRow.Wochenstunden / 5);

                    if (mdJahresStundenLEA != 0)
                    {
                        // Full-time equivalent; for example, 1,000 annual hours against 2,000 per
                        // full position gives 0.5. It is 0 when no full-time hours are set.
                        oRow.VbE = oRow.Jahresstunden_LEA / mdJahresStundenLEA;
                    }
                    else
                    {
                        oRow.VbE = 0;
                    }

                    // Absences are counted in days, and the hours subtract them at the row's daily
                    // hours. With 250 days, 40 weekly hours and 30 + 5 + 3 + 2 = 40 absent days,
                    // this gives 210 attendance days and 2000 − 40 * 8 = 1680 hours.
                    oRow.Anwesenheitstage = oRow.Anzahl_Arbeitstage - (oRow.Urlaub + oRow.Krankheit + oRow.Schulung + oRow.Sonstige_Abwesenheit);
                    oRow.Anwesenheitsstunden = oRow.Jahresstunden_LEA - (oRow.Urlaub + oRow.Krankheit + oRow.Schulung + oRow.Sonstige_Abwesenheit) * (oRow.Wochenstunden / 5);
                    // Internal/admin and non-billable are percentages of attended hours. For
                    // example, (10 + 5) % of 1680 gives 252 overhead hours, which leaves 1428
                    // billable hours.
                    oRow.Stunden_fuer_Gemeinkosten = oRow.Anwesenheitsstunden * (oRow.Internes_und_Verwaltung + oRow.Nicht_Verrechenbar) / 100;

                    oRow.Verrechenbare_Stunden = oRow.Anwesenheitsstunden - oRow.Stunden_fuer_Gemeinkosten;

                    // Both shares are relative to attended hours, so 252 and 1428 of 1680 give 15
                    // % and 85 %. A row without attendance gets 0 for both.
                    if (oRow.Anwesenheitsstunden != 0)
                    {
                        oRow.GMK_Anteil = oRow.Stunden_fuer_Gemeinkosten / oRow.Anwesenheitsstunden * 100;

                        oRow.Anteil_Verrechenbar_Prozent = oRow.Verrechenbare_Stunden / oRow.Anwesenheitsstunden * 100;
                    }
                    else
                    {
                        oRow.GMK_Anteil = 0;
                        oRow.Anteil_Verrechenbar_Prozent = 0;
                    }

                    // Billable hours against the annual hours, e.g. 1428 of 2000 = 71.4 %; 0 when
                    // there are no annual hours.
                    if (oRow.Jahresstunden_LEA != 0)
                    {
                        oRow.Anteil_Jahresstunden_Prozent = oRow.Verrechenbare_Stunden / oRow.Jahresstunden_LEA * 100;
                    }
                    else
                    {
                        oRow.Anteil_Jahresstunden_Prozent = 0;
                    }

                    // The second day count duplicates the first for display in the personnel cost
                    // view and must stay equal to it.
                    oRow.Anzahl_Arbeitstage_2 = oRow.Anzahl_Arbeitstage;
                    oRow.Brutto_Jahresgehalt = mdJahresgehalt(oRow.Monatsgehalt + oRow.VWL, oRow.Sonderzahlungen, oRow.Planung_Beginn, oRow.Planung_Ende);
                    oRow.AG_Nebenkosten_Prozent = 0;
                    // Employer add-on percent by activity type. Types other than the three listed,
                    // including type 0 after an activity was cleared, use the staff rate.
                    switch (oRow.Taetigkeit_Typ)
                    {
                        case (int)Stundensaetze.Util.eTaetigkeitTypen.ePartner_Geschaeftsfuehrer:
                            oRow.AG_Nebenkosten_Prozent = mdSVChef;
                            break;

                        case (int)Stundensaetze.Util.eTaetigkeitTypen.ePersonal:
                            oRow.AG_Nebenkosten_Prozent = mdSVMA;
                            break;

                        case (int)Stundensaetze.Util.eTaetigkeitTypen.eAushilfen:
                            oRow.AG_Nebenkosten_Prozent = mdLSTAushilfen;
                            break;

                        default:
                            oRow.AG_Nebenkosten_Prozent = mdSVMA;
                            break;
                    }
                    oRow.AG_Nebenkosten_Prozent_Einheit = "%";
                    // Total cost = gross salary * (1 + add-on/100). For example, 38,480 at 20 %
                    // gives 46,176. Of that, 15 % overhead is 6,926.40 and the productive rest is
                    // 39,249.60.
                    oRow.Summe_Personalkosten = oRow.Brutto_Jahresgehalt * (1 + oRow.AG_Nebenkosten_Prozent / 100);
                    oRow.Gemeinkostenanteil_Prozent = oRow.GMK_Anteil;
                    oRow.Gemeinkostenanteil_Euro = oRow.Summe_Personalkosten * oRow.Gemeinkostenanteil_Prozent / 100;
                    oRow.Produktivanteil_Prozent = oRow.Anteil_Verrechenbar_Prozent;
                    oRow.Produktivanteil_Euro = oRow.Summe_Personalkosten - oRow.Gemeinkostenanteil_Euro;
                }
            }

            // Rate part, for the full view and the hourly-rate view. In the personnel-revenue view
            // it does not run, so the rows keep the rates and revenues from the last calculation
            // in one of these views.
            if ((meViewMode == eViewMode.eShowAll) || (meViewMode == eViewMode.eStundenSaetze))
            {
                oRow.Produktivanteil_Personalkosten = oRow.Produktivanteil_Euro;
                oRow.Verrechenbare_Stunden_2 = oRow.Verrechenbare_Stunden;

                // Normally the rate is productive cost per billable hour (39,249.60 / 1428 ≈
                // 27.49). Without a productive share, total cost per attended hour is used
                // instead. Without hours the rate is 0.
                if (oRow.Produktivanteil_Personalkosten == 0)
                {
                    if (oRow.Anwesenheitsstunden != 0)
                    {
                        oRow.Personalkosten_je_Stunde = oRow.Summe_Personalkosten / oRow.Anwesenheitsstunden;
                    }
                    else
                    {
                        oRow.Personalkosten_je_Stunde = 0m;
                    }
                }
                else
                if (oRow.Verrechenbare_Stunden_2 != 0)
                {
                    oRow.Personalkosten_je_Stunde = oRow.Produktivanteil_Personalkosten / oRow.Verrechenbare_Stunden_2;
                }
                else
                {
                    oRow.Personalkosten_je_Stunde = 0m;
                }

                // Overhead costs to spread: planned material costs plus planned total personnel
                // costs, minus the productive personnel cost set from outside through
                // pdSumme_ProduktivAnteilPersonal_Euro.
                decimal koste_fuer_gemeinkosten = mdSachkosten_Gesamt_Plan + mdPersonal_PersonalGesamtkosten_Plan - mdSumme_ProduktivAnteilPersonal_Euro;

                // Surcharge mode spreads the overhead evenly: 300,000 over 10,000 total billable
                // hours is 30 per hour for every employee. Mark-up mode scales it by the
                // employee's hourly cost: 27.49 * 300,000 / 400,000 total productive euros ≈
                // 20.62. A zero total gives 0.
                if (meCalcType_GMK == eCalcType.eZuschlagsCalc)
                {
                    if (mdSummeVerrechenbareStunden != 0)
                    {
                        oRow.GMK_Zuschlag = koste_fuer_gemeinkosten / mdSummeVerrechenbareStunden;
                    }
                    else
                    {
                        oRow.GMK_Zuschlag = 0;
                    }
                }
                else
                {
                    if (mdSummeProduktivAnteil_Euro != 0)
                    {
                        oRow.GMK_Zuschlag = oRow.Personalkosten_je_Stunde * koste_fuer_gemeinkosten / mdSummeProduktivAnteil_Euro;
                    }
                    else
                    {
                        oRow.GMK_Zuschlag = 0;
                    }
                }

                // Cost rate per hour; for example, 27.49 + 20.62 = 48.11 in mark-up mode.
                oRow.Kostensatz_je_Stunde = oRow.Personalkosten_je_Stunde + oRow.GMK_Zuschlag;

                // Planned profit: revenue minus material and total personnel costs; it is negative
                // when the plan shows a loss.
                decimal gewinn_zuschlag_gesamt = mdErloese_Erloese_Steuerberatung_Plan - (mdSachkosten_Gesamt_Plan + mdPersonal_PersonalGesamtkosten_Plan);

                // Surcharge mode gives the profit per total billable hour, the same for everyone.
                // Mark-up mode raises the cost rate by the profit-to-cost ratio; for example,
                // 48.11 * 200,000 / 1,000,000 ≈ 9.62. Zero denominators give 0.
                if (meCalcType_Gewinn == eCalcType.eZuschlagsCalc)
                {
                    if (mdSummeVerrechenbareStunden != 0)
                    {
                        oRow.Gewinn_Zuschlag = gewinn_zuschlag_gesamt / mdSummeVerrechenbareStunden;
                    }
                    else
                    {
                        oRow.Gewinn_Zuschlag = 0;
                    }
                }
                else
                {
                    if (mdSachkosten_Gesamt_Plan + mdPersonal_PersonalGesamtkosten_Plan != 0)
                    {
                        oRow.Gewinn_Zuschlag = oRow.Kostensatz_je_Stunde * gewinn_zuschlag_gesamt / (mdSachkosten_Gesamt_Plan + mdPersonal_PersonalGesamtkosten_Plan);
                    }
                    else
                    {
                        oRow.Gewinn_Zuschlag = 0;
                    }
                }

                oRow.Sollumsatz_je_Stunde = oRow.Kostensatz_je_Stunde + oRow.Gewinn_Zuschlag;

                // Amounts per row are the hourly values times the billable hours; for example,
                // 57.73 * 1428 ≈ 82,438 revenue.
                oRow.Sollumsatz_lt_Kalkulation = oRow.Sollumsatz_je_Stunde * oRow.Verrechenbare_Stunden_2;
                oRow.Verrechenbare_Gesamtkosten = oRow.Kostensatz_je_Stunde * oRow.Verrechenbare_Stunden_2;

                if (mdSummeVerrechenbareStunden != 0)
                {
                    // The planned result is shared out by billable hours. For example, 100,000
                    // over 10,000 hours gives a row with 1428 hours a share of 14,280.
                    oRow.Ergebnisbeitrag = mdZusammenfassung_Betriebsergebnis_Plan / mdSummeVerrechenbareStunden * oRow.Verrechenbare_Stunden_2;
                }
                else
                {
                    oRow.Ergebnisbeitrag = 0;
                }

                // The second revenue and cost columns mirror the first ones for display in the
                // personnel-revenue view.
                oRow.Sollumsatz_lt_Kalkulation_2 = oRow.Sollumsatz_lt_Kalkulation;

                oRow.Personalkosten_Gesamt = oRow.Summe_Personalkosten;

                // Revenue factor: planned revenue per euro of personnel cost, e.g. 82,438 / 46,176
                // ≈ 1.79; 0 for rows without cost.
                if (oRow.Summe_Personalkosten != 0)
                {
                    oRow.Umsatzfaktor_lt_Kalkulation = oRow.Sollumsatz_lt_Kalkulation_2 / oRow.Summe_Personalkosten;
                }
                else
                {
                    oRow.Umsatzfaktor_lt_Kalkulation = 0;
                }

                // Target revenue is the entered factor times personnel cost. A factor of 1, the
                // default from mCheckTaetigkeitenFieldsInRow, gives revenue equal to cost and a
                // contribution of 0.
                oRow.Zielumsatz_nach_Faktor = oRow.Umsatzfaktor_Ziel * oRow.Summe_Personalkosten;

                // Target hourly rate over the row's billable hours; for example, 92,352 / 1428 ≈
                // 64.67. A row without billable hours gets 0.
                if (oRow.Verrechenbare_Stunden_2 != 0)
                {
                    oRow.Ziel_Stundensatz = oRow.Zielumsatz_nach_Faktor / oRow.Verrechenbare_Stunden_2;
                }
                else
                {
                    oRow.Ziel_Stundensatz = 0;
                }

                oRow.DeckungsBeitrag = oRow.Zielumsatz_nach_Faktor - oRow.Personalkosten_Gesamt;
            }
        }

        /// <summary>
        /// Returns the position in the working table, not in the grid. When no employee number
        /// matches, it falls back to position 0.
        /// </summary>
        private int mlGetRowIndexByMaNr(string sMANummer)
        {
            int lResult = 0;

            for (int i = 0; i < moMATaetigkeiten.Rows.Count; i++)
            {
                if (moMATaetigkeiten[i].MitarbeiterNummer.ToString() == sMANummer)
                {
                    lResult = i;
                    break;
                }
            }

            return lResult;
        }

        private void mRefreshRowAndCreateSum()
        {
            // Removes the separator and totals rows, then recalculates only the employee of the
            // first selected node and rebuilds both rows over all employees with the full two-part
            // totals. A node must be selected.
            mDeleteSumNodes(moMATaetigkeiten);
            mRefreshRow(moMATaetigkeiten[mlGetRowIndexByMaNr(lstProperties.Selection[0].GetValue(msCOLUMN_MA_NUMMER).ToString())]);
            mAddSumNode(moMATaetigkeiten, true, true);
        }

        private DateTime mdateGetJahresBeginn(int lJahr)
        {
            return new DateTime(lJahr, 1, 1);
        }

        private DateTime mdateGetJahresEnde(int lJahr)
        {
            return new DateTime(lJahr, 12, 31);
        }

        private void mSetSortOrder(eSortCol eSort)
        {
            string sSort = "";
            // RowType descending puts the totals row (3) first, then the separator (2), employees
            // (1) and hidden rows (0). The chosen column orders rows within each type; for
            // example, the result is 'RowType DESC, MitarbeiterName'.
            string sSumSort = "RowType DESC";

            switch (eSort)
            {
                case eSortCol.eSortByNr:
                    sSort = msCOLUMN_MA_NUMMER;
                    break;
                case eSortCol.eSortByName:
                    sSort = msCOLUMN_MA_NAME;
                    break;
                case eSortCol.eSortByTeam:
                    sSort = msCOLUMN_MA_TEAM;
                    break;
                default:
                    sSort = msCOLUMN_MA_NUMMER;
                    break;
            }

            if (sSort.Length > 0)
            {
                sSumSort = sSumSort + ", " + sSort;
            }

            try
            {
                // The sort is applied to the display copy the grid is bound to; the working table
                // keeps its order.
                moViewDataSet.DefaultView.Sort = sSumSort;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads the two denominators from the first totals row. Without a totals row, the previous
        /// values stay, which on the first calculation are 0.
        /// </summary>
        private void mGetSumValuesForCalculate(KaMonDataSet.Taetigkeiten_MitarbeiterDataTable oMATaetigkeiten)
        {
            foreach (KaMonDataSet.Taetigkeiten_MitarbeiterRow oRow in oMATaetigkeiten)
            {
                if (oRow.RowType == plROW_TYPE_SUMME)
                {
                    mdSummeVerrechenbareStunden = oRow.Verrechenbare_Stunden;
                    mdSummeProduktivAnteil_Euro = oRow.Produktivanteil_Euro;
                    break;
                }
            }
        }

        /// <summary>
        /// Prüft die Felder einer Zeile und setzt fehlende Felder auf Standardwerte
        /// </summary>
        /// <param name="oRow"></param>
        private void mCheckTaetigkeitenFieldsInRow(KaMonDataSet.Taetigkeiten_MitarbeiterRow oRow)
        {
            // Der Zugriff auf nicht existente "Felder" (in SQL: Columns) in XML/Datensätzen erzeugt eine Exception
            // Deshalb muss jede einzelne verwendete Variable überprüft (und ggf. hinzugefügt) werden.

            try
            {
                // Each block reads one column through its typed property, which throws when the
                // value is null, and the catch writes a default. Dates default to the planning
                // period, amounts to 0, and the target factor to 1. This lets rows from older or
                // incomplete files pass through the calculation.
                bool dummy = oRow.BearbeitungKomplett;
            }
            catch
            {
                oRow.BearbeitungKomplett = false;
            }

            try
            {
                string dummy = oRow.Taetigkeit;
            }
            catch
            {
                oRow.Taetigkeit = "";
            }

            try
            {
                DateTime dummy = oRow.Planung_Beginn;
            }
            catch
            {
                oRow.Planung_Beginn = mdatePlanungBeginn;
            }

            try
            {
                DateTime dummy = oRow.Planung_Ende;  
            }
            catch
            {
                oRow.Planung_Ende = mdatePlanungEnde;
            }

            try
            {
                decimal dummy = oRow.Urlaub;
            }
            catch
            {
                oRow.Urlaub = 0;
            }

            try
            {
                decimal dummy = oRow.Krankheit;
            }
            catch
            {
                oRow.Krankheit = 0m;
            }

            try
            {
                decimal dummy = oRow.Schulung;
            }
            catch
            {
                oRow.Schulung = 0m;
            }

            try
            {
                decimal dummy = oRow.Sonstige_Abwesenheit;
            }
            catch
            {
                oRow.Sonstige_Abwesenheit = 0m;
            }

            try
            {
                decimal dummy = oRow.Wochenstunden;
            }
            catch
            {
                oRow.Wochenstunden = 0m;
            }

            try
            {
                decimal dummy = oRow.Internes_und_Verwaltung;
            }
            catch
            {
                oRow.Internes_und_Verwaltung = 0m;
            }

            try
            {
                decimal dummy = oRow.Nicht_Verrechenbar;
            }
            catch
            {
                oRow.Nicht_Verrechenbar = 0m;
            }

            try
            {
                decimal dummy = oRow.Monatsgehalt;
            }
            catch
            {
                oRow.Monatsgehalt = 0m;
            }

            try
            {
                decimal dummy = oRow.Produktivanteil_Personalkosten;
            }
            catch
            {
                oRow.Produktivanteil_Personalkosten = 0m;
            }

            try
            {
                decimal dummy = oRow.VWL;
            }
            catch
            {
                oRow.VWL = 0m;
            }

            try
            {
                decimal dummy = oRow.GMK_Zuschlag;
            }
            catch
            {
                oRow.GMK_Zuschlag = 0m;
            }

            try
            {
                decimal dummy = oRow.Gewinn_Zuschlag;
            }
            catch
            {
                oRow.Gewinn_Zuschlag = 0m;
            }

            try
            {
                decimal dummy = oRow.Sonderzahlungen;
            }
            catch
            {
                oRow.Sonderzahlungen = 0m;
            }

            try
            {
                decimal dummy = oRow.Verrechenbare_Stunden_2;
            }
            catch
            {
                oRow.Verrechenbare_Stunden_2 = 0m;
            }

            try
            {
                int dummy = oRow.Taetigkeit_Typ;
            }
            catch
            {
                oRow.Taetigkeit_Typ = 2;
            }

            try
            {
                decimal dummy = oRow.Umsatzfaktor_Ziel;
            }
            catch
            {
                oRow.Umsatzfaktor_Ziel = 1;
            }

            // Berechnete Felder, die in die Summenzeile einfließen

            try
            {
                string dummy = oRow.Taetigkeit;
            }
            catch
            {
                oRow.Taetigkeit = "";
            }

            try
            {
                decimal dummy = oRow.Brutto_Jahresgehalt;
            }
            catch
            {
                oRow.Brutto_Jahresgehalt = 0;
            }

            try
            {
                decimal dummy = oRow.Sollumsatz_lt_Kalkulation;
            }
            catch
            {
                oRow.Sollumsatz_lt_Kalkulation = 0;
            }

            try
            {
                decimal dummy = oRow.Sollumsatz_lt_Kalkulation_2;
            }
            catch
            {
                oRow.Sollumsatz_lt_Kalkulation_2 = 0;
            }

            try
            {
                decimal dummy = oRow.Verrechenbare_Gesamtkosten;
            }
            catch
            {
                oRow.Verrechenbare_Gesamtkosten = 0;
            }

            try
            {
                decimal dummy = oRow.Ergebnisbeitrag;
            }
            catch
            {
                oRow.Ergebnisbeitrag = 0;
            }

            try
            {
                decimal dummy = oRow.Personalkosten_Gesamt;
            }
            catch
            {
                oRow.Personalkosten_Gesamt = 0;
            }

            try
            {
                decimal dummy = oRow.Zielumsatz_nach_Faktor;
            }
            catch
            {
                oRow.Zielumsatz_nach_Faktor = 0;
            }

            try
            {
                decimal dummy = oRow.Summe_Personalkosten;
            }
            catch
            {
                oRow.Summe_Personalkosten = 0;
            }

            try
            {
                decimal dummy = oRow.Gemeinkostenanteil_Euro;
            }
            catch
            {
                oRow.Gemeinkostenanteil_Euro = 0;
            }

            try
            {
                decimal dummy = oRow.Produktivanteil_Euro;
            }
            catch
            {
                oRow.Produktivanteil_Euro = 0;
            }
        }

        /// <summary>
        /// Prüft die Felder aller Zeilen
        /// </summary>
        /// <param name="oMATaetigkeiten"></param>
        private void mCheckTaetigkeitenFields(KaMonDataSet.Taetigkeiten_MitarbeiterDataTable oMATaetigkeiten)
        {
            foreach (KaMonDataSet.Taetigkeiten_MitarbeiterRow oRow in oMATaetigkeiten)
            {
                mCheckTaetigkeitenFieldsInRow(oRow);
            }
        }

        /// <summary>
        /// Überträgt die Zeilen in die Anzeige-Tabelle und bindet diese an die Liste; 
        /// fehlt in der Anwesenheits-Ansicht einem Mitarbeiter das Team, wird bTeamFehler gesetzt
        /// </summary>
        /// <param name="oMATaetigkeiten"></param>
        /// <param name="bTeamFehler"></param>
        private void mShowViewDataSet(KaMonDataSet.Taetigkeiten_MitarbeiterDataTable oMATaetigkeiten, ref bool bTeamFehler)
        {
            // Cleared and refilled on each call. Each column value is copied, so edits in the grid
            // do not reach the working table by themselves; lstProperties_CellValueChanged writes
            // them back.
            moViewDataSet.Rows.Clear();

            foreach (KaMonDataSet.Taetigkeiten_MitarbeiterRow oRow in oMATaetigkeiten)
            {
                object[] oWerte = new object[oMATaetigkeiten.Columns.Count];
                for (int lSpalte = 0; lSpalte < oMATaetigkeiten.Columns.Count; lSpalte++)
                {
                    oWerte[lSpalte] = oRow.ItemArray[lSpalte];
                }

                moViewDataSet.LoadDataRow(oWerte, false);

                // A missing team is marked only in the attendance view and only in the display
                // copy. The asterisk refers to the hint text that mShowListe shows when
                // bTeamFehler is set.
                if ((oRow.Team.Length == 0) && (oRow.RowType == plROW_TYPE_NORMAL) && (meViewMode == eViewMode.eAnwesenheit))
                {
                    moViewDataSet[moViewDataSet.Rows.Count - 1].Team = "nicht zugeordnet *";
                    bTeamFehler = true;
                }
            }

            // Old nodes and the old binding are cleared before the refilled copy is bound, and the
            // list reloads from the copy's default view.
            if (lstProperties.Nodes.Count > 0)
            {
                lstProperties.Nodes.Clear();
                lstProperties.DataSource = null;
                lstProperties.RefreshDataSource();
            }

            lstProperties.DataSource = moViewDataSet.DefaultView;
            lstProperties.RefreshDataSource();
        }

        /// <summary>
        /// Berechnet (optional) die Werte neu und zeigt die Liste an; beim ersten Anzeigen werden auch Spalten, Formate und Bearbeitbarkeit gesetzt
        /// </summary>
        /// <param name="oMATaetigkeiten"></param>
        /// <param name="oTaetigkeiten"></param>
        /// <param name="bSetGridProps"></param>
        /// <param name="bCalcTable"></param>
        private void mShowListe(KaMonDataSet.Taetigkeiten_MitarbeiterDataTable oMATaetigkeiten, KaMonDataSet.Taetigkeiten_ListeDataTable oTaetigkeiten, bool bSetGridProps, bool bCalcTable)
        {
            bool bTeamFehler = false;
            KaMonBasics oBase = new KaMonBasics();

            Cursor.Current = Cursors.WaitCursor;

            // Nothing is shown without a table or before mLoad has run; only the wait cursor is
            // set and reset.
            if ((oMATaetigkeiten != null) && mbDatasetIsLoaded)
            {
                // Spalten-Eigenschaften nur setzen, solange die Liste noch leer ist
                if (bSetGridProps)
                {
                    bSetGridProps = (lstProperties.Nodes.Count == 0);
                }

                // Recalculation needs both the extended view and bCalcTable; otherwise the stored
                // values are shown unchanged.
                if (mbViewExtended && bCalcTable)
                {
                    if ((meViewMode == eViewMode.eShowAll) || (meViewMode == eViewMode.eStundenSaetze) || (meViewMode == eViewMode.ePersonalUmsaetze))
                    {
                        // The hourly surcharges in mRefreshRow divide by the total billable hours
                        // and the total productive share that were last stored from the totals
                        // row. They have to be read here, before mDeleteSumNodes removes that row.
                        mGetSumValuesForCalculate(oMATaetigkeiten);
                    }

                    // The first pass builds the totals (mAddSumNode stores them), the second one
                    // prices every row with these totals instead of those of the previous calculation.
                    for (int lDurchlauf = 1; lDurchlauf <= 2; lDurchlauf++)
                    {
                        mDeleteSumNodes(oMATaetigkeiten);

                        foreach (KaMonDataSet.Taetigkeiten_MitarbeiterRow oRow in oMATaetigkeiten)
                        {
                            // Missing fields are filled before each row is calculated, because the
                            // typed getters used in mRefreshRow and gAddNode throw on null values.
                            mCheckTaetigkeitenFieldsInRow(oRow);
                            mRefreshRow(oRow);
                        }

                        // An empty table gets no separator or totals row.
                        if (oMATaetigkeiten.Rows.Count > 0)
                        {
                            mAddSumNode(oMATaetigkeiten, true, true);
                        }
                    }
                }

                // Full setup of columns, formats and editability runs only when the list had no
                // nodes; otherwise the else branch below only re-binds the data.
                if (bSetGridProps)
                {
                    mShowViewDataSet(oMATaetigkeiten, ref bTeamFehler);

                    lblTeamHinweis.Visible = bTeamFehler;
                    if (bTeamFehler)
                    {
                        lblTeamHinweis.Text = "*) Bitte pflegen Sie die Teamzuordnung im Mitarbeiterstammblatt.";
                    }
                    else
                    {
                        // Without the team hint, the list takes the label's space: the control
                        // height minus the list's top, less a bottom margin equal to its left
                        // offset.
                        lstProperties.Height = Height - lstProperties.Top - lstProperties.Left;
                    }

                    // The first setup always starts sorted by employee number, matching the reset
                    // item of the sort box.
                    mSetSortOrder(eSortCol.eSortByNr);
                    lstProperties.RefreshDataSource();
                    lstProperties.PopulateColumns();

                    // Columns are created from the bound table. The technical ones (parent,
                    // complete flag, activity id and type, row type) are then passed to
                    // gHideColumns.
                    oBase.gHideColumns(lstProperties, new string[] { msCOLUMN_ID_PARENT, msCOLUMN_MA_KOMPLETT, msCOLUMN_ID_TAETIGKEIT, msCOLUMN_MA_TAETIGKEIT_TYPE, msCOLUMN_ROWTYPE });

                    //===================
                    // Überschriften rechtsbündig
                    //===================
                    DevExpress.Utils.HorzAlignment eRechts = DevExpress.Utils.HorzAlignment.Far;
                    KaMonBasicsColAlignment[] oAlignments =
                    {
                        new KaMonBasicsColAlignment(msCOLUMN_MA_NUMMER, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_PLANUNG_BEGINN, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_PLANUNG_ENDE, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_ANZAHL_ARBEITSTAGE, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_WOCHENSTUNDEN, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_JAHRESSTUNDEN_LEA, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_JAHRESSTUNDEN_VBE, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_URLAUB, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_KRANKHEIT, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_SCHULUNG, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_SONSTIGE_ABWESENHEIT, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_ANWESENHEITSSTUNDEN, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_INTERN_VERWALTG, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_NICHT_VERRECHENBAR, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_STD_FUER_GEMEINKOSTEN, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_GMK_ANTEIL, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_STD_VERRECHENBAR, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_ANTEIL_VERRECHENBAR_PROZENT, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_ANTEIL_JAHRESSTD_PROZENT, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_MONATSGEHALT, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_VWL, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_SONDERZAHLUNGEN, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_ANZAHL_ARBEITSTAGE_2, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_BRUTTO_JAHRESGEHALT, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_AG_NEBENKOSTEN_PROZENT, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_SUMME_PERSONALKOSTEN, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_GEMEINKOSTEN_PROZENT, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_GEMEINKOSTEN_EURO, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_PRODUKTIVANTEIL_PROZENT, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_PRODUKTIVANTEIL_EURO, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_PRODUKTIVANTEIL_PERSONALKOSTEN, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_VERRECHENBARE_STUNDEN_2, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_PERSONALKOSTEN_JE_STUNDE, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_GMK_ZUSCHLAG, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_KOSTENSATZ_JE_STUNDE, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_GEWINN_ZUSCHLAG, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_SOLLUMSATZ_JE_STUNDE, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_SOLLUMSATZ_LT_KALKULATION, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_VERRECHENBARE_GESAMTKOSTEN, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_ERGEBNISBEITRAG, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_SOLLUMSATZ_LT_KALKULATION_2, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_UMSATZFAKTOR_LT_KALKULATION, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_PERSONALKOSTEN_GESAMT, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_UMSATZFAKTOR_ZIEL, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_ZIELUMSATZ_NACH_FAKTOR, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_ZIEL_STUNDENSATZ, eRechts),
                        new KaMonBasicsColAlignment(msCOLUMN_MA_DECKUNGSBEITRAG, eRechts)
                    };
                    oBase.gSetHeaderAlignments(lstProperties, oAlignments);
                    oBase.gSetHeaderBold(lstProperties);

                    lstProperties.OptionsMenu.EnableColumnMenu = false;

                    // Formats, read-only lists and per-view column sets are applied only in the
                    // extended view; the plain view uses the shorter lists in the else branch.
                    if (mbViewExtended)
                    {
                        //===================
                        // Formate
                        //===================
                        oBase.gSetFormatString(lstProperties, DevExpress.Utils.FormatType.Numeric, "#,##0", new string[] { msCOLUMN_MA_ANZAHL_ARBEITSTAGE, msCOLUMN_MA_ANZAHL_ARBEITSTAGE_2 });
                        oBase.gSetFormatString(lstProperties, DevExpress.Utils.FormatType.Numeric, "#,##0 Tage", new string[] { msCOLUMN_MA_URLAUB, msCOLUMN_MA_KRANKHEIT, msCOLUMN_MA_SCHULUNG, msCOLUMN_MA_SONSTIGE_ABWESENHEIT });
                        oBase.gSetFormatString(lstProperties, DevExpress.Utils.FormatType.Numeric, "#,##0.0 Std.", new string[] { msCOLUMN_MA_WOCHENSTUNDEN });
                        oBase.gSetFormatString(lstProperties, DevExpress.Utils.FormatType.Numeric, "#,##0 Std.", new string[] { msCOLUMN_MA_JAHRESSTUNDEN_LEA, msCOLUMN_MA_ANWESENHEITSSTUNDEN, msCOLUMN_MA_STD_FUER_GEMEINKOSTEN, msCOLUMN_MA_STD_VERRECHENBAR, msCOLUMN_MA_VERRECHENBARE_STUNDEN_2 });
                        oBase.gSetFormatString(lstProperties, DevExpress.Utils.FormatType.Numeric, "#,##0.0", new string[] { msCOLUMN_MA_AG_NEBENKOSTEN_PROZENT });
                        oBase.gSetFormatString(lstProperties, DevExpress.Utils.FormatType.Numeric, "#,##0.0 \\%", new string[] { msCOLUMN_MA_ANTEIL_JAHRESSTD_PROZENT, msCOLUMN_MA_ANTEIL_VERRECHENBAR_PROZENT, msCOLUMN_MA_ANTEIL_JAHRESSTD_PROZENT, msCOLUMN_MA_INTERN_VERWALTG, msCOLUMN_MA_NICHT_VERRECHENBAR, msCOLUMN_MA_GMK_ANTEIL, msCOLUMN_MA_ANTEIL_VERRECHENBAR_PROZENT, msCOLUMN_MA_ANTEIL_JAHRESSTD_PROZENT, msCOLUMN_MA_GEMEINKOSTEN_PROZENT, msCOLUMN_MA_PRODUKTIVANTEIL_PROZENT });
                        oBase.gSetFormatString(lstProperties, DevExpress.Utils.FormatType.Numeric, "#,##0.00", new string[] { msCOLUMN_MA_JAHRESSTUNDEN_VBE, msCOLUMN_MA_UMSATZFAKTOR_LT_KALKULATION, msCOLUMN_MA_UMSATZFAKTOR_ZIEL });
                        oBase.gSetFormatString(lstProperties, DevExpress.Utils.FormatType.Numeric, "#,##0 €", new string[] { msCOLUMN_MA_VWL, msCOLUMN_MA_MONATSGEHALT, msCOLUMN_MA_SONDERZAHLUNGEN, msCOLUMN_MA_BRUTTO_JAHRESGEHALT, msCOLUMN_MA_SUMME_PERSONALKOSTEN, msCOLUMN_MA_GEMEINKOSTEN_EURO, msCOLUMN_MA_PRODUKTIVANTEIL_EURO, msCOLUMN_MA_PRODUKTIVANTEIL_PERSONALKOSTEN, msCOLUMN_MA_SOLLUMSATZ_LT_KALKULATION, msCOLUMN_MA_VERRECHENBARE_GESAMTKOSTEN, msCOLUMN_MA_ERGEBNISBEITRAG, msCOLUMN_MA_SOLLUMSATZ_LT_KALKULATION_2, msCOLUMN_MA_PERSONALKOSTEN_GESAMT, msCOLUMN_MA_ZIELUMSATZ_NACH_FAKTOR, msCOLUMN_MA_DECKUNGSBEITRAG });
                        oBase.gSetFormatString(lstProperties, DevExpress.Utils.FormatType.Numeric, "#,##0.00 €", new string[] { msCOLUMN_MA_PERSONALKOSTEN_JE_STUNDE, msCOLUMN_MA_GMK_ZUSCHLAG, msCOLUMN_MA_KOSTENSATZ_JE_STUNDE, msCOLUMN_MA_GEWINN_ZUSCHLAG, msCOLUMN_MA_SOLLUMSATZ_JE_STUNDE, msCOLUMN_MA_ZIEL_STUNDENSATZ });

                        //===================
                        // Nicht bearbeitbare Spalten
                        //===================
                        oBase.gSetAllowEdit(lstProperties, false, new string[]
                        {
                            msCOLUMN_MA_NUMMER, msCOLUMN_MA_NAME, msCOLUMN_MA_TEAM, msCOLUMN_MA_TAETIGKEIT,
                            msCOLUMN_MA_PLANUNG_BEGINN, msCOLUMN_MA_PLANUNG_ENDE, msCOLUMN_MA_ANZAHL_ARBEITSTAGE,
                            msCOLUMN_MA_JAHRESSTUNDEN_LEA, msCOLUMN_MA_JAHRESSTUNDEN_VBE, msCOLUMN_MA_URLAUB,
                            msCOLUMN_MA_WOCHENSTUNDEN, msCOLUMN_MA_ANWESENHEITSSTUNDEN, msCOLUMN_MA_STD_FUER_GEMEINKOSTEN,
                            msCOLUMN_MA_GMK_ANTEIL, msCOLUMN_MA_STD_VERRECHENBAR, msCOLUMN_MA_ANTEIL_VERRECHENBAR_PROZENT,
                            msCOLUMN_MA_ANTEIL_JAHRESSTD_PROZENT, msCOLUMN_MA_ANZAHL_ARBEITSTAGE_2, msCOLUMN_MA_BRUTTO_JAHRESGEHALT,
                            msCOLUMN_MA_AG_NEBENKOSTEN_PROZENT, msCOLUMN_MA_AG_NEBENKOSTEN_PROZENT_EINHEIT, msCOLUMN_MA_SUMME_PERSONALKOSTEN,
                            msCOLUMN_MA_GEMEINKOSTEN_PROZENT, msCOLUMN_MA_GEMEINKOSTEN_EURO, msCOLUMN_MA_PRODUKTIVANTEIL_PROZENT,
                            msCOLUMN_MA_PRODUKTIVANTEIL_EURO, msCOLUMN_MA_PRODUKTIVANTEIL_PERSONALKOSTEN, msCOLUMN_MA_VERRECHENBARE_STUNDEN_2,
                            msCOLUMN_MA_PERSONALKOSTEN_JE_STUNDE, msCOLUMN_MA_GMK_ZUSCHLAG, msCOLUMN_MA_KOSTENSATZ_JE_STUNDE,
                            msCOLUMN_MA_GEWINN_ZUSCHLAG, msCOLUMN_MA_SOLLUMSATZ_JE_STUNDE, msCOLUMN_MA_SOLLUMSATZ_LT_KALKULATION,
                            msCOLUMN_MA_VERRECHENBARE_GESAMTKOSTEN, msCOLUMN_MA_ERGEBNISBEITRAG, msCOLUMN_MA_SOLLUMSATZ_LT_KALKULATION_2,
                            msCOLUMN_MA_UMSATZFAKTOR_LT_KALKULATION, msCOLUMN_MA_PERSONALKOSTEN_GESAMT, msCOLUMN_MA_ZIELUMSATZ_NACH_FAKTOR,
                            msCOLUMN_MA_ZIEL_STUNDENSATZ, msCOLUMN_MA_DECKUNGSBEITRAG, msCOLUMN_MA_MONATSGEHALT,
                            msCOLUMN_MA_VWL, msCOLUMN_MA_SONDERZAHLUNGEN
                        });

                        //===================
                        // Spalten je Ansicht
                        //===================
                        if (meViewMode != eViewMode.eShowAll)
                        {
                            // Each specific view starts from no columns and shows its own set plus
                            // name and number. The four input views also show the complete flag.
                            // ShowAll keeps every column except the technical ones listed earlier.
                            oBase.gHideAllColumns(lstProperties);

                            if (meViewMode == eViewMode.eGrundDaten)
                            {
                                oBase.gShowColumns(lstProperties, new string[] { msCOLUMN_MA_JAHRESSTUNDEN_LEA, msCOLUMN_MA_JAHRESSTUNDEN_VBE, msCOLUMN_MA_WOCHENSTUNDEN, msCOLUMN_MA_ANZAHL_ARBEITSTAGE, msCOLUMN_MA_TEAM, msCOLUMN_MA_TAETIGKEIT });
                            }

                            if (meViewMode == eViewMode.eAnwesenheit)
                            {
                                oBase.gShowColumns(lstProperties, new string[] { msCOLUMN_MA_ANWESENHEITSTAGE, msCOLUMN_MA_SONSTIGE_ABWESENHEIT, msCOLUMN_MA_SCHULUNG, msCOLUMN_MA_KRANKHEIT, msCOLUMN_MA_URLAUB, msCOLUMN_MA_ANZAHL_ARBEITSTAGE });
                            }

                            if (meViewMode == eViewMode.ePersonalKosten)
                            {
                                oBase.gShowColumns(lstProperties, new string[] { msCOLUMN_MA_PERSONALKOSTEN_JE_STUNDE, msCOLUMN_MA_ANWESENHEITSSTUNDEN, msCOLUMN_MA_SUMME_PERSONALKOSTEN, msCOLUMN_MA_AG_NEBENKOSTEN_PROZENT_EINHEIT, msCOLUMN_MA_AG_NEBENKOSTEN_PROZENT, msCOLUMN_MA_SONDERZAHLUNGEN, msCOLUMN_MA_VWL, msCOLUMN_MA_MONATSGEHALT });
                            }

                            if (meViewMode == eViewMode.eVerrechStd)
                            {
                                oBase.gShowColumns(lstProperties, new string[] { msCOLUMN_MA_ANWESENHEITSSTUNDEN, msCOLUMN_MA_INTERN_VERWALTG, msCOLUMN_MA_NICHT_VERRECHENBAR });
                            }

                            if (meViewMode == eViewMode.eStundenSaetze)
                            {
                                oBase.gShowColumns(lstProperties, new string[] { msCOLUMN_MA_PERSONALKOSTEN_JE_STUNDE, msCOLUMN_MA_GMK_ZUSCHLAG, msCOLUMN_MA_KOSTENSATZ_JE_STUNDE, msCOLUMN_MA_SOLLUMSATZ_JE_STUNDE });
                            }

                            if (meViewMode == eViewMode.ePersonalUmsaetze)
                            {
                                oBase.gShowColumns(lstProperties, new string[] { msCOLUMN_MA_SOLLUMSATZ_LT_KALKULATION, msCOLUMN_MA_PERSONALKOSTEN_GESAMT, msCOLUMN_MA_UMSATZFAKTOR_LT_KALKULATION, msCOLUMN_MA_UMSATZFAKTOR_ZIEL, msCOLUMN_MA_ZIELUMSATZ_NACH_FAKTOR, msCOLUMN_MA_ZIEL_STUNDENSATZ, msCOLUMN_MA_DECKUNGSBEITRAG });
                            }

                            oBase.gShowColumns(lstProperties, new string[] { msCOLUMN_MA_NAME, msCOLUMN_MA_NUMMER });

                            if ((meViewMode == eViewMode.eGrundDaten) || (meViewMode == eViewMode.eAnwesenheit) || (meViewMode == eViewMode.ePersonalKosten) || (meViewMode == eViewMode.eVerrechStd))
                            {
                                oBase.gShowColumns(lstProperties, new string[] { msCOLUMN_MA_KOMPLETT });
                            }
                        }
                    }
                    else
                    {
                        // Plain view: the planning and calculated columns are passed to
                        // gHideColumns, and only number, name, team and activity are made
                        // read-only.
                        oBase.gHideColumns(lstProperties, new string[]
                        {
                            msCOLUMN_ID_PARENT, msCOLUMN_ID_TAETIGKEIT, msCOLUMN_MA_KOMPLETT, msCOLUMN_MA_TAETIGKEIT_TYPE,
                            msCOLUMN_MA_PLANUNG_BEGINN, msCOLUMN_MA_PLANUNG_ENDE, msCOLUMN_MA_ANZAHL_ARBEITSTAGE,
                            msCOLUMN_MA_WOCHENSTUNDEN, msCOLUMN_MA_JAHRESSTUNDEN_LEA, msCOLUMN_MA_JAHRESSTUNDEN_VBE,
                            msCOLUMN_MA_URLAUB, msCOLUMN_MA_KRANKHEIT, msCOLUMN_MA_SCHULUNG, msCOLUMN_MA_SONSTIGE_ABWESENHEIT,
                            msCOLUMN_MA_ANWESENHEITSSTUNDEN, msCOLUMN_MA_INTERN_VERWALTG, msCOLUMN_MA_NICHT_VERRECHENBAR,
                            msCOLUMN_MA_STD_FUER_GEMEINKOSTEN, msCOLUMN_MA_GMK_ANTEIL, msCOLUMN_MA_STD_VERRECHENBAR,
                            msCOLUMN_MA_ANTEIL_VERRECHENBAR_PROZENT, msCOLUMN_MA_ANTEIL_JAHRESSTD_PROZENT, msCOLUMN_MA_MONATSGEHALT,
                            msCOLUMN_MA_VWL, msCOLUMN_MA_SONDERZAHLUNGEN, msCOLUMN_MA_ANZAHL_ARBEITSTAGE_2,
                            msCOLUMN_MA_BRUTTO_JAHRESGEHALT, msCOLUMN_MA_AG_NEBENKOSTEN_PROZENT, msCOLUMN_MA_AG_NEBENKOSTEN_PROZENT_EINHEIT,
                            msCOLUMN_MA_SUMME_PERSONALKOSTEN, msCOLUMN_MA_GEMEINKOSTEN_PROZENT, msCOLUMN_MA_GEMEINKOSTEN_EURO,
                            msCOLUMN_MA_PRODUKTIVANTEIL_PROZENT, msCOLUMN_MA_PRODUKTIVANTEIL_EURO, msCOLUMN_MA_PRODUKTIVANTEIL_PERSONALKOSTEN,
                            msCOLUMN_MA_VERRECHENBARE_STUNDEN_2, msCOLUMN_MA_PERSONALKOSTEN_JE_STUNDE, msCOLUMN_MA_GMK_ZUSCHLAG,
                            msCOLUMN_MA_KOSTENSATZ_JE_STUNDE, msCOLUMN_MA_GEWINN_ZUSCHLAG, msCOLUMN_MA_SOLLUMSATZ_JE_STUNDE,
                            msCOLUMN_MA_SOLLUMSATZ_LT_KALKULATION, msCOLUMN_MA_VERRECHENBARE_GESAMTKOSTEN, msCOLUMN_MA_ERGEBNISBEITRAG,
                            msCOLUMN_MA_SOLLUMSATZ_LT_KALKULATION_2, msCOLUMN_MA_UMSATZFAKTOR_LT_KALKULATION, msCOLUMN_MA_PERSONALKOSTEN_GESAMT,
                            msCOLUMN_MA_UMSATZFAKTOR_ZIEL, msCOLUMN_MA_ZIELUMSATZ_NACH_FAKTOR, msCOLUMN_MA_ZIEL_STUNDENSATZ,
                            msCOLUMN_MA_DECKUNGSBEITRAG, msCOLUMN_ROWTYPE
                        });
                        oBase.gSetAllowEdit(lstProperties, false, new string[] { msCOLUMN_MA_NUMMER, msCOLUMN_MA_NAME, msCOLUMN_MA_TEAM, msCOLUMN_MA_TAETIGKEIT });
                    }
                }
                else
                {
                    // Re-bind only; columns, formats and editability stay as set by the first
                    // setup.
                    mShowViewDataSet(oMATaetigkeiten, ref bTeamFehler);
                }

                // Sorting by column header is disabled, so the order comes only from mSetSortOrder
                // with the totals row on top.
                oBase.gSetAllowSort(lstProperties, false);
                lstProperties.BestFitColumns();
                // The complete-flag column must exist in the list, even when it is not shown.
                lstProperties.Columns[msCOLUMN_MA_KOMPLETT].Width = 100;
            }

            Cursor.Current = Cursors.Default;
        }

        private void mResetTaetigkeit(KaMonDataSet.Taetigkeiten_MitarbeiterRow oMATaetigkeitRow)
        {
            // Clears the activity. Type 0 falls to the default staff rate in mRefreshRow.
            oMATaetigkeitRow.idTaetigkeit = 0;
            oMATaetigkeitRow.Taetigkeit = "";
            oMATaetigkeitRow.Taetigkeit_Typ = 0;
        }
        private void mSetMaTaetigkeitenDefaults(KaMonDataSet.Taetigkeiten_MitarbeiterRow oMATaetigkeitRow, KaMonDataSet.MitarbeiterstundensaetzeRow oStdsatzRow)
        {
            // Clamps the planning period to the employee's stay: an entry after the year start
            // moves the start, and an exit before the year end moves the end. Vacation days,
            // weekly hours and team are always taken from the master sheet, over values from the
            // saved file.
            if (oStdsatzRow.Eintritt <= mdatePlanungBeginn)
            {
                oMATaetigkeitRow.Planung_Beginn = mdatePlanungBeginn;
            }
            else
            {
                oMATaetigkeitRow.Planung_Beginn = oStdsatzRow.Eintritt;
            }

            if (oStdsatzRow.Austritt >= mdatePlanungEnde)
            {
                oMATaetigkeitRow.Planung_Ende = mdatePlanungEnde;
            }
            else
            {
                oMATaetigkeitRow.Planung_Ende = oStdsatzRow.Austritt;
            }
            oMATaetigkeitRow.Urlaub = oStdsatzRow.Urlaubstage;
            oMATaetigkeitRow.Wochenstunden = oStdsatzRow.Wochenstunden;
            oMATaetigkeitRow.Team = oStdsatzRow.Team;
        }

        /// <summary>
        /// Lädt die Mitarbeiterstundensätze (Stammblatt), die Tätigkeiten und (optional) die Datei ma_taetigkeiten.xml 
        /// und gleicht die Mitarbeiter mit dem Stammblatt ab
        /// </summary>
        private void mLoad(KaMonDataSet.Taetigkeiten_MitarbeiterDataTable oMATaetigkeiten, bool bLoadMATaetigkeiten, bool bShowListe)
        {
            //=========
            // PARAMS
            //=========
            bool bStdOk = true; // Mitarbeiterstundensätze geladen
            // Success flags of the three loads. A failed load skips only the steps that depend on
            // it; no error is reported.
            bool bTatOk = true; // Tätigkeiten geladen
            bool bMatOk = true; // ma_taetigkeiten.xml geladen

            //===================
            // Stundensätze laden
            //===================
            KaMonDataSet.MitarbeiterstundensaetzeDataTable moStundensaetze = new KaMonDataSet.MitarbeiterstundensaetzeDataTable();
            // The table is marked loaded before any read, so mShowListe also runs when the files
            // could not be read.
            mbDatasetIsLoaded = true;

            try
            {
                moStundensaetze.Clear();
                moStundensaetze.ReadXml(msXMLFile("Mitarbeiterstundensaetze.xml"));
                moStundensaetze.DefaultView.Sort = "Bezeichnung";
            }
            catch
            {
                bStdOk = false;
            }

            // lädt die vom Programm bereitgestellten Tätigkeiten
            bTatOk = XMLConnect.gbLoadTaetigkeiten(msDBFullMame, moTaetigkeiten, msPlanungName, mlJahr, mb10it, mlKanzID);

            // Reading the saved file and matching with the master sheet happen only when gRefresh
            // had to create the table.
            if (bLoadMATaetigkeiten)
            {
                // XML-Datei einlesen

                try
                {
                    oMATaetigkeiten.Clear();
                    oMATaetigkeiten.ReadXml(msXMLFile("ma_taetigkeiten.xml"));
                }
                catch
                {
                    bMatOk = false;
                }

                // All rows read from the file start as employee rows. The matching below may mark
                // some of them hidden.
                foreach (KaMonDataSet.Taetigkeiten_MitarbeiterRow oRow in oMATaetigkeiten)
                {
                    oRow.RowType = plROW_TYPE_NORMAL;
                }

                if (bMatOk)
                {
                    // Das Tätigkeiten-Feld "umwandeln" (da in älteren Versionen der Name (statt ID) der Tätigkeit gespeichert wurde)
                    if (bTatOk)
                    {
                        foreach (KaMonDataSet.Taetigkeiten_MitarbeiterRow oMATaetigkeitRow in oMATaetigkeiten)
                        {
                            // Rows are matched by stored activity id. A found id refreshes name
                            // and type; an id that is unknown or 0 clears the activity.
                            if (oMATaetigkeitRow.idTaetigkeit != 0)
                            {
                                bool bFound = false;
                                foreach (KaMonDataSet.Taetigkeiten_ListeRow oTaetigkeitRow in moTaetigkeiten)
                                {
                                    if (oMATaetigkeitRow.idTaetigkeit == oTaetigkeitRow.Id)
                                    {
                                        oMATaetigkeitRow.Taetigkeit = oTaetigkeitRow.Bezeichnung;
                                        oMATaetigkeitRow.Taetigkeit_Typ = oTaetigkeitRow.Typ;
                                        bFound = true;
                                        break;
                                    }
                                }
                                if (!bFound)
                                {
                                    mResetTaetigkeit(oMATaetigkeitRow);
                                }
                            }
                            else
                            {
                                mResetTaetigkeit(oMATaetigkeitRow);
                            }
                        }
                    }
                }

                // Mitarbeiter mit dem Stammblatt abgleichen bzw. fehlende Mitarbeiter hinzufügen
                if (bStdOk)
                {
                    // For each employee of the master sheet, an existing row is updated if the
                    // stay overlaps the planning year, and marked hidden otherwise. An employee
                    // without a row gets a new one. Rows of employees who are not in the master
                    // sheet keep the employee type set above.
                    foreach (KaMonDataSet.MitarbeiterstundensaetzeRow oStdsatzRow in moStundensaetze)
                    {
                        bool bFound = false;

                        foreach (KaMonDataSet.Taetigkeiten_MitarbeiterRow oMATaetigkeitRow in oMATaetigkeiten)
                        {
                            if (oMATaetigkeitRow.MitarbeiterNummer == oStdsatzRow.Nummer)
                            {
                                // Overlap test: the exit is on or after the year start, and the
                                // entry is on or before the year end.
                                if ((oStdsatzRow.Austritt >= mdatePlanungBeginn) && (oStdsatzRow.Eintritt <= mdatePlanungEnde))
                                {
                                    if (oMATaetigkeitRow.MitarbeiterName != oStdsatzRow.Bezeichnung)
                                    {
                                        // The name from the master sheet replaces the saved one,
                                        // so renames in the master sheet appear in the list.
                                        oMATaetigkeitRow.MitarbeiterName = oStdsatzRow.Bezeichnung; // um ggf. Änderungen im Stammblatt mit zu übernehmen.
                                    }

                                    mSetMaTaetigkeitenDefaults(oMATaetigkeitRow, oStdsatzRow);
                                    oMATaetigkeitRow.RowType = plROW_TYPE_NORMAL;
                                }
                                else
                                {
                                    oMATaetigkeitRow.RowType = plROW_TYPE_HIDDEN;
                                }
                                bFound = true;
                                break;
                            }
                        }
                        if (!bFound)
                        {
                            //============================
                            // Neuen Mitarbeiter anlegen
                            //============================
                            object[] oBasis = { -1, -1, false, oStdsatzRow.Nummer, oStdsatzRow.Bezeichnung };

                            oMATaetigkeiten.LoadDataRow(oBasis, false);

                            mSetMaTaetigkeitenDefaults(oMATaetigkeiten[oMATaetigkeiten.Rows.Count - 1], oStdsatzRow);
                            oMATaetigkeiten[oMATaetigkeiten.Rows.Count - 1].RowType = plROW_TYPE_NORMAL;
                        }
                    }
                }
            }

            //===================
            // Liste anzeigen
            //===================
            if (bShowListe)
            {
                // The first display always sets up columns and recalculates.
                mShowListe(oMATaetigkeiten, moTaetigkeiten, true, true);
            }
        }

        private void mSaveTaetigkeiten()
        {
            // In the extended view, the separator and totals rows are removed before writing, so
            // the file holds only employee rows, including hidden ones. They are rebuilt
            // afterwards with the full two-part totals.
            if (mbViewExtended)
            {
                mDeleteSumNodes(moMATaetigkeiten);
            }
            // Writes to the same file name that mLoad reads on the first gRefresh.
            moMATaetigkeiten.WriteXml(msXMLFile("ma_taetigkeiten.xml"));

            if (mbViewExtended)
            {
                mAddSumNode(moMATaetigkeiten, true, true);
            }
        }

        private bool mbSummenNode(TreeListNode oNode)
        {
            // Compares the displayed text of the RowType column with the type number as a string.
            // This works while that column is part of the list, even when it is not shown.
            return oNode.GetDisplayText(msCOLUMN_ROWTYPE) == plROW_TYPE_SUMME.ToString();
        }

        private bool mbHiddenNode(TreeListNode oNode)
        {
            return oNode.GetDisplayText(msCOLUMN_ROWTYPE) == plROW_TYPE_HIDDEN.ToString();
        }

        private void KaMonMATaetigkeiten_Load(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// Übernimmt einen in der Liste geänderten Wert in die Zeile des Mitarbeiters, berechnet die Zeile und die Summenzeile neu 
        /// (außer bei "Bearbeitung komplett") und löst DataChanged aus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstProperties_CellValueChanged(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
        {
            // Finds the working-table row by employee number (first match) and takes over the new
            // value. Only the five editable fields are handled; edits in other columns change
            // nothing in the working table.
            int lMANr = Convert.ToInt32(e.Node.GetValue(msCOLUMN_MA_NUMMER));
            string sColName = e.Column.Name;

            foreach (KaMonDataSet.Taetigkeiten_MitarbeiterRow row in moMATaetigkeiten)
            {
                if (row.MitarbeiterNummer == lMANr)
                {
                    switch (e.Column.FieldName)
                    {
                        case msCOLUMN_MA_KOMPLETT:
                            {
                                row.BearbeitungKomplett = Convert.ToBoolean(e.Value);
                            }
                            break;
                        // Only name and id are set here. The type is filled by mRefreshRow, which
                        // resolves the activity again by name.
                        case msCOLUMN_MA_TAETIGKEIT:
                            {
                                string sTaetigkeit = e.Value.ToString();
                                CTaetigkeitReturnProps oResult2 = mGetTaetigkeitProperties(sTaetigkeit);
                                row.Taetigkeit = oResult2.psBezeichnung;
                                row.idTaetigkeit = oResult2.plID;
                            }
                            break;
                        case msCOLUMN_MA_INTERN_VERWALTG:
                            {
                                row.Internes_und_Verwaltung = Convert.ToDecimal(e.Value);
                            }
                            break;
                        case msCOLUMN_MA_NICHT_VERRECHENBAR:
                            {
                                row.Nicht_Verrechenbar = Convert.ToDecimal(e.Value);
                            }
                            break;
                        case msCOLUMN_MA_UMSATZFAKTOR_ZIEL:
                            {
                                row.Umsatzfaktor_Ziel = Convert.ToDecimal(e.Value);
                            }
                            break;
                    }
                    break;
                }
            }
            // Only the complete flag is excluded from recalculation, since no formula reads it.
            // DataChanged is raised in every case.
            if (sColName != lstProperties.Columns[msCOLUMN_MA_KOMPLETT].Name)
            {
                mRefreshRowAndCreateSum();
            }

            if (DataChanged != null)
            {
                DataChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Stellt die Summenzeile fett dar und blendet versteckte Zeilen aus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstProperties_NodeCellStyle(object sender, DevExpress.XtraTreeList.GetCustomNodeCellStyleEventArgs e)
        {
            // Runs for each cell as it is drawn. The totals row is drawn bold, and hidden rows are
            // switched invisible here rather than filtered out of the data.
            if (mbSummenNode(e.Node))
            {
                e.Appearance.Font = new Font(e.Appearance.Font.Name, e.Appearance.Font.Size, FontStyle.Bold);
            }

            if (mbHiddenNode(e.Node))
            {
                e.Node.Visible = false;
            }
        }

        private void lstProperties_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Blocks editing of the totals row; this relies on a node being selected.
            if (mbSummenNode(lstProperties.Selection[0]))
            {
                e.Cancel = true;
            }
        }
        private void lstProperties_DoubleClick(object sender, EventArgs e)
        {
            mEditSelectedMA();
        }

        private void mEditSelectedMA()
        {
            KaMonDataSet.Taetigkeiten_MitarbeiterRow oRow = null;
            // Only employee rows open the dialog; totals, separator and hidden rows are ignored.
            if (lstProperties.Selection[0].GetDisplayText(msCOLUMN_ROWTYPE) == plROW_TYPE_NORMAL.ToString())
            {
                int lMANr = Convert.ToInt32(lstProperties.Selection[0].GetDisplayText(msCOLUMN_MA_NUMMER));

                //==========
                // Methoden
                //==========
                PersonalPlanungStammblatt moStammblaetter = new PersonalPlanungStammblatt();

                //=============
                // Innerhalb
                //============= 
                // sucht die Zeile des jeweiligen MA
                foreach (KaMonDataSet.Taetigkeiten_MitarbeiterRow row in moMATaetigkeiten)
                {
                    if (row.MitarbeiterNummer == lMANr)
                    {
                        oRow = row;
                        break;
                    }
                }

                //==================
                // Mitarbeiter finden
                //===================
                if (oRow != null)
                {
                    //============================                                
                    // Stammblatt mit den Werten des Mitarbeiters und der Kanzlei befüllen
                    //============================

                    moStammblaetter.pbCanceled = true;

                    // The dialog receives the row's values and the office rates. pbCanceled is set
                    // to true beforehand, so the row is written back only when the dialog clears
                    // that flag and also reports changed data.
                    moStammblaetter.poTaetigkeiten = moTaetigkeiten;
                    moStammblaetter.psNummer = oRow.MitarbeiterNummer.ToString();
                    moStammblaetter.psName = oRow.MitarbeiterName;
                    moStammblaetter.psTeam = oRow.Team;
                    moStammblaetter.pdAbwesenheitUrlaub = oRow.Urlaub;
                    moStammblaetter.plBundesLand = mlBundesland;
                    moStammblaetter.pdSVChef = mdSVChef;
                    moStammblaetter.pdSVMA = mdSVMA;
                    moStammblaetter.pdLSTAushilfen = mdLSTAushilfen;
                    moStammblaetter.pdStundenKanzleiGesamt = mdJahresStundenLEA;
                    moStammblaetter.pbMAComplete = oRow.BearbeitungKomplett;
                    moStammblaetter.psTaetigkeit = oRow.Taetigkeit;
                    moStammblaetter.pdMonatsGehalt = oRow.Monatsgehalt;
                    moStammblaetter.pdVWL = oRow.VWL;
                    moStammblaetter.pdSonderZahlung = oRow.Sonderzahlungen;
                    moStammblaetter.pdWochenStunden = oRow.Wochenstunden;
                    moStammblaetter.pdAbwesenheitKrankheit = oRow.Krankheit;
                    moStammblaetter.pdAbwesenheitSchulung = oRow.Schulung;
                    moStammblaetter.pdAbwesenheitSonstiges = oRow.Sonstige_Abwesenheit;
                    moStammblaetter.gSetPlanungsZeitraum(oRow.Planung_Beginn, oRow.Planung_Ende);

                    // gCalculate runs before the dialog is shown, so the dialog opens with
                    // computed values.
                    moStammblaetter.gCalculate();
                    moStammblaetter.ShowDialog();


                    if (!moStammblaetter.pbCanceled)
                    {
                        if (moStammblaetter.pbDataChanged)
                        {

                            // Only these nine fields are taken back; team, name, vacation days and
                            // period stay as they are. The activity comes back as text and is
                            // resolved to id and type by mRefreshRow in the views where that
                            // method recalculates.
                            oRow.BearbeitungKomplett = moStammblaetter.pbMAComplete;
                            oRow.Taetigkeit = moStammblaetter.psTaetigkeit;
                            oRow.Monatsgehalt = moStammblaetter.pdMonatsGehalt;
                            oRow.VWL = moStammblaetter.pdVWL;
                            oRow.Sonderzahlungen = moStammblaetter.pdSonderZahlung;
                            oRow.Wochenstunden = moStammblaetter.pdWochenStunden;
                            oRow.Krankheit = moStammblaetter.pdAbwesenheitKrankheit;
                            oRow.Schulung = moStammblaetter.pdAbwesenheitSchulung;
                            oRow.Sonstige_Abwesenheit = moStammblaetter.pdAbwesenheitSonstiges;

                            mRefreshRowAndCreateSum();


                            if (DataChanged != null)
                            {
                                DataChanged(this, new EventArgs());
                            }
                        }
                    }
                }
            }
        }
        private void lstProperties_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // Employee rows raise SelectionChanged with the number converted to a 16-bit integer,
            // so numbers must fit that range. Any other row type raises SummeSelected.
            if (lstProperties.Selection.Count > 0)
            {
                if (lstProperties.Selection[0].GetDisplayText(msCOLUMN_ROWTYPE) == plROW_TYPE_NORMAL.ToString())
                {
                    if (SelectionChanged != null)
                    {
                        SelectionChanged(this, new SelectionChangedEventArgs(Convert.ToInt16(lstProperties.Selection[0].GetDisplayText(msCOLUMN_MA_NUMMER))));
                    }
                }
                else
                {
                    // Zeile mit der Summe resp. Zeile ohne Mitarbeiter-Relevanz...
                    if (SummeSelected != null)
                    {
                        SummeSelected(this, new EventArgs());
                    }
                }
            }
        }

        /// <summary>
        /// Ändert die Sortierung der Liste (Nummer, Name oder Team)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemComboBox2_SelectedValueChanged(object sender, EventArgs e)
        {
            // Index 2 exists only in the views where mInitSortBox adds the team item.
            switch (((DevExpress.XtraEditors.ComboBoxEdit)sender).SelectedIndex)
            {
                case 0:
                    mSetSortOrder(eSortCol.eSortByNr);
                    break;
                case 1:
                    mSetSortOrder(eSortCol.eSortByName);
                    break;
                case 2:
                    mSetSortOrder(eSortCol.eSortByTeam);
                    break;
            }
        }

        /// <summary>
        /// Unknown texts map to mark-up, as in the index helpers below. These four functions
        /// convert between the box text, the index 0 or 1, and the enum.
        /// </summary>
        private eCalcType meGetCalcTypeByCboBoxValue(string sValue)
        {
            switch (sValue)
            {
                case "Zuschlagskalkulation":
                    return eCalcType.eZuschlagsCalc;
                case "Aufschlagskalkulation":
                    return eCalcType.eAufschlagsCalc;
            }
            return eCalcType.eAufschlagsCalc;
        }
        private eCalcType meGetCalcBoxValueByIndex(long lIndex)
        {
            switch (lIndex)
            {
                case 0:
                    return eCalcType.eZuschlagsCalc;
                case 1:
                    return eCalcType.eAufschlagsCalc;
            }
            return eCalcType.eAufschlagsCalc;
        }
        private long mlGetCalcIndexByCboBoxValue(string sValue)
        {
            switch (sValue)
            {
                case "Zuschlagskalkulation":
                    return 0;
                case "Aufschlagskalkulation":
                    return 1;
            }
            return 1;
        }
        private string msGetCalcBoxValueByIndex(long lIndex)
        {
            switch (lIndex)
            {
                case 0:
                    return "Zuschlagskalkulation";
                case 1:
                    return "Aufschlagskalkulation";
            }
            return "Aufschlagskalkulation";
        }

        /// <summary>
        /// Meldet eine geänderte Kalkulationsart für den Gemeinkostenzuschlag (CalcTypeChanged)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemComboBox1_SelectedValueChanged(object sender, EventArgs e)
        {
            // Only reports the new kind with eNotSet for the profit kind. meCalcType_GMK is not
            // changed here; a listener sets it, for example through peKalkType_GMK, and triggers a
            // recalculation.
            if (CalcTypeChanged != null)
            {
                CalcTypeChanged(this, new CalcTypeChangedEventArgs(meGetCalcTypeByCboBoxValue(((DevExpress.XtraEditors.ComboBoxEdit)sender).SelectedItem.ToString()), eCalcType.eNotSet));
            }
        }

        /// <summary>
        /// Meldet eine geänderte Kalkulationsart für den Gewinnzuschlag (CalcTypeChanged)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemComboBox3_SelectedValueChanged(object sender, EventArgs e)
        {
            // Only reports the new profit kind with eNotSet for the overhead kind.
            // meCalcType_Gewinn stays unchanged until a listener sets it.
            if (CalcTypeChanged != null)
            {
                CalcTypeChanged(this, new CalcTypeChangedEventArgs(eCalcType.eNotSet, meGetCalcTypeByCboBoxValue(((DevExpress.XtraEditors.ComboBoxEdit)sender).SelectedItem.ToString())));
            }
        }

        private void cboCalcArtGMK_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }
    }
}
