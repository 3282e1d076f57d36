/*
 * Keeps one firm's annual staff plan in memory and derives firm-wide hourly rates, overhead shares
 * and break-even figures from it. Employee objects live in a dictionary keyed by employee number
 * and enter it only when their entry and exit years enclose the plan year. Most aggregates scan
 * the plannable subset from paoGetMAs(true) and combine it with totals from the summary comparison
 * object. Data is read through XMLConnect: gLoadBasicSettings sets the plan year, state and
 * calculation method, and gbLoadErgebnisPlanung and gbLoadPersonalPlanung then read figures and
 * employees for that year. Callers can switch on pbWerte_Puffern and the overhead-rate flags
 * around a batch of reads, so the batch shares one computation. The remaining methods build
 * DataTables for monthly hours, costs and hourly rates, fill DevExpress combo boxes and, in test
 * mode, check monthly sums against the annual values.
 */
using Dorrinex.Business.Beratung.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
    /// <summary>
    /// Employee objects get this instance as poParent in moAddSTMMA, and the five comparison
    /// objects get it in initVJVergleich, so each of them holds a reference back to this plan.
    /// </summary>
    public class KaMonStdSatzCalcBO
    {
        /// <summary>
        /// Plan name that mlID was fetched for; plID compares it with psNamePlanung and fetches the
        /// ID again when the two differ.
        /// </summary>
        private string msNamePlanungOnLoadID = "";
        /// <summary>
        /// Cached plan ID; 0 means it has not been fetched yet, which makes the next plID read
        /// query XMLConnect.
        /// </summary>
        private long mlID = 0L;
        /// <summary>
        /// Name of the current plan. gbLoadPersonalPlanung sets it to the data name it loads, and
        /// any change makes the next plID read fetch a new ID.
        /// </summary>
        public string psNamePlanung = "";
        /// <summary>
        /// Gate for CheckMtlData, which returns at once while this is false; init sets it from the
        /// constructor argument, and the three-argument constructor passes false.
        /// </summary>
        public bool pbTestModeEnabled = false;
        public bool pbWochenstundenDetailsInDB = true;
        public bool pbWochenstundenDetailsInDBRead = false;
        /// <summary>
        /// These three display flags are read from the settings row, each in its own try block, so
        /// a missing column keeps the current value; when no settings can be read they are left as
        /// they are.
        /// </summary>
        public bool pbZeigeIstUmsatzVJ = false;
        public bool pbZeigeIstKostenVJ = false;
        public bool pbZeigeIstUmsatzFaktorVJ = false;
        /// <summary>
        /// Read from settings in its own try block; gLoadDemoData resets it to false, while the
        /// branch for unreadable settings leaves it unchanged.
        /// </summary>
        public bool pbZielumsatzDirektEingegeben = false;
        public bool pbKonsolidiert = false;
        private bool mbInKonsolidierung = false;
        public bool pbInKonsolidierung
        {
            get
            {
                return mbInKonsolidierung;
            }
            set
            {
                mbInKonsolidierung = value;
            }
        }
        /// <summary>
        /// True after gLoadDemoData and false at the start of gLoadBasicSettings; plKanzID passes
        /// it to XMLConnect.glGetKanzNr when it resolves a missing firm ID.
        /// </summary>
        public bool pbDemoData = false;
        /// <summary>
        /// File name, 10it flag and firm ID come from the constructor through init; gSet10itMode
        /// can later switch the flag on and change the firm ID, while nothing here changes the file
        /// name afterwards.
        /// </summary>
        private string msDBFileName = "";
        private bool mb10it = false;
        private long mlKanzID = 0L;
        /// <summary>
        /// The ID is fetched from XMLConnect with the file name, the 10it flag, the mlKanzID field,
        /// the plan name and the plan year. Only an ID of 0 or a changed plan name triggers a new
        /// fetch, so changing the plan year alone keeps the ID of the old year. The mlKanzID field
        /// is passed instead of plKanzID, so a firm ID that has not been resolved yet goes in as 0.
        /// </summary>
        public long plID
        {
            get
            {
                if (this.mlID == 0L || this.msNamePlanungOnLoadID != this.psNamePlanung)
                {
                    this.mlID = XMLConnect.glPlanungGetID(this.msDBFileName, this.mb10it, this.mlKanzID, this.psNamePlanung, this.plKP01_103_Planjahr);
                    this.msNamePlanungOnLoadID = this.psNamePlanung;
                }
                return this.mlID;
            }
        }
        public bool pb10it
        {
            get
            {
                return this.mb10it;
            }
        }
        public string psDBFileName
        {
            get
            {
                return this.msDBFileName;
            }
        }
        /// <summary>
        /// A firm ID of 0 is resolved through XMLConnect.glGetKanzNr with the 10it and demo flags.
        /// A non-zero result is kept and never queried again, while a result of 0 leads to another
        /// query on the next read.
        /// </summary>
        public long plKanzID
        {
            get
            {
                if (this.mlKanzID == 0L)
                {
                    this.mlKanzID = XMLConnect.glGetKanzNr(this.mb10it, this.mlKanzID, this.pbDemoData);
                }
                return this.mlKanzID;
            }
        }
        /// <summary>
        /// Every employee of the plan, plannable or not, keyed by plKP11_101_Nummer. Entries are
        /// added only through gAddSTMMA and moAddSTMMA, and both reject employees outside the plan
        /// year. gSortMAList swaps in a new dictionary instance, so a reference taken earlier from
        /// paoGetMAs(false) stops seeing later changes.
        /// </summary>
        private Dictionary<long, KaMonStdSatzCalcSTMManBO> maoSTMMA = new Dictionary<long, KaMonStdSatzCalcSTMManBO>();
        /// <summary>
        /// The five comparison objects are linked back to this plan by initVJVergleich.
        /// gClearKanzleiPlanung replaces four of them with new instances but keeps the summary
        /// object, which supplies personnel costs, material costs, operating result and firm
        /// revenue to the derived properties below.
        /// </summary>
        public VJVergleichValuesUmsatz poVJVergleichValuesUmsatz = new VJVergleichValuesUmsatz();
        public VJVergleichValuesPersKost poVJVergleichValuesPersKost = new VJVergleichValuesPersKost();
        public VJVergleichValuesSachKost poVJVergleichValuesSachKost = new VJVergleichValuesSachKost();
        public VJVergleichValuesAOErgebnis poVJVergleichValuesAOErgebnis = new VJVergleichValuesAOErgebnis();
        public VJVergleichValuesZusammenfassung poVJVergleichValuesZusammenfassung = new VJVergleichValuesZusammenfassung();
        /// <summary>
        /// Display names in the order of eCalcType and plCalcType: index 0 is the markup method and
        /// index 1 the surcharge method.
        /// </summary>
        public string[] pasCALCTYPE = new string[] { "Aufschlagskalkulation", "Zuschlagskalkulation" };
        /// <summary>
        /// gFillUnternVerguetCboBox lists these in this order, so a combo box index matches the
        /// array index.
        /// </summary>
        private string[] masUntVerguetung = new string[] { "Gehalt mit SV", "Gehalt ohne SV", "kalk. Unternehmerlohn" };
        /// <summary>
        /// Sixteen states. psBundesLand indexes this array with plBundesLandIndex, and
        /// gFillBundesLandCboBox adds them in the same order, so the combo box index and
        /// plBundesLandIndex agree.
        /// </summary>
        private string[] masBundeslaender = new string[] { "Baden-Württemberg", "Bayern", "Berlin", "Brandenburg", "Bremen", "Hamburg", "Hessen", "Mecklenburg-Vorpommern", "Niedersachsen", "Nordrhein-Westfalen", "Rheinland-Pfalz", "Saarland", "Sachsen", "Sachsen-Anhalt", "Schleswig-Holstein", "Thüringen" };
        /// <summary>
        /// The print flags are read from the settings row and are all set back to true when
        /// settings cannot be read; only pbPrintMtlAuswertungen is read inside its own try block.
        /// </summary>
        public bool pbPrintDeckblatt = true;
        public bool pbPrintSTM = true;
        public bool pbPrintErgPlanung = true;
        public bool pbPrintPersPlanung = true;
        public bool pbPrintPersPlanungSchenllUebersicht = true;
        public bool pbPrintAuswertung = true;
        public bool pbPrintSimulation = true;
        public bool pbPrintMtlAuswertungen = true;
        /// <summary>
        /// Simulation settings are copied field by field from the settings row. When no settings
        /// can be read, every count and percentage is set to 0.
        /// </summary>
        public SimulationGebuehrenSettings poSimSettings = new SimulationGebuehrenSettings();
        public enum eCalcType
        {
            eCalcTypeAufschlag,
            eCalcTypeZuschlag
        }
        /// <summary>
        /// Starts as surcharge. gLoadBasicSettings switches to markup (plCalcType 0) when no
        /// settings are read, and gLoadDemoData sets surcharge again.
        /// </summary>
        private KaMonStdSatzCalcBO.eCalcType meCalcType = KaMonStdSatzCalcBO.eCalcType.eCalcTypeZuschlag;
        public string psKP01_101_KanzleiNummer = "";
        public string psKP01_102_KanzleiName = "";
        /// <summary>
        /// Starts at the current year when the object is created. Later assignments go through
        /// plKP01_103_Planjahr, which drops employees outside the new year.
        /// </summary>
        private int mlKP01_103_Planjahr = DateTime.Now.Year;
        public DateTime pdtKP01_105_Stand_Vom = DateTime.Now;
        public string psKP01_106_Bemerkung = "";
        public bool pbKP01_107_Planung_Nach_Partnern = true;
        public bool pbKP01_108_Planung_Nach_Teams = true;
        public string psKP01_109_Strasse = "";
        public string psKP01_110_PLZ_Ort = "";
        public bool pb30_104_Details_PersonalNebenKosten = true;
        public bool pb30_106_Details_SachKosten = true;
        public bool pb30_108_Details_AOErgebnis = true;

        internal KaMonDataSet.plan_ma_wochenstundenDataTable poMAWochenStundenGesamt;
        /// <summary>
        /// Number of workdays in the plan year for the selected state; only gReadAnzahlArbeitstage
        /// sets it.
        /// </summary>
        public int plArbeitstage;

        private Dictionary<string, CPlanungSummenProperties> maoMonatlicheWerte;
        private List<CPlanungSummenProperties> maoMonatlicheSummen;
        /// <summary>
        /// Planning status; plKP01_104_Status maps it to 0, 1 or 2 for storage.
        /// </summary>
        public KaMonConstants.eStatusPlanung peKP01_104_Status;
        /// <summary>
        /// Public field that plBundesLandIndex simply wraps, so either one can be written;
        /// psBundesLand and gReadAnzahlArbeitstage both read it.
        /// </summary>
        public int mlBundesLandIndex;
        public decimal pdKP01_204_LEAStunden;
        public decimal pdKP01_202_WochenStunden;
        public int plKP01_203_ArbeitsTage;
        private decimal mdKP01_301_SV_Arbeitgeber_Inhaber;
        private decimal mdKP01_301_SV_Arbeitgeber_Mitarbeiter;
        public decimal pdKP01_302_LST_Aushilfen;
        /// <summary>
        /// Filled on the first call of goGetMKDataMitarbeiterStdSaetze and kept for the lifetime of
        /// this object.
        /// </summary>
        private KaMonDataSet.MitarbeiterstundensaetzeDataTable moKMDataMitarbeiterStdSaetze;
        /// <summary>
        /// Used only when pb30_104_Details_PersonalNebenKosten is false; otherwise
        /// pdKP30_205_Personalkosten_Gesamt reads the personnel cost object instead.
        /// </summary>
        private decimal mdKP30_205_Personalkosten_Gesamt;
        /// <summary>
        /// Last computed overhead rate per hour, and the per-employee buffering request. The rate
        /// is reused only while mbGemeinkosten_StdSatz_Global_Pufferd also says it has been
        /// computed.
        /// </summary>
        private decimal mdGemeinkosten_StdSatz_Puffer;
        private bool mbGemeinkosten_StdSatz_Puffern;
        /// <summary>
        /// Stored results of mSummenBerechnen, valid only while mbSummen_Puffered is true.
        /// </summary>
        private decimal mdSummeAnwesenheitsStd_Puffer;
        private decimal mdSummeKostenGesamt_Jahr_Puffer;
        private decimal mdSummeVerech_Anteil_Stunden_Puffer;
        private decimal mdSummeProduktive_PK_Puffer;
        private decimal mdSummeInternes_Verwaltung_Stunden_Puffer;
        private decimal mdSummeSonstige_nv_Zeiten_Stunden_Puffer;
        private bool mbSummen_Puffered;
        /// <summary>
        /// Value and computed-flag pairs for mdPufferCheck; setting pbWerte_Puffern to false clears
        /// the flag of every pair.
        /// </summary>
        private decimal mdGeplantesBetriebsErgebnis_Puffer;
        private bool mbGeplantesBetriebsErgebnis_Puffered;
        private decimal mdGemeinkostenPlan_Puffer;
        private bool mbGemeinkostenPlan_Puffered;
        private decimal mdSummeProduktive_PK_Gesamt_Puffer;
        private bool mbSummeProduktive_PK_Gesamt_Puffered;
        /// <summary>
        /// Cached plannable subset that paoGetMAs(true) builds while buffering is on; it is set
        /// back to null when buffering is switched off.
        /// </summary>
        private Dictionary<long, KaMonStdSatzCalcSTMManBO> maoMAsPlanbar;
        private bool mbWerte_Puffern;
        /// <summary>
        /// The Pufferd flags record that a value has been computed, and the Puffern flags record
        /// that buffering is wanted. A buffered value is returned only when a computed flag and one
        /// of the buffering requests are both true.
        /// </summary>
        private bool mbGemeinkosten_StdSatz_Global_Pufferd;
        private bool mbGemeinkosten_Aufschlag_Global_Pufferd;
        private bool mbGemeinkosten_StdSatz_Global_Puffern;
        /// <summary>
        /// Planned operating result per billable hour. While
        /// pbKP55_304_Geplantes_Betriebsergebnis_StdSatz_Saved is false, each read of
        /// pdKP55_304_Geplantes_Betriebsergebnis_StdSatz writes it; while that flag is true, it is
        /// returned unchanged.
        /// </summary>
        private decimal mbKP55_304_Geplantes_Betriebsergebnis_StdSatz;
        public bool pbKP55_304_Geplantes_Betriebsergebnis_StdSatz_Saved;
        /// <summary>
        /// Markup percentage from the last recompute of pdKP55_402_Aufschlag_Prozent.
        /// </summary>
        private decimal mdAufschlag_Prozent_Puffer;
        private decimal mdKP55_504_Geplantes_Betriebsergebnis_GewAufschl;
        private bool mbKP55_504_Geplantes_Betriebsergebnis_GewAufschl_Saved;
        public Dictionary<long, CMtlAuswertungenGesamt> MtlAuswertungenPuffer;

        /// <summary>
        /// Test mode stays off with this overload.
        /// </summary>
        public KaMonStdSatzCalcBO(string sDBFileName, bool b10it, long lKanzID)
        {
            this.init(sDBFileName, b10it, lKanzID, false);
        }

        public KaMonStdSatzCalcBO(string sDBFileName, bool b10it, long lKanzID, bool bTestModeEnabled)
        {
            this.init(sDBFileName, b10it, lKanzID, bTestModeEnabled);
        }

        /// <summary>
        /// Created empty on the first read; assigning null makes the next read create a new empty
        /// dictionary.
        /// </summary>
        public Dictionary<string, CPlanungSummenProperties> paoMonatlicheWerte
        {
            get
            {
                if (this.maoMonatlicheWerte == null)
                {
                    this.maoMonatlicheWerte = new Dictionary<string, CPlanungSummenProperties>();
                }
                return this.maoMonatlicheWerte;
            }
            set
            {
                this.maoMonatlicheWerte = value;
            }
        }

        public List<CPlanungSummenProperties> paoMonatlicheSummen
        {
            get
            {
                if (this.maoMonatlicheSummen == null)
                {
                    this.maoMonatlicheSummen = new List<CPlanungSummenProperties>();
                }
                return this.maoMonatlicheSummen;
            }
            set
            {
                this.maoMonatlicheSummen = value;
            }
        }

        /// <summary>
        /// Every assignment, including one that keeps the same value, clears the monthly
        /// evaluations of all employees in the full dictionary, plannable or not, through
        /// gClearMtlAuswertungen(true, true, false).
        /// </summary>
        public KaMonStdSatzCalcBO.eCalcType peCalcType
        {
            get
            {
                return this.meCalcType;
            }
            set
            {
                this.meCalcType = value;
                foreach (KeyValuePair<long, KaMonStdSatzCalcSTMManBO> keyValuePair in this.maoSTMMA)
                {
                    keyValuePair.Value.gClearMtlAuswertungen(true, true, false);
                }
            }
        }

        /// <summary>
        /// Numeric form used by the settings: 0 stands for markup, and any other value, negative
        /// ones included, stands for surcharge. The setter goes through peCalcType, so it also
        /// clears the employees' monthly evaluations.
        /// </summary>
        public long plCalcType
        {
            get
            {
                if (this.peCalcType == KaMonStdSatzCalcBO.eCalcType.eCalcTypeAufschlag)
                {
                    return 0L;
                }
                return 1L;
            }
            set
            {
                if (value == 0L)
                {
                    this.peCalcType = KaMonStdSatzCalcBO.eCalcType.eCalcTypeAufschlag;
                }
                else
                {
                    this.peCalcType = KaMonStdSatzCalcBO.eCalcType.eCalcTypeZuschlag;
                }
            }
        }

        /// <summary>
        /// When the year changes, employees whose entry and exit years no longer enclose the new
        /// year are removed first. The checks use the new year, because the field is assigned
        /// before removal.
        /// </summary>
        public int plKP01_103_Planjahr
        {
            get
            {
                return this.mlKP01_103_Planjahr;
            }
            set
            {
                // An unchanged year skips the scan. Removed employees are not brought back if the
                // year is later set back; only a new load adds them again.
                if (this.mlKP01_103_Planjahr != value)
                {
                    this.mlKP01_103_Planjahr = value;
                    // Keys are collected first and removed in a second loop, because removing from
                    // a Dictionary while enumerating it makes the enumerator throw on its next
                    // step.
                    List<long> alRemove = new List<long>();
                    foreach (KeyValuePair<long, KaMonStdSatzCalcSTMManBO> keyValuePair in this.maoSTMMA)
                    {
                        if (!this.mitarbeiterInPlanJahr(keyValuePair.Value))
                        {
                            alRemove.Add(keyValuePair.Key);
                        }
                    }
                    foreach (long lMANr in alRemove)
                    {
                        this.maoSTMMA.Remove(lMANr);
                    }
                }
                this.mlKP01_103_Planjahr = value;
            }
        }

        /// <summary>
        /// 1 January to 31 December of the plan year; used as the period for XML reads, for the
        /// saved-data check and for the workday count.
        /// </summary>
        public DateTime pdtKP01_103_AWZeitraumBeginn
        {
            get
            {
                return new DateTime(this.plKP01_103_Planjahr, 1, 1);
            }
        }

        public DateTime pdtKP01_103_AWZeitraumEnde
        {
            get
            {
                return new DateTime(this.plKP01_103_Planjahr, 12, 31);
            }
        }

        /// <summary>
        /// Unknown enum values read as 0, and numbers other than 0 to 2 are stored as in progress,
        /// so a bad value from the settings never throws here.
        /// </summary>
        public int plKP01_104_Status
        {
            get
            {
                int result = 0;
                switch (this.peKP01_104_Status)
                {
                    case KaMonConstants.eStatusPlanung.eInBearbeitung:
                        result = 0;
                        break;
                    case KaMonConstants.eStatusPlanung.eEndgueltig:
                        result = 1;
                        break;
                    case KaMonConstants.eStatusPlanung.eVariante:
                        result = 2;
                        break;
                    default:
                        result = 0;
                        break;
                }
                return result;
            }
            set
            {
                switch (value)
                {
                    case 0:
                        this.peKP01_104_Status = KaMonConstants.eStatusPlanung.eInBearbeitung;
                        break;
                    case 1:
                        this.peKP01_104_Status = KaMonConstants.eStatusPlanung.eEndgueltig;
                        break;
                    case 2:
                        this.peKP01_104_Status = KaMonConstants.eStatusPlanung.eVariante;
                        break;
                    default:
                        this.peKP01_104_Status = KaMonConstants.eStatusPlanung.eInBearbeitung;
                        break;
                }
            }
        }

        public int plBundesLandIndex
        {
            get
            {
                return this.mlBundesLandIndex;
            }
            set
            {
                this.mlBundesLandIndex = value;
            }
        }

        public decimal pdKP01_301_SV_Arbeitgeber_Inhaber
        {
            get
            {
                return this.mdKP01_301_SV_Arbeitgeber_Inhaber;
            }
            set
            {
                this.mdKP01_301_SV_Arbeitgeber_Inhaber = value;
            }
        }

        public decimal pdKP01_301_SV_Arbeitgeber_Mitarbeiter
        {
            get
            {
                return this.mdKP01_301_SV_Arbeitgeber_Mitarbeiter;
            }
            set
            {
                this.mdKP01_301_SV_Arbeitgeber_Mitarbeiter = value;
            }
        }

        /// <summary>
        /// With bNurPlanbar false the live dictionary itself is returned, so callers that add or
        /// remove entries change the plan. The filtered dictionary is a new object, but it is
        /// cached and shared while pbWerte_Puffern is on.
        /// </summary>
        public Dictionary<long, KaMonStdSatzCalcSTMManBO> paoGetMAs(bool bNurPlanbar)
        {
            if (bNurPlanbar)
            {
                Dictionary<long, KaMonStdSatzCalcSTMManBO> result = null;
                // The cached subset is used only while buffering is on and a subset has been
                // built. Otherwise every call builds a new dictionary, so each aggregate property
                // scans all employees again.
                if (this.mbWerte_Puffern && this.maoMAsPlanbar != null)
                {
                    result = this.maoMAsPlanbar;
                }
                else
                {
                    result = new Dictionary<long, KaMonStdSatzCalcSTMManBO>();
                    foreach (KeyValuePair<long, KaMonStdSatzCalcSTMManBO> keyValuePair in this.maoSTMMA)
                    {
                        if (keyValuePair.Value.pbIstPlanbar)
                        {
                            result.Add(keyValuePair.Key, keyValuePair.Value);
                        }
                    }
                    // Because caching happens only while buffering is on, the subset reflects
                    // changes to pbIstPlanbar as soon as buffering is off.
                    if (this.mbWerte_Puffern)
                    {
                        this.maoMAsPlanbar = result;
                    }
                }
                return result;
            }
            return this.maoSTMMA;
        }

        /// <summary>
        /// Sums the six per-employee totals over the plannable employees in one pass. While
        /// pbWerte_Puffern is on, the first call stores the sums and later calls return the stored
        /// values, so changes to employee data made during that window are not seen until buffering
        /// is switched off.
        /// </summary>
        private void mSummenBerechnen(ref decimal dSummeAnwesenheitsStd, ref decimal dSummeKostenGesamt_Jahr, ref decimal dSummeVerech_Anteil_Stunden, ref decimal dSummeProduktive_PK, ref decimal dSummeInternes_Verwaltung_Stunden, ref decimal dSummeSonstige_nv_Zeiten_Stunden)
        {
            // Recomputes when buffering is off or when nothing has been stored yet; otherwise the
            // stored sums are handed back without a scan.
            if (!this.mbWerte_Puffern || !this.mbSummen_Puffered)
            {
                dSummeAnwesenheitsStd = 0m;
                dSummeKostenGesamt_Jahr = 0m;
                dSummeVerech_Anteil_Stunden = 0m;
                dSummeProduktive_PK = 0m;
                dSummeInternes_Verwaltung_Stunden = 0m;
                dSummeSonstige_nv_Zeiten_Stunden = 0m;
                foreach (KeyValuePair<long, KaMonStdSatzCalcSTMManBO> keyValuePair in this.paoGetMAs(true))
                {
                    KaMonStdSatzCalcSTMManBO oSTM = keyValuePair.Value;
                    dSummeAnwesenheitsStd += oSTM.pdKP13_206_Anwesenheit_Stunden;
                    dSummeKostenGesamt_Jahr += oSTM.pdKP14_208_KostenGesamt_Jahr;
                    dSummeVerech_Anteil_Stunden += oSTM.pdKP40_111_Verech_Anteil_Stunden;
                    dSummeProduktive_PK += oSTM.pdKP41_110_Produktive_PK;
                    dSummeInternes_Verwaltung_Stunden += oSTM.pdKP45_203_Internes_Verwaltung_Stunden;
                    dSummeSonstige_nv_Zeiten_Stunden += oSTM.pdKP45_204_Sonstige_nv_Zeiten_Stunden;
                }
                if (this.mbWerte_Puffern)
                {
                    this.mdSummeAnwesenheitsStd_Puffer = dSummeAnwesenheitsStd;
                    this.mdSummeKostenGesamt_Jahr_Puffer = dSummeKostenGesamt_Jahr;
                    this.mdSummeVerech_Anteil_Stunden_Puffer = dSummeVerech_Anteil_Stunden;
                    this.mdSummeProduktive_PK_Puffer = dSummeProduktive_PK;
                    this.mdSummeInternes_Verwaltung_Stunden_Puffer = dSummeInternes_Verwaltung_Stunden;
                    this.mdSummeSonstige_nv_Zeiten_Stunden_Puffer = dSummeSonstige_nv_Zeiten_Stunden;
                    this.mbSummen_Puffered = true;
                }
                else
                {
                    // With buffering off the flag stays false, so switching buffering on later
                    // starts with a fresh computation.
                    this.mbSummen_Puffered = false;
                }
                return;
            }
            dSummeAnwesenheitsStd = this.mdSummeAnwesenheitsStd_Puffer;
            dSummeKostenGesamt_Jahr = this.mdSummeKostenGesamt_Jahr_Puffer;
            dSummeVerech_Anteil_Stunden = this.mdSummeVerech_Anteil_Stunden_Puffer;
            dSummeProduktive_PK = this.mdSummeProduktive_PK_Puffer;
            dSummeInternes_Verwaltung_Stunden = this.mdSummeInternes_Verwaltung_Stunden_Puffer;
            dSummeSonstige_nv_Zeiten_Stunden = this.mdSummeSonstige_nv_Zeiten_Stunden_Puffer;
        }

        /// <summary>
        /// Same value as pdKP97_013_AnwesenheitsStd; both come from the attendance sum of
        /// mSummenBerechnen.
        /// </summary>
        public decimal pdKP10_113_Summe_AnwesenheitsStd
        {
            get
            {
                decimal dAnwesenheit = 0m, dKosten = 0m, dVerrech = 0m, dProduktiv = 0m, dIntern = 0m, dSonstige = 0m;
                this.mSummenBerechnen(ref dAnwesenheit, ref dKosten, ref dVerrech, ref dProduktiv, ref dIntern, ref dSonstige);
                return dAnwesenheit;
            }
        }

        /// <summary>
        /// bPartner selects one group: true sums the partners' annual costs and false sums everyone
        /// else, so the two calls together cover every plannable employee. Example: partners 90,000
        /// and staff 250,000 give 340,000 in total.
        /// </summary>
        private decimal mdSummePK(bool bPartner)
        {
            decimal result = 0m;
            foreach (KeyValuePair<long, KaMonStdSatzCalcSTMManBO> keyValuePair in this.paoGetMAs(true))
            {
                if (keyValuePair.Value.pbKP11_109_GF_Partner == bPartner)
                {
                    result += keyValuePair.Value.pdKP14_208_KostenGesamt_Jahr;
                }
            }
            return result;
        }

        /// <summary>
        /// bAllMAs true counts every plannable employee regardless of bPartner. Example: with 1
        /// partner and 10 staff, (false, true) gives 1, (false, false) gives 10, and bAllMAs true
        /// gives 11.
        /// </summary>
        private int mlAnzahlMA(bool bAllMAs, bool bPartner)
        {
            int result = 0;
            foreach (KeyValuePair<long, KaMonStdSatzCalcSTMManBO> keyValuePair in this.paoGetMAs(true))
            {
                if ((keyValuePair.Value.pbKP11_109_GF_Partner == bPartner) || bAllMAs)
                {
                    result++;
                }
            }
            return result;
        }

        /// <summary>
        /// Billable hours of one group, partners or staff, among the plannable employees.
        /// </summary>
        private decimal mdSummeVerrechStd(bool bPartner)
        {
            decimal result = 0m;
            foreach (KeyValuePair<long, KaMonStdSatzCalcSTMManBO> keyValuePair in this.paoGetMAs(true))
            {
                if (keyValuePair.Value.pbKP11_109_GF_Partner == bPartner)
                {
                    result += keyValuePair.Value.pdKP40_111_Verech_Anteil_Stunden;
                }
            }
            return result;
        }

        /// <summary>
        /// VbE of one group among the plannable employees, summed as each employee stores it.
        /// </summary>
        private decimal mdSummeVbE(bool bPartner)
        {
            decimal result = 0m;
            foreach (KeyValuePair<long, KaMonStdSatzCalcSTMManBO> keyValuePair in this.paoGetMAs(true))
            {
                if (keyValuePair.Value.pbKP11_109_GF_Partner == bPartner)
                {
                    result += keyValuePair.Value.pdKP12_107_VBE;
                }
            }
            return result;
        }

        /// <summary>
        /// The rate is weighted by hours: total cost including overhead divided by total billable
        /// hours, not the mean of per-employee rates. Example: 60,000 over 1,200 hours and 40,000
        /// over 800 hours give 100,000 / 2,000 = 50. Without billable hours the result is 0.
        /// </summary>
        private decimal mdSummeKostensatzJeStd(bool bAllMAs, bool bPartner)
        {
            decimal result = 0m;
            decimal dSummeKosten = 0m;
            decimal dSummeStunden = 0m;
            foreach (KeyValuePair<long, KaMonStdSatzCalcSTMManBO> keyValuePair in this.paoGetMAs(true))
            {
                if ((keyValuePair.Value.pbKP11_109_GF_Partner == bPartner) || bAllMAs)
                {
                    dSummeKosten += keyValuePair.Value.pdKP61_110_PK_inkl_GMK;
                    // The flag is set inside the loop so that each employee's
                    // pdKP61_110_PK_inkl_GMK can reuse the firm-wide overhead rate instead of
                    // recomputing it per employee. The flag is reset after the loop.
                    this.pbGemeinkosten_StdSatz_Puffern = true;
                    dSummeStunden += keyValuePair.Value.pdKP40_111_Verech_Anteil_Stunden;
                }
            }
            this.pbGemeinkosten_StdSatz_Puffern = false;
            if (dSummeStunden > 0m)
            {
                result = dSummeKosten / dSummeStunden;
            }
            return result;
        }

        /// <summary>
        /// The argument to paoGetMAs and the bAddieren test together pick one group. With
        /// nurNichtPlanbar false, only plannable employees are scanned and all of them count; with
        /// true, the full list is scanned and only non-plannable employees count.
        /// </summary>
        private void mdSummeTage(bool bPartner, bool nurNichtPlanbar, ref decimal dSummeArbeitsTage, ref decimal dSummeUrlaub, ref decimal dSummeKrankheit, ref decimal dSummeFortBildung, ref decimal dSummeSonstiges, ref decimal dSummeAnwesenheitsTage)
        {
            dSummeArbeitsTage = 0m;
            dSummeUrlaub = 0m;
            dSummeKrankheit = 0m;
            dSummeFortBildung = 0m;
            dSummeSonstiges = 0m;
            dSummeAnwesenheitsTage = 0m;
            foreach (KeyValuePair<long, KaMonStdSatzCalcSTMManBO> keyValuePair in this.paoGetMAs(!nurNichtPlanbar))
            {
                KaMonStdSatzCalcSTMManBO oSTM = keyValuePair.Value;
                if (oSTM.pbKP11_109_GF_Partner == bPartner)
                {
                    bool bAddieren = true;
                    if (nurNichtPlanbar)
                    {
                        bAddieren = !oSTM.pbIstPlanbar;
                    }
                    if (bAddieren)
                    {
                        dSummeArbeitsTage += oSTM.pdKP12_104_Arbeitstage;
                        dSummeUrlaub += oSTM.pdKP13_102_Urlaub_Tage_Anteilig;
                        dSummeKrankheit += oSTM.pdKP13_103_Krankheit_Tage;
                        dSummeFortBildung += oSTM.pdKP13_104_Fortbildung_Tage;
                        dSummeSonstiges += oSTM.pdKP13_105_sonst_Abwesenheit_Tage;
                        dSummeAnwesenheitsTage += oSTM.pdKP13_106_Anwesenheit_Tage;
                    }
                }
            }
        }

        /// <summary>
        /// Unweighted mean of the weekly hours of one group. Example: 40, 30 and 8 hours give 26.
        /// An empty group returns 0.
        /// </summary>
        private decimal mdWochenStdMittel(bool bPartner)
        {
            decimal dSumme = 0m;
            decimal dAnzahl = 0m;
            foreach (KeyValuePair<long, KaMonStdSatzCalcSTMManBO> keyValuePair in this.paoGetMAs(true))
            {
                if (keyValuePair.Value.pbKP11_109_GF_Partner == bPartner)
                {
                    dSumme += keyValuePair.Value.pdKP12_105_WochenStunden;
                    dAnzahl++;
                }
            }
            if (dAnzahl > 0m)
            {
                return dSumme / dAnzahl;
            }
            return 0m;
        }

        /// <summary>
        /// Attendance hours of one group among the plannable employees.
        /// </summary>
        private decimal mdSummeAnwesenheitsStd(bool bPartner)
        {
            decimal result = 0m;
            foreach (KeyValuePair<long, KaMonStdSatzCalcSTMManBO> keyValuePair in this.paoGetMAs(true))
            {
                if (keyValuePair.Value.pbKP11_109_GF_Partner == bPartner)
                {
                    result += keyValuePair.Value.pdKP13_206_Anwesenheit_Stunden;
                }
            }
            return result;
        }

        /// <summary>
        /// Compares only years. Someone leaving on 2 January of the plan year still counts, and
        /// default DateTime values (year 1) count as having left before any plan year.
        /// </summary>
        private bool mitarbeiterInPlanJahr(KaMonStdSatzCalcSTMManBO oSTM)
        {
            if (oSTM.pdtKP12_101_Eintritt.Year <= this.plKP01_103_Planjahr)
            {
                return oSTM.pdtKP12_102_Austritt.Year >= this.plKP01_103_Planjahr;
            }
            return false;
        }

        /// <summary>
        /// Most KP99 properties cover staff who are not partners, KP98 properties cover partners,
        /// and KP97 properties cover all plannable employees; pdKP99_005_Kostensatz_Je_Std_Gesamt
        /// is the exception noted there.
        /// </summary>
        public decimal pdKP99_001_Summe_PK_MA
        {
            get
            {
                return this.mdSummePK(false);
            }
        }

        public decimal pdKP98_001_Summe_PK_GF_Partner
        {
            get
            {
                return this.mdSummePK(true);
            }
        }

        public int plKP99_002_Anzahl_MA
        {
            get
            {
                return this.mlAnzahlMA(false, false);
            }
        }

        public int plKP98_002_Anzahl_GF_Partner
        {
            get
            {
                return this.mlAnzahlMA(false, true);
            }
        }

        public decimal pdKP99_003_VerrechenbareStd_MA
        {
            get
            {
                return this.mdSummeVerrechStd(false);
            }
        }

        public decimal pdKP98_003_VerrechenbareStd_GF_Partner
        {
            get
            {
                return this.mdSummeVerrechStd(true);
            }
        }

        public decimal pdKP99_004_VbE_MA
        {
            get
            {
                return this.mdSummeVbE(false);
            }
        }

        public decimal pdKP98_004_VbE_GF_Partner
        {
            get
            {
                return this.mdSummeVbE(true);
            }
        }

        /// <summary>
        /// Passes bAllMAs true, so partners are included in this hourly cost rate despite the KP99
        /// prefix.
        /// </summary>
        public decimal pdKP99_005_Kostensatz_Je_Std_Gesamt
        {
            get
            {
                return this.mdSummeKostensatzJeStd(true, false);
            }
        }

        /// <summary>
        /// Partners only: bAllMAs is false and bPartner is true.
        /// </summary>
        public decimal pdKP98_005_Kostensatz_Je_Std_GF_Partner
        {
            get
            {
                return this.mdSummeKostensatzJeStd(false, true);
            }
        }

        /// <summary>
        /// Zeroes the outputs and delegates to mdSummeTage, which zeroes them again, so callers may
        /// pass any starting values.
        /// </summary>
        private void getTagesSummen_MA_GF_Partner(bool bPartner, bool nurNichtPlanbar, ref decimal dSummeArbeitsTage, ref decimal dSummeUrlaub, ref decimal dSummeKrankheit, ref decimal dSummeFortBildung, ref decimal dSummeSonstiges, ref decimal dSummeAnwesenheitsTage)
        {
            dSummeArbeitsTage = 0m;
            dSummeUrlaub = 0m;
            dSummeKrankheit = 0m;
            dSummeFortBildung = 0m;
            dSummeSonstiges = 0m;
            dSummeAnwesenheitsTage = 0m;
            this.mdSummeTage(bPartner, nurNichtPlanbar, ref dSummeArbeitsTage, ref dSummeUrlaub, ref dSummeKrankheit, ref dSummeFortBildung, ref dSummeSonstiges, ref dSummeAnwesenheitsTage);
        }

        /// <summary>
        /// Public entry point to the same sums; with nurNichtPlanbar true it returns the sums of
        /// the non-plannable employees of the chosen group.
        /// </summary>
        public void GetTagesSummen_MA_GF_Partner(bool bPartner, bool nurNichtPlanbar, ref decimal dSummeArbeitsTage, ref decimal dSummeUrlaub, ref decimal dSummeKrankheit, ref decimal dSummeFortBildung, ref decimal dSummeSonstiges, ref decimal dSummeAnwesenheitsTage)
        {
            this.getTagesSummen_MA_GF_Partner(bPartner, nurNichtPlanbar, ref dSummeArbeitsTage, ref dSummeUrlaub, ref dSummeKrankheit, ref dSummeFortBildung, ref dSummeSonstiges, ref dSummeAnwesenheitsTage);
        }

        /// <summary>
        /// Each day property runs a full mdSummeTage scan and keeps one of the six sums, so reading
        /// all six for one group scans the employees six times; GetTagesSummen_MA_GF_Partner
        /// returns all six from one scan.
        /// </summary>
        public decimal pdKP99_006_ArbeitsTage_MA
        {
            get
            {
                decimal dArbeitsTage = 0m, dUrlaub = 0m, dKrankheit = 0m, dFortBildung = 0m, dSonstiges = 0m, dAnwesenheit = 0m;
                this.mdSummeTage(false, false, ref dArbeitsTage, ref dUrlaub, ref dKrankheit, ref dFortBildung, ref dSonstiges, ref dAnwesenheit);
                return dArbeitsTage;
            }
        }

        public decimal pdKP98_006_ArbeitsTage_GF_Partner
        {
            get
            {
                decimal dArbeitsTage = 0m, dUrlaub = 0m, dKrankheit = 0m, dFortBildung = 0m, dSonstiges = 0m, dAnwesenheit = 0m;
                this.mdSummeTage(true, false, ref dArbeitsTage, ref dUrlaub, ref dKrankheit, ref dFortBildung, ref dSonstiges, ref dAnwesenheit);
                return dArbeitsTage;
            }
        }

        public decimal pdKP99_007_Abwesenheit_Urlaub_MA
        {
            get
            {
                decimal dArbeitsTage = 0m, dUrlaub = 0m, dKrankheit = 0m, dFortBildung = 0m, dSonstiges = 0m, dAnwesenheit = 0m;
                this.mdSummeTage(false, false, ref dArbeitsTage, ref dUrlaub, ref dKrankheit, ref dFortBildung, ref dSonstiges, ref dAnwesenheit);
                return dUrlaub;
            }
        }

        public decimal pdKP98_007_Abwesenheit_Urlaub_GF_Partner
        {
            get
            {
                decimal dArbeitsTage = 0m, dUrlaub = 0m, dKrankheit = 0m, dFortBildung = 0m, dSonstiges = 0m, dAnwesenheit = 0m;
                this.mdSummeTage(true, false, ref dArbeitsTage, ref dUrlaub, ref dKrankheit, ref dFortBildung, ref dSonstiges, ref dAnwesenheit);
                return dUrlaub;
            }
        }

        public decimal pdKP99_008_Abwesenheit_Krankheit_MA
        {
            get
            {
                decimal dArbeitsTage = 0m, dUrlaub = 0m, dKrankheit = 0m, dFortBildung = 0m, dSonstiges = 0m, dAnwesenheit = 0m;
                this.mdSummeTage(false, false, ref dArbeitsTage, ref dUrlaub, ref dKrankheit, ref dFortBildung, ref dSonstiges, ref dAnwesenheit);
                return dKrankheit;
            }
        }

        public decimal pdKP98_008_Abwesenheit_Krankheit_GF_Partner
        {
            get
            {
                decimal dArbeitsTage = 0m, dUrlaub = 0m, dKrankheit = 0m, dFortBildung = 0m, dSonstiges = 0m, dAnwesenheit = 0m;
                this.mdSummeTage(true, false, ref dArbeitsTage, ref dUrlaub, ref dKrankheit, ref dFortBildung, ref dSonstiges, ref dAnwesenheit);
                return dKrankheit;
            }
        }

        public decimal pdKP99_009_Abwesenheit_Fortbildung_MA
        {
            get
            {
                decimal dArbeitsTage = 0m, dUrlaub = 0m, dKrankheit = 0m, dFortBildung = 0m, dSonstiges = 0m, dAnwesenheit = 0m;
                this.mdSummeTage(false, false, ref dArbeitsTage, ref dUrlaub, ref dKrankheit, ref dFortBildung, ref dSonstiges, ref dAnwesenheit);
                return dFortBildung;
            }
        }

        public decimal pdKP98_009_Abwesenheit_Fortbildung_GF_Partner
        {
            get
            {
                decimal dArbeitsTage = 0m, dUrlaub = 0m, dKrankheit = 0m, dFortBildung = 0m, dSonstiges = 0m, dAnwesenheit = 0m;
                this.mdSummeTage(true, false, ref dArbeitsTage, ref dUrlaub, ref dKrankheit, ref dFortBildung, ref dSonstiges, ref dAnwesenheit);
                return dFortBildung;
            }
        }

        public decimal pdKP99_010_Abwesenheit_Sonstiges_MA
        {
            get
            {
                decimal dArbeitsTage = 0m, dUrlaub = 0m, dKrankheit = 0m, dFortBildung = 0m, dSonstiges = 0m, dAnwesenheit = 0m;
                this.mdSummeTage(false, false, ref dArbeitsTage, ref dUrlaub, ref dKrankheit, ref dFortBildung, ref dSonstiges, ref dAnwesenheit);
                return dSonstiges;
            }
        }

        public decimal pdKP98_010_Abwesenheit_Sonstiges_GF_Partner
        {
            get
            {
                decimal dArbeitsTage = 0m, dUrlaub = 0m, dKrankheit = 0m, dFortBildung = 0m, dSonstiges = 0m, dAnwesenheit = 0m;
                this.mdSummeTage(true, false, ref dArbeitsTage, ref dUrlaub, ref dKrankheit, ref dFortBildung, ref dSonstiges, ref dAnwesenheit);
                return dSonstiges;
            }
        }

        public decimal pdKP99_011_Anwesenheit_MA
        {
            get
            {
                decimal dArbeitsTage = 0m, dUrlaub = 0m, dKrankheit = 0m, dFortBildung = 0m, dSonstiges = 0m, dAnwesenheit = 0m;
                this.mdSummeTage(false, false, ref dArbeitsTage, ref dUrlaub, ref dKrankheit, ref dFortBildung, ref dSonstiges, ref dAnwesenheit);
                return dAnwesenheit;
            }
        }

        public decimal pdKP98_011_Anwesenheit_GF_Partner
        {
            get
            {
                decimal dArbeitsTage = 0m, dUrlaub = 0m, dKrankheit = 0m, dFortBildung = 0m, dSonstiges = 0m, dAnwesenheit = 0m;
                this.mdSummeTage(true, false, ref dArbeitsTage, ref dUrlaub, ref dKrankheit, ref dFortBildung, ref dSonstiges, ref dAnwesenheit);
                return dAnwesenheit;
            }
        }

        public decimal pdKP99_012_WochenStd_MA
        {
            get
            {
                return this.mdWochenStdMittel(false);
            }
        }

        public decimal pdKP98_012_WochenStd_GF_Partner
        {
            get
            {
                return this.mdWochenStdMittel(true);
            }
        }

        public decimal pdKP99_013_AnwesenheitsStd_MA
        {
            get
            {
                return this.mdSummeAnwesenheitsStd(false);
            }
        }

        public decimal pdKP98_013_AnwesenheitsStd_GF_Partner
        {
            get
            {
                return this.mdSummeAnwesenheitsStd(true);
            }
        }

        public decimal pdKP97_013_AnwesenheitsStd
        {
            get
            {
                decimal dAnwesenheit = 0m, dKosten = 0m, dVerrech = 0m, dProduktiv = 0m, dIntern = 0m, dSonstige = 0m;
                this.mSummenBerechnen(ref dAnwesenheit, ref dKosten, ref dVerrech, ref dProduktiv, ref dIntern, ref dSonstige);
                return dAnwesenheit;
            }
        }

        /// <summary>
        /// Annual cost per attendance hour for staff. Example: 250,000 over 10,000 hours gives 25;
        /// no attendance hours gives 0. The attendance sum is computed twice, once for the test and
        /// once for the division.
        /// </summary>
        public decimal pdKP99_014_PK_je_Std_MA
        {
            get
            {
                if (this.pdKP99_013_AnwesenheitsStd_MA > 0m)
                {
                    return this.pdKP99_001_Summe_PK_MA / this.pdKP99_013_AnwesenheitsStd_MA;
                }
                return 0m;
            }
        }

        public decimal pdKP98_014_PK_je_Std_GF_Partner
        {
            get
            {
                if (this.pdKP98_013_AnwesenheitsStd_GF_Partner > 0m)
                {
                    return this.pdKP98_001_Summe_PK_GF_Partner / this.pdKP98_013_AnwesenheitsStd_GF_Partner;
                }
                return 0m;
            }
        }

        /// <summary>
        /// Passes the internal administration hours and the total attendance hours to gdProzent.
        /// The total comes from a second mSummenBerechnen call through
        /// pdKP10_113_Summe_AnwesenheitsStd, which rescans all employees when buffering is off.
        /// </summary>
        public decimal pdKP97_015_Internes_Verwaltung
        {
            get
            {
                decimal dAnwesenheit = 0m, dKosten = 0m, dVerrech = 0m, dProduktiv = 0m, dIntern = 0m, dSonstige = 0m;
                this.mSummenBerechnen(ref dAnwesenheit, ref dKosten, ref dVerrech, ref dProduktiv, ref dIntern, ref dSonstige);
                return KanMonStaticBasics.gdProzent(dIntern, this.pdKP10_113_Summe_AnwesenheitsStd);
            }
        }

        public decimal pdKP97_016_Sonstiges
        {
            get
            {
                decimal dAnwesenheit = 0m, dKosten = 0m, dVerrech = 0m, dProduktiv = 0m, dIntern = 0m, dSonstige = 0m;
                this.mSummenBerechnen(ref dAnwesenheit, ref dKosten, ref dVerrech, ref dProduktiv, ref dIntern, ref dSonstige);
                return KanMonStaticBasics.gdProzent(dSonstige, this.pdKP10_113_Summe_AnwesenheitsStd);
            }
        }

        public decimal pdKP97_017_VerrechenbareStd
        {
            get
            {
                decimal dAnwesenheit = 0m, dKosten = 0m, dVerrech = 0m, dProduktiv = 0m, dIntern = 0m, dSonstige = 0m;
                this.mSummenBerechnen(ref dAnwesenheit, ref dKosten, ref dVerrech, ref dProduktiv, ref dIntern, ref dSonstige);
                return dVerrech;
            }
        }

        /// <summary>
        /// Computed inline as billable hours over attendance hours times 100. Example: 9,000 of
        /// 12,000 hours gives 75. Without buffering, the attendance sum is computed twice and the
        /// billable sum once, each with a full scan.
        /// </summary>
        public decimal pdKK97_018_VerrechenbarProzent
        {
            get
            {
                if (this.pdKP97_013_AnwesenheitsStd > 0m)
                {
                    return this.pdKP97_017_VerrechenbareStd / this.pdKP97_013_AnwesenheitsStd * 100m;
                }
                return 0m;
            }
        }

        /// <summary>
        /// Returns the summed annual total cost of all plannable employees from mSummenBerechnen.
        /// </summary>
        public decimal pdKP97_019_KostenVerrechenbar
        {
            get
            {
                decimal dAnwesenheit = 0m, dKosten = 0m, dVerrech = 0m, dProduktiv = 0m, dIntern = 0m, dSonstige = 0m;
                this.mSummenBerechnen(ref dAnwesenheit, ref dKosten, ref dVerrech, ref dProduktiv, ref dIntern, ref dSonstige);
                return dKosten;
            }
        }

        /// <summary>
        /// Annual cost per attendance hour across all plannable employees; 0 without attendance
        /// hours.
        /// </summary>
        public decimal pdKP97_020_PK_Je_Std
        {
            get
            {
                if (this.pdKP97_013_AnwesenheitsStd > 0m)
                {
                    return this.pdKP97_019_KostenVerrechenbar / this.pdKP97_013_AnwesenheitsStd;
                }
                return 0m;
            }
        }

        public decimal pdKP97_021_PK_Produktiv
        {
            get
            {
                decimal dAnwesenheit = 0m, dKosten = 0m, dVerrech = 0m, dProduktiv = 0m, dIntern = 0m, dSonstige = 0m;
                this.mSummenBerechnen(ref dAnwesenheit, ref dKosten, ref dVerrech, ref dProduktiv, ref dIntern, ref dSonstige);
                return dProduktiv;
            }
        }

        /// <summary>
        /// Unweighted mean of the employees' overhead markup percentages, so each employee counts
        /// once whatever its hours. No plannable employees gives 0, and the per-employee buffering
        /// flag is reset afterwards in either case.
        /// </summary>
        public decimal pdKP97_023_GMK_Aufschlag_Prozent_Mittel
        {
            get
            {
                decimal dSumme = 0m;
                decimal dAnzahl = 0m;
                foreach (KeyValuePair<long, KaMonStdSatzCalcSTMManBO> keyValuePair in this.paoGetMAs(true))
                {
                    dSumme += keyValuePair.Value.pdKP50_107_GMK_Aufschlag_Prozent;
                    dAnzahl++;
                    this.pbGemeinkosten_StdSatz_Puffern = true;
                }
                this.pbGemeinkosten_StdSatz_Puffern = false;
                if (dAnzahl > 0m)
                {
                    return dSumme / dAnzahl;
                }
                return 0m;
            }
        }

        /// <summary>
        /// Productive cost rate times the mean markup percentage, divided by 100. Example: 35 per
        /// hour and a mean of 40 percent give 14 per hour.
        /// </summary>
        public decimal pdKP97_024_GMK_Zuschlag_Mittel
        {
            get
            {
                return this.pdKP55_301_Produktive_PK_StdSatz * this.pdKP97_023_GMK_Aufschlag_Prozent_Mittel / 100m;
            }
        }

        /// <summary>
        /// Unweighted mean of the employees' profit markup percentages; 0 without plannable
        /// employees.
        /// </summary>
        public decimal pdKP97_026_Gewinnaufschlag_Mittel
        {
            get
            {
                decimal dSumme = 0m;
                decimal dAnzahl = 0m;
                foreach (KeyValuePair<long, KaMonStdSatzCalcSTMManBO> keyValuePair in this.paoGetMAs(true))
                {
                    dSumme += keyValuePair.Value.pdKP50_110_Gewinnaufschlag_Prozent;
                    this.mbKP55_504_Geplantes_Betriebsergebnis_GewAufschl_Saved = true;
                    dAnzahl++;
                }
                this.mbKP55_504_Geplantes_Betriebsergebnis_GewAufschl_Saved = false;
                if (dAnzahl > 0m)
                {
                    return dSumme / dAnzahl;
                }
                return 0m;
            }
        }

        /// <summary>
        /// Weighted by hours: total target revenue divided by total billable hours. Example:
        /// 200,000 over 2,000 hours and 100,000 over 1,000 hours give 300,000 / 3,000 = 100.
        /// Without billable hours the result is 0.
        /// </summary>
        private decimal mdSummeZielstundensatz(bool bAllMAs, bool bPartner)
        {
            decimal dSummeUmsatz = 0m;
            decimal dSummeStunden = 0m;
            decimal result = 0m;
            foreach (KeyValuePair<long, KaMonStdSatzCalcSTMManBO> keyValuePair in this.paoGetMAs(true))
            {
                if ((keyValuePair.Value.pbKP11_109_GF_Partner == bPartner) || bAllMAs)
                {
                    dSummeUmsatz += keyValuePair.Value.pdKP60_110_Zielumsatz;
                    dSummeStunden += keyValuePair.Value.pdKP40_111_Verech_Anteil_Stunden;
                }
            }
            if (dSummeStunden > 0m)
            {
                result = dSummeUmsatz / dSummeStunden;
            }
            return result;
        }

        public decimal pdKP97_028_Zielstundensatz_Gesamt
        {
            get
            {
                return this.mdSummeZielstundensatz(true, false);
            }
        }

        public decimal pdKP98_028_Zielstundensatz_GF_Partner
        {
            get
            {
                return this.mdSummeZielstundensatz(false, true);
            }
        }

        /// <summary>
        /// Target revenue summed over all plannable employees when bAllMAs is true, or over one
        /// group otherwise.
        /// </summary>
        private decimal mdSummeZielUmsatz(bool bAllMAs, bool bPartner)
        {
            decimal result = 0m;
            foreach (KeyValuePair<long, KaMonStdSatzCalcSTMManBO> keyValuePair in this.paoGetMAs(true))
            {
                if ((keyValuePair.Value.pbKP11_109_GF_Partner == bPartner) || bAllMAs)
                {
                    result += keyValuePair.Value.pdKP60_110_Zielumsatz;
                }
            }
            return result;
        }

        public decimal pdKP97_029_Zielumsatz_Gesamt
        {
            get
            {
                return this.mdSummeZielUmsatz(true, false);
            }
        }

        public decimal pdKP98_029_Zielumsatz_GF_Partner
        {
            get
            {
                return this.mdSummeZielUmsatz(false, true);
            }
        }

        /// <summary>
        /// With the personnel detail flag on, the value comes from the personnel cost object's
        /// pdKP32_107_PersonalNebenKosten, and whatever the setter stored is ignored until the flag
        /// is switched off.
        /// </summary>
        public decimal pdKP30_205_Personalkosten_Gesamt
        {
            get
            {
                if (this.pb30_104_Details_PersonalNebenKosten)
                {
                    return this.poVJVergleichValuesPersKost.pdKP32_107_PersonalNebenKosten;
                }
                return this.mdKP30_205_Personalkosten_Gesamt;
            }
            set
            {
                this.mdKP30_205_Personalkosten_Gesamt = value;
            }
        }

        /// <summary>
        /// Same value as pdKP97_017_VerrechenbareStd; it is the divisor of every hourly rate in the
        /// KP55 group.
        /// </summary>
        public decimal pdKP40_111_Verechenbare_Stunden_Gesamt
        {
            get
            {
                decimal dAnwesenheit = 0m, dKosten = 0m, dVerrech = 0m, dProduktiv = 0m, dIntern = 0m, dSonstige = 0m;
                this.mSummenBerechnen(ref dAnwesenheit, ref dKosten, ref dVerrech, ref dProduktiv, ref dIntern, ref dSonstige);
                return dVerrech;
            }
        }

        /// <summary>
        /// Scans separately from mSummenBerechnen and without its buffer;
        /// pdKP41_110_Produktive_PK_Gesamt calls it by name and buffers the result itself.
        /// </summary>
        public decimal mdSummeProduktive_PK_Gesamt()
        {
            decimal result = 0m;
            foreach (KeyValuePair<long, KaMonStdSatzCalcSTMManBO> keyValuePair in this.paoGetMAs(true))
            {
                result += keyValuePair.Value.pdKP41_110_Produktive_PK;
            }
            return result;
        }

        public decimal pdKP41_110_Produktive_PK_Gesamt
        {
            get
            {
                // The method name is resolved by reflection in mdPufferCheck, so
                // mdSummeProduktive_PK_Gesamt has to stay public and parameterless.
                return this.mdPufferCheck("mdSummeProduktive_PK_Gesamt", ref this.mbSummeProduktive_PK_Gesamt_Puffered, ref this.mdSummeProduktive_PK_Gesamt_Puffer);
            }
        }

        /// <summary>
        /// Taken from the summary object rather than summed over the employees.
        /// </summary>
        public decimal pdKP54_101_Personalkosten
        {
            get
            {
                return this.poVJVergleichValuesZusammenfassung.pdKP30_205_PK_Gesamt;
            }
        }

        /// <summary>
        /// Example: 400,000 personnel costs less 280,000 productive costs gives 120,000. The result
        /// is negative when productive costs exceed the summary total.
        /// </summary>
        public decimal pdKP54_103_AnteilUnproduktiv
        {
            get
            {
                return this.pdKP54_101_Personalkosten - this.pdKP41_110_Produktive_PK_Gesamt;
            }
        }

        public decimal pdKP54_104_Sachkosten
        {
            get
            {
                return this.poVJVergleichValuesZusammenfassung.pdKP30_206_SachKosten;
            }
        }

        /// <summary>
        /// Unproductive personnel share plus material costs. Continuing the example: 120,000 +
        /// 180,000 = 300,000.
        /// </summary>
        public decimal pdKP54_105_Gemeinkosten_Plan
        {
            get
            {
                return this.pdKP54_103_AnteilUnproduktiv + this.pdKP54_104_Sachkosten;
            }
        }

        /// <summary>
        /// Adds the productive costs back, so the result equals summary personnel costs plus
        /// material costs: 280,000 + 300,000 = 580,000.
        /// </summary>
        public decimal mdGemeinkosten_Plan()
        {
            return this.pdKP41_110_Produktive_PK_Gesamt + this.pdKP54_105_Gemeinkosten_Plan;
        }

        public decimal pdKP54_206_Gemeinkosten_Plan
        {
            get
            {
                // The method name is resolved by reflection, so mdGemeinkosten_Plan has to stay
                // public and parameterless.
                return this.mdPufferCheck("mdGemeinkosten_Plan", ref this.mbGemeinkostenPlan_Puffered, ref this.mdGemeinkostenPlan_Puffer);
            }
        }

        /// <summary>
        /// Reads the planned operating result from the summary object.
        /// </summary>
        public decimal mdGeplantes_Betriebsergebnis_Plan()
        {
            return this.poVJVergleichValuesZusammenfassung.pdKP30_207_BetriebsErgebnis;
        }

        public decimal pdKP55_104_Geplantes_Betriebsergebnis_Plan
        {
            get
            {
                // The method name is resolved by reflection, so mdGeplantes_Betriebsergebnis_Plan
                // has to stay public and parameterless.
                return this.mdPufferCheck("mdGeplantes_Betriebsergebnis_Plan", ref this.mbGeplantesBetriebsErgebnis_Puffered, ref this.mdGeplantesBetriebsErgebnis_Puffer);
            }
        }

        /// <summary>
        /// Planned firm revenue from the summary object; it is the numerator of
        /// pdKP55_305_Geplanter_Kanzleiumsatz_StdSatz.
        /// </summary>
        public decimal pdKP55_105_Geplanter_Kanzleiumsatz_Plan
        {
            get
            {
                return this.poVJVergleichValuesZusammenfassung.pdKP30_201_KanzleiUmsaetze;
            }
        }

        /// <summary>
        /// Example: 280,000 productive costs over 8,000 billable hours give 35 per hour; 0 without
        /// billable hours.
        /// </summary>
        public decimal pdKP55_301_Produktive_PK_StdSatz
        {
            get
            {
                decimal dStunden = this.pdKP40_111_Verechenbare_Stunden_Gesamt;
                if (dStunden > 0m)
                {
                    return this.pdKP41_110_Produktive_PK_Gesamt / dStunden;
                }
                return 0m;
            }
        }

        /// <summary>
        /// Setting this flag, to either value, forces the next read of
        /// pdKP55_302_Gemeinkosten_StdSatz to recompute once; after that, the buffered value is
        /// used while the flag stays true.
        /// </summary>
        public bool pbGemeinkosten_StdSatz_Puffern
        {
            set
            {
                this.mbGemeinkosten_StdSatz_Global_Pufferd = false;
                this.mbGemeinkosten_StdSatz_Puffern = value;
            }
        }

        /// <summary>
        /// Turning buffering off resets every "Puffered" flag and drops the cached plannable list,
        /// so the next read recomputes. Turning it on does not clear old buffers, so it should be
        /// switched off before the data changes and on again afterwards.
        /// </summary>
        public bool pbWerte_Puffern
        {
            get
            {
                return this.mbWerte_Puffern;
            }
            set
            {
                // The two global overhead-rate flags are separate and are not reset here.
                this.mbWerte_Puffern = value;
                if (!this.mbWerte_Puffern)
                {
                    this.mbSummen_Puffered = false;
                    this.mbGeplantesBetriebsErgebnis_Puffered = false;
                    this.mbGemeinkostenPlan_Puffered = false;
                    this.mbSummeProduktive_PK_Gesamt_Puffered = false;
                    this.maoMAsPlanbar = null;
                }
            }
        }

        /// <summary>
        /// Calls a public parameterless method by name through reflection, so the string must match
        /// a public method of this class exactly; renaming that method, making it private or giving
        /// it parameters makes GetMethod return null and the call throw. The result is cached only
        /// while pbWerte_Puffern is true; otherwise every call recomputes.
        /// </summary>
        private decimal mdPufferCheck(string sFunction, ref bool bPuffered, ref decimal dPuffer)
        {
            decimal result = 0m;
            if (!this.mbWerte_Puffern || !bPuffered)
            {
                // Invoke with null passes no arguments, and Convert.ToDecimal unboxes the returned
                // decimal.
                result = Convert.ToDecimal(this.GetType().GetMethod(sFunction).Invoke(this, null));
                if (this.mbWerte_Puffern)
                {
                    dPuffer = result;
                    bPuffered = true;
                }
                else
                {
                    bPuffered = false;
                }
            }
            else
            {
                result = dPuffer;
            }
            return result;
        }

        /// <summary>
        /// Setting this to true invalidates both global buffers, so the next reads of the overhead
        /// rate and the markup percentage recompute them.
        /// </summary>
        public bool pbGemeinkosten_StdSatz_Global_Puffern
        {
            set
            {
                this.mbGemeinkosten_StdSatz_Global_Puffern = value;
                if (value)
                {
                    this.mbGemeinkosten_StdSatz_Global_Pufferd = false;
                    this.mbGemeinkosten_Aufschlag_Global_Pufferd = false;
                }
            }
        }

        /// <summary>
        /// Returns the buffered rate when the per-employee buffering flag or the global buffering
        /// flag is set and a value has already been computed. Otherwise it is recomputed as
        /// overhead costs divided by billable hours. Example: 200,000 over 8,000 hours gives 25 per
        /// hour; zero hours gives 0.
        /// </summary>
        public decimal pdKP55_302_Gemeinkosten_StdSatz
        {
            get
            {
                if ((this.mbGemeinkosten_StdSatz_Puffern && this.mbGemeinkosten_StdSatz_Global_Pufferd) || (this.mbGemeinkosten_StdSatz_Global_Pufferd && this.mbGemeinkosten_StdSatz_Global_Puffern))
                {
                    return this.mdGemeinkosten_StdSatz_Puffer;
                }
                // The stored rate is overwritten on each recompute, and the computed flag is set
                // even when the rate falls back to 0.
                decimal dStunden = this.pdKP40_111_Verechenbare_Stunden_Gesamt;
                if (dStunden > 0m)
                {
                    this.mdGemeinkosten_StdSatz_Puffer = this.pdKP54_105_Gemeinkosten_Plan / dStunden;
                }
                else
                {
                    this.mdGemeinkosten_StdSatz_Puffer = 0m;
                }
                this.mbGemeinkosten_StdSatz_Global_Pufferd = true;
                return this.mdGemeinkosten_StdSatz_Puffer;
            }
        }

        /// <summary>
        /// All costs per billable hour, read through the buffered pdKP54_206_Gemeinkosten_Plan.
        /// Example: 580,000 over 8,000 hours gives 72.50.
        /// </summary>
        public decimal pdKP55_303_Mindestumsatz_StdSatz
        {
            get
            {
                decimal dStunden = this.pdKP40_111_Verechenbare_Stunden_Gesamt;
                if (dStunden > 0m)
                {
                    return this.pdKP54_206_Gemeinkosten_Plan / dStunden;
                }
                return 0m;
            }
        }

        /// <summary>
        /// Once pbKP55_304_..._Saved is set from outside, the stored value is returned instead of
        /// the value derived from the plan. The derived value is still written back on each unsaved
        /// read.
        /// </summary>
        public decimal pdKP55_304_Geplantes_Betriebsergebnis_StdSatz
        {
            get
            {
                decimal result = 0m;
                if (this.pbKP55_304_Geplantes_Betriebsergebnis_StdSatz_Saved)
                {
                    result = this.mbKP55_304_Geplantes_Betriebsergebnis_StdSatz;
                }
                else
                {
                    // Example: a planned result of 80,000 over 8,000 hours gives 10 per hour.
                    decimal dStunden = this.pdKP40_111_Verechenbare_Stunden_Gesamt;
                    if (dStunden > 0m)
                    {
                        result = this.pdKP55_104_Geplantes_Betriebsergebnis_Plan / dStunden;
                    }
                    else
                    {
                        result = 0m;
                    }
                    this.mbKP55_304_Geplantes_Betriebsergebnis_StdSatz = result;
                }
                return result;
            }
        }

        /// <summary>
        /// Example: 660,000 planned revenue over 8,000 hours gives 82.50 per hour; 0 without
        /// billable hours.
        /// </summary>
        public decimal pdKP55_305_Geplanter_Kanzleiumsatz_StdSatz
        {
            get
            {
                decimal dStunden = this.pdKP40_111_Verechenbare_Stunden_Gesamt;
                if (dStunden > 0m)
                {
                    return this.pdKP55_105_Geplanter_Kanzleiumsatz_Plan / dStunden;
                }
                return 0m;
            }
        }

        /// <summary>
        /// The productive cost rate is the base of the percentage row, so its own percentage is
        /// fixed.
        /// </summary>
        public decimal pdKP55_401_Produktive_PK_Prozent
        {
            get
            {
                return 100m;
            }
        }

        /// <summary>
        /// Uses the same buffering rules as pdKP55_302_Gemeinkosten_StdSatz, but with its own
        /// "computed" flag. Example: an overhead rate of 25 and a productive rate of 50 gives 50
        /// percent.
        /// </summary>
        public decimal pdKP55_402_Aufschlag_Prozent
        {
            get
            {
                if ((this.mbGemeinkosten_StdSatz_Puffern && this.mbGemeinkosten_Aufschlag_Global_Pufferd) || (this.mbGemeinkosten_Aufschlag_Global_Pufferd && this.mbGemeinkosten_StdSatz_Global_Puffern))
                {
                    return this.mdAufschlag_Prozent_Puffer;
                }
                this.mdAufschlag_Prozent_Puffer = KanMonStaticBasics.gdProzent(this.pdKP55_302_Gemeinkosten_StdSatz, this.pdKP55_301_Produktive_PK_StdSatz);
                this.mbGemeinkosten_Aufschlag_Global_Pufferd = true;
                return this.mdAufschlag_Prozent_Puffer;
            }
        }

        /// <summary>
        /// Minimum revenue rate relative to the productive cost rate, through gdProzent; the next
        /// two properties do the same for the planned result and the planned revenue.
        /// </summary>
        public decimal pdKP55_403_Mindestumsatz_Prozent
        {
            get
            {
                return KanMonStaticBasics.gdProzent(this.pdKP55_303_Mindestumsatz_StdSatz, this.pdKP55_301_Produktive_PK_StdSatz);
            }
        }

        public decimal pdKP55_404_Geplantes_Betriebsergebnis_Prozent
        {
            get
            {
                return KanMonStaticBasics.gdProzent(this.pdKP55_304_Geplantes_Betriebsergebnis_StdSatz, this.pdKP55_301_Produktive_PK_StdSatz);
            }
        }

        public decimal pdKP55_405_Geplanter_Kanzleiumsatz_Prozent
        {
            get
            {
                return KanMonStaticBasics.gdProzent(this.pdKP55_305_Geplanter_Kanzleiumsatz_StdSatz, this.pdKP55_301_Produktive_PK_StdSatz);
            }
        }

        /// <summary>
        /// The minimum revenue rate is the base of the profit markup row, so its value is fixed.
        /// </summary>
        public decimal pdKP55_503_Mindestumsatz_GewAufschl
        {
            get
            {
                return 100m;
            }
        }

        /// <summary>
        /// The "Saved" flag is only ever true during the loop in pdKP97_026_Gewinnaufschlag_Mittel,
        /// so reads made inside that loop reuse the last computed value.
        /// </summary>
        public decimal pdKP55_504_Geplantes_Betriebsergebnis_GewAufschl
        {
            get
            {
                decimal result = 0m;
                if (!this.mbKP55_504_Geplantes_Betriebsergebnis_GewAufschl_Saved)
                {
                    result = KanMonStaticBasics.gdProzent(this.pdKP55_304_Geplantes_Betriebsergebnis_StdSatz, this.pdKP55_303_Mindestumsatz_StdSatz);
                    this.mdKP55_504_Geplantes_Betriebsergebnis_GewAufschl = result;
                }
                else
                {
                    result = this.mdKP55_504_Geplantes_Betriebsergebnis_GewAufschl;
                }
                return result;
            }
        }

        /// <summary>
        /// Planned revenue rate relative to the minimum revenue rate, through gdProzent.
        /// </summary>
        public decimal pdKP55_505_Geplanter_Kanzleiumsatz_GewAufschl
        {
            get
            {
                return KanMonStaticBasics.gdProzent(this.pdKP55_305_Geplanter_Kanzleiumsatz_StdSatz, this.pdKP55_303_Mindestumsatz_StdSatz);
            }
        }

        /// <summary>
        /// Counts only plannable employees, using two scans.
        /// </summary>
        public int plAnzahlMAGesamt
        {
            get
            {
                return this.plKP99_002_Anzahl_MA + this.plKP98_002_Anzahl_GF_Partner;
            }
        }

        /// <summary>
        /// The partner costs cancel out, so the result equals total personnel costs plus material
        /// costs from the summary.
        /// </summary>
        public decimal pdBreakEvenGesamt
        {
            get
            {
                return this.pdKP98_001_Summe_PK_GF_Partner + (this.poVJVergleichValuesZusammenfassung.pdKP30_205_PK_Gesamt - this.pdKP98_001_Summe_PK_GF_Partner) + this.poVJVergleichValuesZusammenfassung.pdKP30_206_SachKosten;
            }
        }

        /// <summary>
        /// Summary personnel costs less the planned partner costs from the employees.
        /// </summary>
        public decimal pdSumme_PK_ohne_GF_Partner
        {
            get
            {
                return this.poVJVergleichValuesZusammenfassung.pdKP30_205_PK_Gesamt - this.pdKP98_001_Summe_PK_GF_Partner;
            }
        }

        /// <summary>
        /// Staff plus partner billable hours, which together cover every plannable employee.
        /// </summary>
        public decimal pdVerrechenbareStd_MA_Gesamt
        {
            get
            {
                return this.pdKP99_003_VerrechenbareStd_MA + this.pdKP98_003_VerrechenbareStd_GF_Partner;
            }
        }

        public decimal pdVBE_MA_Gesamt
        {
            get
            {
                return this.pdKP99_004_VbE_MA + this.pdKP98_004_VbE_GF_Partner;
            }
        }

        /// <summary>
        /// Billable hours per VbE over all plannable employees; 0 when the VbE total is 0. Example:
        /// 9,600 hours over 8 gives 1,200.
        /// </summary>
        public decimal pdVerrechenbareStundenJeVbE_MA
        {
            get
            {
                decimal result = 0m;
                if (this.pdVBE_MA_Gesamt != 0m)
                {
                    result = this.pdVerrechenbareStd_MA_Gesamt / this.pdVBE_MA_Gesamt;
                }
                return result;
            }
        }

        /// <summary>
        /// Total target revenue per VbE, partners included; 0 when the VbE total is 0.
        /// </summary>
        public decimal pdUmsatzJeVbE_MA
        {
            get
            {
                decimal result = 0m;
                if (this.pdVBE_MA_Gesamt != 0m)
                {
                    result = this.pdKP97_029_Zielumsatz_Gesamt / this.pdVBE_MA_Gesamt;
                }
                return result;
            }
        }

        /// <summary>
        /// Partner-only counterpart of the two ratios above.
        /// </summary>
        public decimal pdVerrechenbareStundenJeVbE_GF_Partner
        {
            get
            {
                decimal result = 0m;
                if (this.pdKP98_004_VbE_GF_Partner != 0m)
                {
                    result = this.pdKP98_003_VerrechenbareStd_GF_Partner / this.pdKP98_004_VbE_GF_Partner;
                }
                return result;
            }
        }

        public decimal pdUmsatzJeVbE_GF_Partner
        {
            get
            {
                decimal result = 0m;
                if (this.pdKP98_004_VbE_GF_Partner != 0m)
                {
                    result = this.pdKP98_029_Zielumsatz_GF_Partner / this.pdKP98_004_VbE_GF_Partner;
                }
                return result;
            }
        }

        /// <summary>
        /// The month index is ceil(break-even hours / (annual hours / 12)) - 1. Example: 5,000 of
        /// 12,000 hours gives ceil(5) - 1 = 4, the fifth month. When annual hours are zero the
        /// index stays 0. A result outside the month table returns the "not reached" text, and zero
        /// break-even hours return an empty string.
        /// </summary>
        public string gsBreakEvenMonat(decimal dBreakEvenVerrechneteStunden, decimal dVerrechenbareStundenMAGesamt, ref int lMonatsIndex)
        {
            string result = "";
            lMonatsIndex = 0;
            if (dBreakEvenVerrechneteStunden != 0m)
            {
                if (dVerrechenbareStundenMAGesamt != 0m)
                {
                    // Convert.ToInt16 throws an overflow exception when the quotient exceeds
                    // 32767, which can happen when annual hours are tiny compared with break-even
                    // hours.
                    lMonatsIndex = Convert.ToInt16(Math.Ceiling(dBreakEvenVerrechneteStunden / (dVerrechenbareStundenMAGesamt / 12m))) - 1;
                }
                // A negative quotient, for example from negative break-even hours, also gives an
                // index below 0 and the "not reached" text. When annual hours are zero, index 0
                // returns the first month name.
                if (lMonatsIndex >= 0 && lMonatsIndex < KaMonConstants.pasMonate.GetLength(0))
                {
                    result = KaMonConstants.pasMonate[lMonatsIndex];
                }
                else
                {
                    result = "wird nicht erreicht";
                }
            }
            else
            {
                result = "";
            }
            return result;
        }

        /// <summary>
        /// Indexes the array directly, so an index outside 0 to 15 throws. The setter compares
        /// names ignoring case and falls back to index 0 when no name matches.
        /// </summary>
        public string psBundesLand
        {
            get
            {
                return this.masBundeslaender[this.plBundesLandIndex];
            }
            set
            {
                // A null value throws at ToLower before the index is changed.
                string sBundesLand = value.ToLower();
                this.plBundesLandIndex = 0;
                for (int i = 0; i < this.masBundeslaender.Length; i++)
                {
                    if (this.masBundeslaender[i].ToLower() == sBundesLand)
                    {
                        this.plBundesLandIndex = i;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Clears the existing dictionary in place, so a dictionary obtained earlier from
        /// paoGetMAs(false) is emptied too; the cached plannable subset is not dropped here.
        /// </summary>
        public void gClearSTMMA()
        {
            this.poMAWochenStundenGesamt = null;
            this.maoSTMMA.Clear();
        }

        /// <summary>
        /// Unknown numbers are ignored.
        /// </summary>
        public void gDeleteSTMMA(long lMANR)
        {
            if (this.maoSTMMA.ContainsKey(lMANR))
            {
                this.maoSTMMA.Remove(lMANR);
            }
        }

        /// <summary>
        /// Only an existing employee is changed; an unknown number is ignored. New entry and exit
        /// dates are not checked against the plan year, so the employee stays in the dictionary
        /// whatever the dates.
        /// </summary>
        public void gEditSTMMA(bool bEditSTMData, long lMANR, string sKurzName, string sTeam, decimal dWochenStunden, decimal dArbeitstageJeWoche, decimal dUrlaub, DateTime dtEintritt, DateTime dtAustritt, bool bGFPartner, bool bPlanbar, bool bSVAnteilAbweichend, decimal dSVAnteilAbweichend, decimal dAnteilKonsolidierungProzent)
        {
            KaMonStdSatzCalcSTMManBO oSTM = this.poGetSTM_MAByMANr(lMANR);
            if (oSTM != null)
            {
                oSTM.pbEditSTMData = bEditSTMData;
                oSTM.psKP11_103_KurzName = sKurzName;
                oSTM.psKP11_106_Team = sTeam;
                oSTM.pdKP12_105_WochenStunden = dWochenStunden;
                oSTM.pdKP12_108_ArbeitstageJeWoche = dArbeitstageJeWoche;
                oSTM.pdKP13_102_Urlaub_Tage = dUrlaub;
                oSTM.pdtKP12_101_Eintritt = dtEintritt;
                oSTM.pdtKP12_102_Austritt = dtAustritt;
                oSTM.pbKP11_109_GF_Partner = bGFPartner;
                // A changed plannable flag shows up in paoGetMAs(true) only once no buffered
                // subset is in use.
                oSTM.pbIstPlanbar = bPlanbar;
                oSTM.pbSVAnteilAbweichend = bSVAnteilAbweichend;
                oSTM.pdSVAnteilAbweichend = dSVAnteilAbweichend;
                oSTM.pdAnteilKonsolidierungProzent = dAnteilKonsolidierungProzent;
            }
        }

        public void gAddSTMMA(KaMonStdSatzCalcSTMManBO oSTM)
        {
            this.gAddSTMMA(oSTM, false);
        }

        /// <summary>
        /// An employee outside the plan year is silently not added. Without bCheckNumber, a
        /// duplicate number makes Dictionary.Add throw.
        /// </summary>
        public void gAddSTMMA(KaMonStdSatzCalcSTMManBO oSTM, bool bCheckNumber)
        {
            bool bAdd = true;
            if (bCheckNumber)
            {
                bAdd = !this.maoSTMMA.ContainsKey(oSTM.plKP11_101_Nummer);
            }
            if (bAdd && this.mitarbeiterInPlanJahr(oSTM))
            {
                this.maoSTMMA.Add(oSTM.plKP11_101_Nummer, oSTM);
            }
        }

        /// <summary>
        /// Creates an employee with only names, team, hours, vacation and dates. Salary, absence
        /// days, percentages and target values are 0, and the long name and alternative personnel
        /// number are empty.
        /// </summary>
        public KaMonStdSatzCalcSTMManBO goAddSTMMABasics(bool bEditSTMData, long lMANR, string sKurzName, string sTeam, bool bTeamleiter, decimal dWochenStunden, decimal dArbeitstageJeWoche, decimal dUrlaub, DateTime dtEintritt, DateTime dtAustritt, bool bGFPartner, bool bPlanbar, bool bSVAnteilAbweichend, decimal dSVAnteilAbweichend, decimal dAnteilKonsolidierungProzent)
        {
            return this.moAddSTMMA(bEditSTMData, lMANR, "", sKurzName, "", 0L, sTeam, bTeamleiter, "", dWochenStunden, dArbeitstageJeWoche, dUrlaub, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, bGFPartner, 0, dtEintritt, dtAustritt, bPlanbar, bSVAnteilAbweichend, dSVAnteilAbweichend, dAnteilKonsolidierungProzent, 0m, 0m, 0m);
        }

        /// <summary>
        /// Increments the running number before adding, so the first demo employee gets number 1.
        /// </summary>
        private KaMonStdSatzCalcSTMManBO moAddSTMMADemoData(bool bEditSTMData, ref long lMANR, string sAbwPersNr, string sKurzName, string sName, long lPartnerMANr, string sTeam, bool bTeamLeiter, string sAufgabenBereich, decimal dWochenStunden, decimal dArbeitstageJeWoche, decimal dUrlaub, decimal dKrankheit, decimal dFortBildung, decimal dSonstigeAbwesenheit, decimal dGehalt_Monat, decimal dVWL_Monat, decimal dSonderzahlung_Monat, decimal dSonstigeNettoZahlung_Monat, decimal dSonstigeZahlung_Jahr, decimal dInternesVerwaltg, decimal dSonstiges, decimal dUmsatzfaktor_Ziel, bool bGFPartner, int lArtDerUnternehmerVerguetung, DateTime dtEintritt, DateTime dtAustritt, bool bPlanbar)
        {
            lMANR++;
            return this.moAddSTMMA(bEditSTMData, lMANR, sAbwPersNr, sKurzName, sName, lPartnerMANr, sTeam, bTeamLeiter, sAufgabenBereich, dWochenStunden, dArbeitstageJeWoche, dUrlaub, dKrankheit, dFortBildung, dSonstigeAbwesenheit, dGehalt_Monat, dVWL_Monat, dSonderzahlung_Monat, dSonstigeNettoZahlung_Monat, dSonstigeZahlung_Jahr, dInternesVerwaltg, dSonstiges, dUmsatzfaktor_Ziel, bGFPartner, lArtDerUnternehmerVerguetung, dtEintritt, dtAustritt, bPlanbar, false, 0m, 100m, 0m, 0m, 0m);
        }

        /// <summary>
        /// Same as the overload above, but also passes prior-year revenue and costs. Both overloads
        /// fix the consolidation share at 100 and use no deviating social security share.
        /// </summary>
        private KaMonStdSatzCalcSTMManBO moAddSTMMADemoData(bool bEditSTMData, ref long lMANR, string sAbwPersNr, string sKurzName, string sName, long lPartnerMANr, string sTeam, bool bTeamLeiter, string sAufgabenBereich, decimal dWochenStunden, decimal dArbeitstageJeWoche, decimal dUrlaub, decimal dKrankheit, decimal dFortBildung, decimal dSonstigeAbwesenheit, decimal dGehalt_Monat, decimal dVWL_Monat, decimal dSonderzahlung_Monat, decimal dSonstigeNettoZahlung_Monat, decimal dSonstigeZahlung_Jahr, decimal dInternesVerwaltg, decimal dSonstiges, decimal dUmsatzfaktor_Ziel, bool bGFPartner, int lArtDerUnternehmerVerguetung, DateTime dtEintritt, DateTime dtAustritt, bool bPlanbar, decimal dKIstUmsatzVJ, decimal dKIstKostenVJ)
        {
            lMANR++;
            return this.moAddSTMMA(bEditSTMData, lMANR, sAbwPersNr, sKurzName, sName, lPartnerMANr, sTeam, bTeamLeiter, sAufgabenBereich, dWochenStunden, dArbeitstageJeWoche, dUrlaub, dKrankheit, dFortBildung, dSonstigeAbwesenheit, dGehalt_Monat, dVWL_Monat, dSonderzahlung_Monat, dSonstigeNettoZahlung_Monat, dSonstigeZahlung_Jahr, dInternesVerwaltg, dSonstiges, dUmsatzfaktor_Ziel, bGFPartner, lArtDerUnternehmerVerguetung, dtEintritt, dtAustritt, bPlanbar, false, 0m, 100m, 0m, dKIstUmsatzVJ, dKIstKostenVJ);
        }

        /// <summary>
        /// pbOnLoading is held true while the properties are filled, so that the employee object
        /// can skip side effects during the individual assignments. It is reset before the object
        /// is stored. The object is returned even when it is not stored, for example because of a
        /// duplicate number or an employee outside the plan year.
        /// </summary>
        private KaMonStdSatzCalcSTMManBO moAddSTMMA(bool bEditSTMData, long lMANR, string sAbwPersNr, string sKurzName, string sName, long lPartnerMANr, string sTeam, bool bTeamLeiter, string sAufgabenBereich, decimal dWochenStunden, decimal dArbeitstageJeWoche, decimal dUrlaub, decimal dKrankheit, decimal dFortBildung, decimal dSonstigeAbwesenheit, decimal dGehalt_Monat, decimal dVWL_Monat, decimal dSonderzahlung_Monat, decimal dSonstigeNettoZahlung_Monat, decimal dSonstigeZahlung_Jahr, decimal dInternesVerwaltg, decimal dSonstiges, decimal dUmsatzfaktor_Ziel, bool bGFPartner, int lArtDerUnternehmerVerguetung, DateTime dtEintritt, DateTime dtAustritt, bool bPlanbar, bool bSVAnteilAbweichend, decimal dSVAnteilAbweichend, decimal dAnteilKonsolidierungProzent, decimal dZielUmsatz, decimal dKIstUmsatzVJ, decimal dKIstKostenVJ)
        {
            KaMonStdSatzCalcSTMManBO oSTM = new KaMonStdSatzCalcSTMManBO();
            oSTM.pbOnLoading = true;
            oSTM.poParent = this;
            oSTM.pbEditSTMData = bEditSTMData;
            oSTM.plKP11_101_Nummer = lMANR;
            oSTM.psKP11_102_Abw_Pers_Nummer = sAbwPersNr;
            oSTM.psKP11_103_KurzName = sKurzName;
            oSTM.psKP11_104_Name = sName;
            oSTM.plKP11_105_Partner_MANr = lPartnerMANr;
            oSTM.psKP11_106_Team = sTeam;
            oSTM.pbKP11_107_TeamLeiter = bTeamLeiter;
            oSTM.psKP11_108_AufgabenBereich = sAufgabenBereich;
            oSTM.pdtKP12_101_Eintritt = dtEintritt;
            oSTM.pdtKP12_102_Austritt = dtAustritt;
            oSTM.pdKP12_105_WochenStunden = dWochenStunden;
            oSTM.pdKP12_108_ArbeitstageJeWoche = dArbeitstageJeWoche;
            oSTM.pdKP13_102_Urlaub_Tage = dUrlaub;
            oSTM.pdKP13_103_Krankheit_Tage = dKrankheit;
            oSTM.pdKP13_104_Fortbildung_Tage = dFortBildung;
            oSTM.pdKP13_105_sonst_Abwesenheit_Tage = dSonstigeAbwesenheit;
            oSTM.pdKP14_101_Lohn_Gehalt_Monat = dGehalt_Monat;
            oSTM.pdKP14_102_VWL_Monat = dVWL_Monat;
            oSTM.pdKP14_103_Sonderzahlung_laufend_Monat = dSonderzahlung_Monat;
            oSTM.pdKP14_107_SonstigeNettoZahlungen_Monat = dSonstigeNettoZahlung_Monat;
            oSTM.pdKP14_204_Sonderzahlung_einmalig_Jahr = dSonstigeZahlung_Jahr;
            oSTM.pdKP40_109_Internes_Verwaltung_Prozent = dInternesVerwaltg;
            oSTM.pdKP40_110_Sonstiges_Prozent = dSonstiges;
            oSTM.pdKP60_109_Umsatzfaktor_Ziel = dUmsatzfaktor_Ziel;
            oSTM.pdKP60_110_Zielumsatz = dZielUmsatz;
            oSTM.pbKP11_109_GF_Partner = bGFPartner;
            oSTM.plKP11_109_ArtUnternehmerVerguetung = lArtDerUnternehmerVerguetung;
            oSTM.pbIstPlanbar = bPlanbar;
            oSTM.pbSVAnteilAbweichend = bSVAnteilAbweichend;
            oSTM.pdSVAnteilAbweichend = dSVAnteilAbweichend;
            oSTM.pdAnteilKonsolidierungProzent = dAnteilKonsolidierungProzent;
            oSTM.pdIstUmsatzVJ = dKIstUmsatzVJ;
            oSTM.pdIstKostenVJ = dKIstKostenVJ;
            oSTM.pbOnLoading = false;
            // The key is read back from the object. An existing number or an employee outside the
            // plan year leaves the dictionary unchanged without an error, unlike gAddSTMMA without
            // the number check.
            long lNummer = oSTM.plKP11_101_Nummer;
            if (!this.maoSTMMA.ContainsKey(lNummer) && this.mitarbeiterInPlanJahr(oSTM))
            {
                this.maoSTMMA.Add(lNummer, oSTM);
            }
            return oSTM;
        }

        /// <summary>
        /// Has to run whenever one of these objects is replaced, as gClearKanzleiPlanung does, so
        /// that each holds a reference to this plan.
        /// </summary>
        private void initVJVergleich()
        {
            this.poVJVergleichValuesUmsatz.poParent = this;
            this.poVJVergleichValuesPersKost.poParent = this;
            this.poVJVergleichValuesSachKost.poParent = this;
            this.poVJVergleichValuesAOErgebnis.poParent = this;
            this.poVJVergleichValuesZusammenfassung.poParent = this;
        }

        /// <summary>
        /// Stores the connection data and links the comparison objects; no data is loaded here.
        /// </summary>
        private void init(string sDBFileName, bool b10it, long lKanzID, bool bTestModeEnabled)
        {
            this.msDBFileName = sDBFileName;
            this.mb10it = b10it;
            this.mlKanzID = lKanzID;
            this.pbTestModeEnabled = bTestModeEnabled;
            this.initVJVergleich();
        }

        /// <summary>
        /// Changes the mode and firm ID but not the cached plan ID or the plan name, so plID keeps
        /// returning an ID fetched before the switch.
        /// </summary>
        public void gSet10itMode(int lKanzID)
        {
            this.mb10it = true;
            this.mlKanzID = lKanzID;
        }

        /// <summary>
        /// Clears the box and adds the states in array order, so the selected index can be written
        /// straight to plBundesLandIndex.
        /// </summary>
        public void gFillBundesLandCboBox(ComboBoxEdit oCBoBox)
        {
            oCBoBox.Properties.Items.Clear();
            foreach (string sBundesLand in this.masBundeslaender)
            {
                oCBoBox.Properties.Items.Add(sBundesLand);
            }
        }

        /// <summary>
        /// Adds the status texts in the order 0, 1, 2 used by plKP01_104_Status.
        /// </summary>
        public void gFillStatusCboBox(ComboBoxEdit oCBoBox)
        {
            oCBoBox.Properties.Items.Clear();
            oCBoBox.Properties.Items.Add(KaMonConstants.gsGetStatus(KaMonConstants.eStatusPlanung.eInBearbeitung));
            oCBoBox.Properties.Items.Add(KaMonConstants.gsGetStatus(KaMonConstants.eStatusPlanung.eEndgueltig));
            oCBoBox.Properties.Items.Add(KaMonConstants.gsGetStatus(KaMonConstants.eStatusPlanung.eVariante));
        }

        /// <summary>
        /// Index 0 is Ja and index 1 is Nein.
        /// </summary>
        public void gFillPlanungCboBox(ComboBoxEdit oCBoBox)
        {
            oCBoBox.Properties.Items.Clear();
            oCBoBox.Properties.Items.Add("Ja");
            oCBoBox.Properties.Items.Add("Nein");
        }

        public void gFillUnternVerguetCboBox(ComboBoxEdit oCBoBox)
        {
            oCBoBox.Properties.Items.Clear();
            foreach (string sVerguetungsArt in this.masUntVerguetung)
            {
                oCBoBox.Properties.Items.Add(sVerguetungsArt);
            }
        }

        /// <summary>
        /// With bNurPlanbar true and buffering off, each call builds the filtered dictionary anew
        /// just to count it.
        /// </summary>
        public int plSTM_MACount(bool bNurPlanbar)
        {
            return this.paoGetMAs(bNurPlanbar).Count;
        }

        /// <summary>
        /// The index follows the enumeration order of the dictionary, which gSortMAList sets; an
        /// index outside the range returns null. ElementAt walks the keys from the start, so
        /// visiting every index takes quadratic time.
        /// </summary>
        public KaMonStdSatzCalcSTMManBO poGetSTM_MA(int lIndex, bool bNurPlanbar)
        {
            KaMonStdSatzCalcSTMManBO result = null;
            Dictionary<long, KaMonStdSatzCalcSTMManBO> oMAs = this.paoGetMAs(bNurPlanbar);
            if (lIndex >= 0 && lIndex < oMAs.Count)
            {
                result = oMAs[oMAs.Keys.ElementAt<long>(lIndex)];
            }
            return result;
        }

        public KaMonStdSatzCalcSTMManBO poGetSTM_MAByMANr(long lMANr)
        {
            KaMonStdSatzCalcSTMManBO result = null;
            if (this.maoSTMMA.ContainsKey(lMANr))
            {
                result = this.maoSTMMA[lMANr];
            }
            return result;
        }

        /// <summary>
        /// An unknown number returns an empty string.
        /// </summary>
        public string psGetNameByMANr(long lMANr)
        {
            string result = "";
            if (this.maoSTMMA.ContainsKey(lMANr))
            {
                result = this.maoSTMMA[lMANr].psKP11_103_KurzName;
            }
            return result;
        }

        /// <summary>
        /// Finds the first employee whose long name equals sName exactly, case included, and
        /// returns 0 when none matches. ElementAt restarts the enumeration at each step.
        /// </summary>
        public long glGetMANrByCompleteName(string sName)
        {
            long result = 0L;
            for (int i = 0; i < this.maoSTMMA.Count; i++)
            {
                long lMANr = this.maoSTMMA.Keys.ElementAt<long>(i);
                if (this.maoSTMMA[lMANr].psKP11_104_Name == sName)
                {
                    result = this.maoSTMMA[lMANr].plKP11_101_Nummer;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Counts workdays from 1 January to 31 December of the current plan year for the given
        /// state index through KanMonStaticBasics.glGetWorkDays.
        /// </summary>
        private int mlGetAnzahlArbeitstage(int lPlanjahr, int lBundesLandIndex)
        {
            return KanMonStaticBasics.glGetWorkDays(this.pdtKP01_103_AWZeitraumBeginn, this.pdtKP01_103_AWZeitraumEnde, lBundesLandIndex);
        }

        /// <summary>
        /// Should run after the plan year and state are final. gLoadBasicSettings calls it at the
        /// end of both of its branches, but not when the settings row throws.
        /// </summary>
        public void gReadAnzahlArbeitstage()
        {
            this.plArbeitstage = this.mlGetAnzahlArbeitstage(this.plKP01_103_Planjahr, this.plBundesLandIndex);
        }

        /// <summary>
        /// Replaces four comparison objects with fresh instances and links them again; the summary
        /// object and the employee list stay as they are.
        /// </summary>
        public void gClearKanzleiPlanung()
        {
            this.poVJVergleichValuesPersKost = new VJVergleichValuesPersKost();
            this.poVJVergleichValuesUmsatz = new VJVergleichValuesUmsatz();
            this.poVJVergleichValuesSachKost = new VJVergleichValuesSachKost();
            this.poVJVergleichValuesAOErgebnis = new VJVergleichValuesAOErgebnis();
            this.initVJVergleich();
        }

        /// <summary>
        /// The defaults of 40 weekly hours and the employer social security and wage tax rates are
        /// set before the settings are applied, so they stay in effect when reading fails. Only the
        /// first settings row is used; an exception in it stops the loop and leaves values partly
        /// assigned.
        /// </summary>
        public void gLoadBasicSettings(string sDBFileName, string sDataName, int lKP01_103_Planjahr)
        {
            // Cleared first, so a firm ID that plKanzID still has to resolve during this load is
            // looked up with the demo flag off.
            this.pbDemoData = false;
            KaMonDataSet.SettingsDataTable settingsDataTable = new KaMonDataSet.SettingsDataTable();
            bool bSettingsGelesen = true;
            try
            {
                settingsDataTable.Clear();
                // The plan year passed in, not the stored one, selects the settings to read.
                bSettingsGelesen = XMLConnect.gbReadXMLDataTable(sDBFileName, settingsDataTable, "settings.xml", sDataName, lKP01_103_Planjahr, this.pb10it, this.plKanzID);
            }
            catch
            {
                bSettingsGelesen = false;
            }
            // When the plan year is 0, the current year is used.
            if (lKP01_103_Planjahr == 0)
            {
                this.plKP01_103_Planjahr = DateTime.Now.Year;
            }
            else
            {
                // Like the branch above, this goes through the property setter, which removes
                // employees outside the new year before any settings are applied.
                this.plKP01_103_Planjahr = lKP01_103_Planjahr;
            }
            this.pdKP01_202_WochenStunden = 40m;
            this.pdKP01_301_SV_Arbeitgeber_Inhaber = 0m;
            this.pdKP01_301_SV_Arbeitgeber_Mitarbeiter = 23m;
            this.pdKP01_302_LST_Aushilfen = 20m;
            if (bSettingsGelesen)
            {
                foreach (KaMonDataSet.SettingsRow drSettings in settingsDataTable.Rows)
                {
                    try
                    {
                        this.psKP01_102_KanzleiName = drSettings.Kanzleiname;
                        this.psKP01_109_Strasse = drSettings.Strasse;
                        this.psKP01_110_PLZ_Ort = drSettings.PLZOrt;
                        this.psKP01_101_KanzleiNummer = drSettings.MNr;
                        // The stored plan year overrides the one passed in, again through the
                        // setter, so the employee list can shrink a second time.
                        this.plKP01_103_Planjahr = drSettings.Planjahr;
                        this.plKP01_104_Status = drSettings.Status;
                        this.pdtKP01_105_Stand_Vom = drSettings.StandVom;
                        this.pbKP01_108_Planung_Nach_Teams = drSettings.PlanungNachTeams;
                        this.pbKP01_107_Planung_Nach_Partnern = drSettings.PlanungNachPartnern;
                        this.psKP01_106_Bemerkung = drSettings.Bemerkung;
                        // Matched by name regardless of case; an unknown name selects index 0.
                        this.psBundesLand = drSettings.Bundesland;
                        this.pdKP01_202_WochenStunden = drSettings.Wochenstunden;
                        this.pdKP01_301_SV_Arbeitgeber_Inhaber = drSettings.SV_AG_Chef;
                        this.pdKP01_301_SV_Arbeitgeber_Mitarbeiter = drSettings.SV_AG_MA;
                        this.pdKP01_302_LST_Aushilfen = drSettings.LST_Aushilfen;
                        // Goes through peCalcType, so the monthly evaluations of every employee
                        // are cleared.
                        this.plCalcType = drSettings.CalcMethode_GMK;
                        poSimSettings.plFibuAnzahlFaelle = drSettings.SimulationFibuAnzahlFaelle;
                        poSimSettings.plFibuAnzahlZugaenge = drSettings.SimulationFibuAnzahlZugaenge;
                        poSimSettings.pdFibuGebuehrenAnpassungProzent = drSettings.SimulationFibuGebuehrenAnpassungProzent;
                        poSimSettings.plLohnAnzahlFaelle = drSettings.SimulationLohnAnzahlFaelle;
                        poSimSettings.plLohnAnzahlZugaenge = drSettings.SimulationLohnAnzahlZugaenge;
                        poSimSettings.pdLohnGebuehrenAnpassungProzent = drSettings.SimulationLohnGebuehrenAnpassungProzent;
                        poSimSettings.plAbschluesseAnzahlFaelle = drSettings.SimulationAbschluesseAnzahlFaelle;
                        poSimSettings.plAbschluesseAnzahlZugaenge = drSettings.SimulationAbschluesseAnzahlZugaenge;
                        poSimSettings.pdAbschluesseGebuehrenAnpassungProzent = drSettings.SimulationAbschluesseGebuehrenAnpassungProzent;
                        poSimSettings.plESTAnzahlFaelle = drSettings.SimulationESTAnzahlFaelle;
                        poSimSettings.plESTAnzahlZugaenge = drSettings.SimulationESTAnzahlZugaenge;
                        poSimSettings.pdESTGebuehrenAnpassungProzent = drSettings.SimulationESTGebuehrenAnpassungProzent;
                        poSimSettings.plBeratungAnzahlFaelle = drSettings.SimulationBeratungAnzahlFaelle;
                        poSimSettings.plBeratungAnzahlZugaenge = drSettings.SimulationBeratungAnzahlZugaenge;
                        poSimSettings.pdBeratungGebuehrenAnpassungProzent = drSettings.SimulationBeratungGebuehrenAnpassungProzent;
                        poSimSettings.plWPAnzahlFaelle = drSettings.SimulationWPAnzahlFaelle;
                        poSimSettings.plWPAnzahlZugaenge = drSettings.SimulationWPAnzahlZugaenge;
                        poSimSettings.pdWPGebuehrenAnpassungProzent = drSettings.SimulationWPGebuehrenAnpassungProzent;
                        poSimSettings.pdAuslagenP16GebuehrenAnpassungProzent = drSettings.SimulationAuslagenP16GebuehrenAnpassungProzent;
                        poSimSettings.pdBVOffeneLstgGebuehrenAnpassungProzent = drSettings.SimulationBVOffeneLstgGebuehrenAnpassungProzent;
                        poSimSettings.pdSonstigeBelastgGebuehrenAnpassungProzent = drSettings.SimulationSonstigeBelastgGebuehrenAnpassungProzent;
                        poSimSettings.pdGesVerguetungKostenAnpassungProzent = drSettings.SimulationGesVerguetungKostenAnpassungProzent;
                        poSimSettings.pdPersonalKostenAnpassungProzent = drSettings.SimulationPersonalKostenAnpassungProzent;
                        poSimSettings.pdSachKostenAnpassungProzent = drSettings.SimulationSachKostenAnpassungProzent;
                        poSimSettings.pdAOErgebnisKostenAnpassungProzent = drSettings.SimulationAOErgebnisKostenAnpassungProzent;
                        this.pbPrintDeckblatt = drSettings.PrintDeckblatt;
                        this.pbPrintSTM = drSettings.PrintSTM;
                        this.pbPrintErgPlanung = drSettings.PrintErgPlanung;
                        this.pbPrintPersPlanung = drSettings.PrintPersPlanung;
                        this.pbPrintPersPlanungSchenllUebersicht = drSettings.PrintPersPlanungSchnellUebersicht;
                        this.pbPrintAuswertung = drSettings.PrintAuswertung;
                        this.pbPrintSimulation = drSettings.PrintSimulation;
                        // Each of these columns may be missing in older settings files, so a
                        // failure keeps the current value instead of aborting the load.
                        try
                        {
                            this.pbPrintMtlAuswertungen = drSettings.PrintMtlAuswertungen;
                        }
                        catch
                        {
                        }
                        try
                        {
                            this.pbKonsolidiert = drSettings.Konsolidiert;
                        }
                        catch
                        {
                        }
                        try
                        {
                            this.pbZielumsatzDirektEingegeben = drSettings.ZielumsatzDirektEingegeben;
                        }
                        catch
                        {
                        }
                        try
                        {
                            this.pbZeigeIstUmsatzVJ = drSettings.ZeigeIstUmsatzVJ;
                        }
                        catch
                        {
                        }
                        try
                        {
                            this.pbZeigeIstKostenVJ = drSettings.ZeigeIstKostenVJ;
                        }
                        catch
                        {
                        }
                        try
                        {
                            this.pbZeigeIstUmsatzFaktorVJ = drSettings.ZeigeIstUmsatzFaktorVJ;
                        }
                        catch
                        {
                        }
                        // Runs after the state and year from the row are set, so the workday count
                        // uses them.
                        this.gReadAnzahlArbeitstage();
                        break;
                    }
                    catch
                    {
                        // If the row throws, the workday count is not refreshed and keeps its
                        // previous value.
                        break;
                    }
                }
            }
            else
            {
                // State, plan year and weekly hours are not reset here; the workday count uses the
                // state index that is already set.
                this.psKP01_102_KanzleiName = "";
                this.psKP01_109_Strasse = "";
                this.psKP01_110_PLZ_Ort = "";
                this.psKP01_101_KanzleiNummer = "";
                this.plKP01_104_Status = 0;
                this.pdtKP01_105_Stand_Vom = DateTime.Now;
                this.pbKP01_108_Planung_Nach_Teams = false;
                this.pbKP01_107_Planung_Nach_Partnern = false;
                this.psKP01_106_Bemerkung = "";
                // Falls back to markup, although the field default is surcharge.
                this.plCalcType = 0L;
                this.poSimSettings.plFibuAnzahlFaelle = 0;
                this.poSimSettings.plFibuAnzahlZugaenge = 0;
                this.poSimSettings.pdFibuGebuehrenAnpassungProzent = 0m;
                this.poSimSettings.plLohnAnzahlFaelle = 0;
                this.poSimSettings.plLohnAnzahlZugaenge = 0;
                this.poSimSettings.pdLohnGebuehrenAnpassungProzent = 0m;
                this.poSimSettings.plAbschluesseAnzahlFaelle = 0;
                this.poSimSettings.plAbschluesseAnzahlZugaenge = 0;
                this.poSimSettings.pdAbschluesseGebuehrenAnpassungProzent = 0m;
                this.poSimSettings.plESTAnzahlFaelle = 0;
                this.poSimSettings.plESTAnzahlZugaenge = 0;
                this.poSimSettings.pdESTGebuehrenAnpassungProzent = 0m;
                this.poSimSettings.plBeratungAnzahlFaelle = 0;
                this.poSimSettings.plBeratungAnzahlZugaenge = 0;
                this.poSimSettings.pdBeratungGebuehrenAnpassungProzent = 0m;
                this.poSimSettings.plWPAnzahlFaelle = 0;
                this.poSimSettings.plWPAnzahlZugaenge = 0;
                this.poSimSettings.pdWPGebuehrenAnpassungProzent = 0m;
                this.poSimSettings.pdAuslagenP16GebuehrenAnpassungProzent = 0m;
                this.poSimSettings.pdBVOffeneLstgGebuehrenAnpassungProzent = 0m;
                this.poSimSettings.pdSonstigeBelastgGebuehrenAnpassungProzent = 0m;
                this.poSimSettings.pdGesVerguetungKostenAnpassungProzent = 0m;
                this.poSimSettings.pdPersonalKostenAnpassungProzent = 0m;
                this.poSimSettings.pdSachKostenAnpassungProzent = 0m;
                this.poSimSettings.pdAOErgebnisKostenAnpassungProzent = 0m;
                this.pbPrintDeckblatt = true;
                this.pbPrintSTM = true;
                this.pbPrintErgPlanung = true;
                this.pbPrintPersPlanung = true;
                this.pbPrintPersPlanungSchenllUebersicht = true;
                this.pbPrintAuswertung = true;
                this.pbPrintSimulation = true;
                this.pbPrintMtlAuswertungen = true;
                // The target-revenue and prior-year display flags keep their previous values in
                // this branch.
                this.pbKonsolidiert = false;
                this.gReadAnzahlArbeitstage();
            }
            // Revenue areas are read for the plan year as it stands now, possibly changed by the
            // settings row. The list is cleared even when the read fails, so it ends up empty in
            // that case.
            KaMonDataSet.Plan_UmsatzbereichDataTable plan_UmsatzbereichDataTable = new KaMonDataSet.Plan_UmsatzbereichDataTable();
            bool bUmsatzbereicheGelesen = XMLConnect.gbReadXMLPlanUmsatzbereiche(this.psDBFileName, plan_UmsatzbereichDataTable, "plan_umsatzbereiche.xml", sDataName, this.plKP01_103_Planjahr, this.pb10it, this.plKanzID);
            this.poVJVergleichValuesUmsatz.paoUmsatzBereiche.Clear();
            if (bUmsatzbereicheGelesen)
            {
                foreach (KaMonDataSet.Plan_UmsatzbereichRow plan_UmsatzbereichRow in plan_UmsatzbereichDataTable.Rows)
                {
                    this.poVJVergleichValuesUmsatz.paoUmsatzBereiche.Add(new CUmsatzBereich(plan_UmsatzbereichRow.Name, plan_UmsatzbereichRow.Wert_Planjahr, plan_UmsatzbereichRow.Wert_Vorjahr, plan_UmsatzbereichRow.AnzahlFaelle, plan_UmsatzbereichRow.Zu_Abgaenge, plan_UmsatzbereichRow.Anpassung_Prozent));
                }
            }
        }

        /// <summary>
        /// Loads demo data without test mode.
        /// </summary>
        public void gLoadDemoData(int lPlanjahrParam)
        {
            this.gLoadDemoData(lPlanjahrParam, false);
        }

        /// <summary>
        /// The factor lFaktor is always 1, so dUmsatzVJ is returned unchanged.
        /// </summary>
        private decimal getDemoVJUmsatz(decimal dUmsatzVJ)
        {
            int lFaktor = 1;
            if (lFaktor != 0)
            {
                lFaktor = 1;
            }
            return (decimal)lFaktor * dUmsatzVJ;
        }

        /// <summary>
        /// lAnzahlDurchlaeufe is always 1, so the demo employees are added once. The employee with
        /// number 9 leaves at the end of February and number 4 starts in April.
        /// </summary>
        public void gLoadDemoData(int lPlanjahrParam, bool bTestMode)
        {
            int lAnzahlDurchlaeufe = 1;
            if (!bTestMode)
            {
                lAnzahlDurchlaeufe = 1;
            }
            // Set before anything else, so a later first read of plKanzID passes the demo flag to
            // XMLConnect.
            this.pbDemoData = true;
            int lPlanjahr = DateTime.Now.Year;
            if (lPlanjahrParam > 0)
            {
                lPlanjahr = lPlanjahrParam;
            }
            // Turns on all four detail flags of the summary object; gClearKanzleiPlanung is not
            // called, so the summary object keeps its other earlier values.
            this.poVJVergleichValuesZusammenfassung.pbKP30_101_Detail_KanzleiUmsaetze = true;
            this.poVJVergleichValuesZusammenfassung.pbKP30_104_Detail_PersonalNK = true;
            this.poVJVergleichValuesZusammenfassung.pbKP30_106_Detail_SachKosten = true;
            this.poVJVergleichValuesZusammenfassung.pbKP30_108_Detail_AO_Ergebnis = true;
            this.psKP01_102_KanzleiName = "Testmeier";
            this.psKP01_109_Strasse = "Teststrasse 12";
            this.psKP01_110_PLZ_Ort = "12345 Testhausen";
            this.psKP01_101_KanzleiNummer = "999";
            // The year is set before the employees are cleared and added, so the setter's removal
            // only affects the old list, and every demo date falls within lPlanjahr.
            this.plKP01_103_Planjahr = lPlanjahr;
            this.plBundesLandIndex = 0;
            this.pdKP01_202_WochenStunden = 40m;
            this.pdKP01_301_SV_Arbeitgeber_Inhaber = 0m;
            this.pdKP01_301_SV_Arbeitgeber_Mitarbeiter = 23m;
            this.pdKP01_302_LST_Aushilfen = 20m;
            this.peKP01_104_Status = KaMonConstants.eStatusPlanung.eInBearbeitung;
            this.pdtKP01_105_Stand_Vom = DateTime.Now;
            this.pbKP01_107_Planung_Nach_Partnern = true;
            this.pbKP01_108_Planung_Nach_Teams = true;
            this.psKP01_106_Bemerkung = "";
            this.pbZielumsatzDirektEingegeben = false;
            // The setter clears the monthly evaluations of the old employees, which gClearSTMMA
            // then discards.
            this.peCalcType = KaMonStdSatzCalcBO.eCalcType.eCalcTypeZuschlag;
            // Default revenue items are on, so gdGetPlanwertUmsatzBereich reads fixed fields such
            // as pdKP31_201_Fibu instead of the area list.
            this.poVJVergleichValuesUmsatz.pbUmsatzItemsUseDefault = true;
            // gdGetPlanwertUmsatzBereich returns the fields numbered 2xx as plan values; the 4xx
            // fields are set alongside them.
            this.poVJVergleichValuesUmsatz.pdKP31_201_Fibu = 244000m;
            this.poVJVergleichValuesUmsatz.pdKP31_202_Lohn = 68000m;
            this.poVJVergleichValuesUmsatz.pdKP31_203_JahresAbschluesse = 295000m;
            this.poVJVergleichValuesUmsatz.pdKP31_204_Steuern = 26000m;
            this.poVJVergleichValuesUmsatz.pdKP31_205_Beratung = 30000m;
            this.poVJVergleichValuesUmsatz.pdKP31_206_WPTaetigkeit = 0m;
            this.poVJVergleichValuesUmsatz.pdKP31_208_VeraenderungBestand = -12000m;
            this.poVJVergleichValuesUmsatz.pdKP31_207_Auslagen_P16 = 36000m;
            this.poVJVergleichValuesUmsatz.pdKP31_210_SonstigeWeiterBel = 500m;
            this.poVJVergleichValuesUmsatz.pdKP31_211_SonstigeUmsaetze = 0m;
            this.poVJVergleichValuesUmsatz.pdKP31_401_Fibu = 222963m;
            this.poVJVergleichValuesUmsatz.pdKP31_402_Lohn = 64784m;
            this.poVJVergleichValuesUmsatz.pdKP31_403_JahresAbschluesse = 265879m;
            this.poVJVergleichValuesUmsatz.pdKP31_404_Steuern = 27512m;
            this.poVJVergleichValuesUmsatz.pdKP31_405_Beratung = 27654m;
            this.poVJVergleichValuesUmsatz.pdKP31_406_WPTaetigkeit = 0m;
            this.poVJVergleichValuesUmsatz.pdKP31_408_VeraenderungBestand = 12954m;
            this.poVJVergleichValuesUmsatz.pdKP31_407_Auslagen_P16 = 32334m;
            this.poVJVergleichValuesUmsatz.pdKP31_410_SonstigeWeiterBel = 261m;
            this.poVJVergleichValuesUmsatz.pdKP31_411_SonstigeUmsaetze = 0m;
            this.poVJVergleichValuesPersKost.pdKP32_103_BerufsGenossenschaft = 1200m;
            this.poVJVergleichValuesPersKost.pdKP32_104_Ausbildung = 7800m;
            this.poVJVergleichValuesPersKost.pdKP32_105_Freiw_Sozialer_Aufwand = 1800m;
            this.poVJVergleichValuesPersKost.pdKP32_106_SonstigePersKosten = 4000m;
            this.poVJVergleichValuesPersKost.pdKP32_301_MA_Kosten = 249263m;
            this.poVJVergleichValuesPersKost.pdKP32_302_PartnerVerguetung = 90000m;
            this.poVJVergleichValuesPersKost.pdKP32_303_BerufsGenossenschaft = 1320m;
            this.poVJVergleichValuesPersKost.pdKP32_304_Ausbildung = 7235m;
            this.poVJVergleichValuesPersKost.pdKP32_305_Freiw_Sozialer_Aufwand = 1453m;
            this.poVJVergleichValuesPersKost.pdKP32_306_SonstigePersKosten = 3769m;
            this.poVJVergleichValuesSachKost.pdKP33_101_RaumKosten = 36000m;
            this.poVJVergleichValuesSachKost.pdKP33_102_GebuehrenBeitraege = 3500m;
            this.poVJVergleichValuesSachKost.pdKP33_103_Versicherungen = 8000m;
            this.poVJVergleichValuesSachKost.pdKP33_104_KFZ_Kosten = 20000m;
            this.poVJVergleichValuesSachKost.pdKP33_105_Werbung = 5000m;
            this.poVJVergleichValuesSachKost.pdKP33_106_ReiseKosten = 4000m;
            this.poVJVergleichValuesSachKost.pdKP33_107_EDV_Kosten = 17500m;
            this.poVJVergleichValuesSachKost.pdKP33_108_Abschreibungen = 8000m;
            this.poVJVergleichValuesSachKost.pdKP33_109_Leasing = 20000m;
            this.poVJVergleichValuesSachKost.pdKP33_110_Instandhaltungen = 6000m;
            this.poVJVergleichValuesSachKost.pdKP33_111_Porto_Versand = 3400m;
            this.poVJVergleichValuesSachKost.pdKP33_112_TeleKommunikation = 6000m;
            this.poVJVergleichValuesSachKost.pdKP33_113_BueroMaterial = 5000m;
            this.poVJVergleichValuesSachKost.pdKP33_114_Literatur = 3500m;
            this.poVJVergleichValuesSachKost.pdKP33_115_SonstigeKosten = 5000m;
            this.poVJVergleichValuesSachKost.pdKP33_116_KontokorrentZinsen = 2000m;
            this.poVJVergleichValuesSachKost.pdKP33_117_ForderungsVerluste = 3000m;
            this.poVJVergleichValuesSachKost.pdKP33_301_RaumKosten = 36976m;
            this.poVJVergleichValuesSachKost.pdKP33_302_GebuehrenBeitraege = 3475m;
            this.poVJVergleichValuesSachKost.pdKP33_303_Versicherungen = 7965m;
            this.poVJVergleichValuesSachKost.pdKP33_304_KFZ_Kosten = 20081m;
            this.poVJVergleichValuesSachKost.pdKP33_305_Werbung = 5567m;
            this.poVJVergleichValuesSachKost.pdKP33_306_ReiseKosten = 4562m;
            this.poVJVergleichValuesSachKost.pdKP33_307_EDV_Kosten = 17432m;
            this.poVJVergleichValuesSachKost.pdKP33_308_Abschreibungen = 8992m;
            this.poVJVergleichValuesSachKost.pdKP33_309_Leasing = 24091m;
            this.poVJVergleichValuesSachKost.pdKP33_310_Instandhaltungen = 5752m;
            this.poVJVergleichValuesSachKost.pdKP33_311_Porto_Versand = 3403m;
            this.poVJVergleichValuesSachKost.pdKP33_312_TeleKommunikation = 6012m;
            this.poVJVergleichValuesSachKost.pdKP33_313_BueroMaterial = 4721m;
            this.poVJVergleichValuesSachKost.pdKP33_314_Literatur = 3649m;
            this.poVJVergleichValuesSachKost.pdKP33_315_SonstigeKosten = 4621m;
            this.poVJVergleichValuesSachKost.pdKP33_316_KontokorrentZinsen = 4523m;
            this.poVJVergleichValuesSachKost.pdKP33_317_ForderungsVerluste = 3865m;
            this.poVJVergleichValuesAOErgebnis.pdKP34_101_Sonstige_Ertraege = 4400m;
            this.poVJVergleichValuesAOErgebnis.pdKP34_102_ZinsErtraege = 0m;
            this.poVJVergleichValuesAOErgebnis.pdKP34_103_AO_Ertraege = 2400m;
            this.poVJVergleichValuesAOErgebnis.pdKP34_105_AO_Aufwand = 2000m;
            this.poVJVergleichValuesAOErgebnis.pdKP34_106_Abschreibungen_Praxis = 0m;
            this.poVJVergleichValuesAOErgebnis.pdKP34_107_ZinsAufwand_Praxis = 0m;
            this.poVJVergleichValuesAOErgebnis.pdKP34_108_sonstiger_ZinsAufwand = 1900m;
            this.poVJVergleichValuesAOErgebnis.pdKP34_301_Sonstige_Ertraege = 4396m;
            this.poVJVergleichValuesAOErgebnis.pdKP34_302_ZinsErtraege = 0m;
            this.poVJVergleichValuesAOErgebnis.pdKP34_303_AO_Ertraege = 2695m;
            this.poVJVergleichValuesAOErgebnis.pdKP34_305_AO_Aufwand = 1957m;
            this.poVJVergleichValuesAOErgebnis.pdKP34_306_Abschreibungen_Praxis = 0m;
            this.poVJVergleichValuesAOErgebnis.pdKP34_307_ZinsAufwand_Praxis = 0m;
            this.poVJVergleichValuesAOErgebnis.pdKP34_308_sonstiger_ZinsAufwand = 2498m;
            this.gClearSTMMA();
            long lMANr = 0L;
            for (int i = 0; i < lAnzahlDurchlaeufe; i++)
            {
                // With gClearSTMMA above and lMANr starting at 0, the demo employees get numbers 1
                // to 11. The employees numbered 2 to 11 reference partner number 1.
                this.moAddSTMMADemoData(false, ref lMANr, "", "Chef", "Chef", 0L, "GF", true, "Inhaber/Partner", Convert.ToDecimal(40.0), 5m, 25m, 2m, 5m, 2m, 8400m, 0m, 0m, 0m, 0m, 30m, 30m, Convert.ToDecimal(0.8), true, 2, new DateTime(lPlanjahr, 1, 1), new DateTime(lPlanjahr, 12, 31), true, this.getDemoVJUmsatz(65521m), 20989m);
                this.moAddSTMMADemoData(false, ref lMANr, "", "Lohn", "Lohn", 1L, "Lohn-Team", false, "Fachkraft", Convert.ToDecimal(40.0), 5m, 25m, 5m, 2m, 2m, 1870m, 25m, 0m, 0m, 1870m, 5m, 20m, 4m, false, 0, new DateTime(lPlanjahr, 1, 1), new DateTime(lPlanjahr, 12, 31), true, this.getDemoVJUmsatz(69784m), 19720m);
                this.moAddSTMMADemoData(false, ref lMANr, "", "Sekretariat", "Sekretariat", 1L, "Verwaltung", false, "Sekretariat", Convert.ToDecimal(40.0), 5m, 25m, 5m, 2m, 2m, 1500m, 25m, 0m, 0m, 1500m, 80m, 0m, 1m, false, 0, new DateTime(lPlanjahr, 1, 1), new DateTime(lPlanjahr, 12, 31), true, this.getDemoVJUmsatz(4596m), 2603m);
                this.moAddSTMMADemoData(false, ref lMANr, "", "Aushilfe", "Aushilfe", 1L, "Lohn-Team", false, "Aushilfe", Convert.ToDecimal(8.0), 5m, 24m, 5m, 0m, 2m, 270m, 25m, 0m, 0m, 270m, 20m, 20m, 3m, false, 0, new DateTime(lPlanjahr, 4, 1), new DateTime(lPlanjahr, 12, 31), true, this.getDemoVJUmsatz(7660m), 2788m);
                this.moAddSTMMADemoData(false, ref lMANr, "", "Abschluss1", "Abschluss1", 1L, "Team 1", false, "Fachkraft", Convert.ToDecimal(40.0), 5m, 27m, 5m, 5m, 2m, 2400m, 100m, 0m, 0m, 3600m, 0m, 20m, 4m, false, 0, new DateTime(lPlanjahr, 1, 1), new DateTime(lPlanjahr, 12, 31), true, this.getDemoVJUmsatz(125263m), 33590m);
                this.moAddSTMMADemoData(false, ref lMANr, "", "Azubi", "Azubi", 1L, "Team 1", false, "Azubi", Convert.ToDecimal(40.0), 5m, 27m, 5m, 100m, 2m, 700m, 25m, 0m, 0m, 700m, 20m, 40m, 2m, false, 0, new DateTime(lPlanjahr, 1, 1), new DateTime(lPlanjahr, 12, 31), true, this.getDemoVJUmsatz(3399m), 2999m);
                this.moAddSTMMADemoData(false, ref lMANr, "", "Fibu1", "Fibu1", 1L, "Team 1", false, "Fachkraft", Convert.ToDecimal(40.0), 5m, 25m, 5m, 2m, 2m, 2000m, 100m, 0m, 0m, 2000m, 0m, 20m, Convert.ToDecimal(3.5), false, 0, new DateTime(lPlanjahr, 1, 1), new DateTime(lPlanjahr, 12, 31), true, this.getDemoVJUmsatz(87631m), 27958m);
                this.moAddSTMMADemoData(false, ref lMANr, "", "Fibu2", "Fibu2", 1L, "Team 1", false, "Fachkraft", Convert.ToDecimal(30.0), 5m, 25m, 5m, 2m, 2m, 1500m, 100m, 0m, 0m, 1500m, 0m, 20m, Convert.ToDecimal(3.5), false, 0, new DateTime(lPlanjahr, 1, 1), new DateTime(lPlanjahr, 12, 31), true, this.getDemoVJUmsatz(56001m), 24589m);
                this.moAddSTMMADemoData(false, ref lMANr, "", "Fibu3", "Fibu3", 1L, "Team 2", false, "Fachkraft", Convert.ToDecimal(40.0), 5m, 24m, 8m, 0m, 0m, 2000m, 100m, 0m, 0m, 0m, 13.5m, 0m, Convert.ToDecimal(3.5), false, 0, new DateTime(lPlanjahr, 1, 1), new DateTime(lPlanjahr, 2, 28), true, this.getDemoVJUmsatz(90865m), 9941m);
                this.moAddSTMMADemoData(false, ref lMANr, "", "Abschluss2", "Abschluss2", 1L, "Team 2", false, "Fachkraft", Convert.ToDecimal(30.0), 5m, 25m, 5m, 5m, 2m, 2200m, 125m, 0m, 0m, 3300m, 0m, 20m, Convert.ToDecimal(3.5), false, 0, new DateTime(lPlanjahr, 1, 1), new DateTime(lPlanjahr, 12, 31), true, this.getDemoVJUmsatz(93521m), 29490m);
                this.moAddSTMMADemoData(false, ref lMANr, "", "Reinigung", "Reinigung", 1L, "Verwaltung", false, "Aushilfe", Convert.ToDecimal(8.0), 5m, 25m, 5m, 5m, 2m, 280m, 25m, 0m, 0m, 280m, 100m, 0m, 0m, false, 0, new DateTime(lPlanjahr, 1, 1), new DateTime(lPlanjahr, 12, 31), true, this.getDemoVJUmsatz(0m), 0m);
            }
        }

        /// <summary>
        /// Matches each master-data row to its plan row by personnel number. A linear search inner
        /// loop makes this quadratic in the number of employees. Null columns in the plan row are
        /// given default values in place before use.
        /// </summary>
        private void mConnectDataSets(int lPlanjahr, KaMonDataSet.plan_ma_stammdatenDataTable oMaData, KaMonDataSet.Plan_MA_STMDataTable oData, bool bEditable, bool b10it)
        {
            foreach (KaMonDataSet.plan_ma_stammdatenRow plan_ma_stammdatenRow in oMaData)
            {
                // Stays null when no plan row has the master-data number, which leads to the
                // defaults branch below.
                KaMonDataSet.Plan_MA_STMRow drPlanSTM = null;
                foreach (KaMonDataSet.Plan_MA_STMRow drPlanSTMKandidat in oData)
                {
                    if (drPlanSTMKandidat.PersNr == plan_ma_stammdatenRow.Nummer)
                    {
                        drPlanSTM = drPlanSTMKandidat;
                        break;
                    }
                }
                // A plan year of 0 stands for the current year.
                if (lPlanjahr == 0)
                {
                    lPlanjahr = DateTime.Now.Year;
                }
                decimal tageJeWoche;
                // A missing or DBNull column makes the typed accessor throw, so 5 days per week is
                // used as the fallback.
                try
                {
                    tageJeWoche = plan_ma_stammdatenRow.TageJeWoche;
                }
                catch
                {
                    tageJeWoche = 5m;
                }
                if (drPlanSTM != null)
                {
                    if (drPlanSTM.IsArtDerUnternehmerverguetungNull())
                    {
                        drPlanSTM.ArtDerUnternehmerverguetung = 0;
                    }
                    if (drPlanSTM.IsPartnerMANrNull())
                    {
                        drPlanSTM.PartnerMANr = 0L;
                    }
                    // A null or empty long name in the plan row falls back to the master-data
                    // description.
                    if (drPlanSTM.IsNameNull())
                    {
                        drPlanSTM.Name = plan_ma_stammdatenRow.Bezeichnung;
                    }
                    else if (drPlanSTM.Name.Length == 0)
                    {
                        drPlanSTM.Name = plan_ma_stammdatenRow.Bezeichnung;
                    }
                    // A missing plannable flag counts as plannable.
                    if (drPlanSTM.IsPlanbarNull())
                    {
                        drPlanSTM.Planbar = true;
                    }
                    if (drPlanSTM.IsIstUmsatzVJNull())
                    {
                        drPlanSTM.IstUmsatzVJ = 0m;
                    }
                    if (drPlanSTM.IsIstKostenVJNull())
                    {
                        drPlanSTM.IstKostenVJ = 0m;
                    }
                    if (drPlanSTM.IsSVAnteilAbwVorhandenNull())
                    {
                        drPlanSTM.SVAnteilAbwVorhanden = false;
                    }
                    if (drPlanSTM.IsSVAnteilAbwNull())
                    {
                        drPlanSTM.SVAnteilAbw = 0m;
                    }
                    if (drPlanSTM.IsAnteilKonsolidierungNull())
                    {
                        drPlanSTM.AnteilKonsolidierung = 0m;
                    }
                    bool teamLeiter = drPlanSTM.TeamLeiter;
                    // For 10it data loaded as read-only, the team-leader flag comes from the
                    // master data instead of the plan row.
                    if (b10it && !bEditable)
                    {
                        try
                        {
                            teamLeiter = plan_ma_stammdatenRow.IstTeamleiter;
                        }
                        catch
                        {
                            plan_ma_stammdatenRow.IstTeamleiter = false;
                            teamLeiter = false;
                        }
                    }
                    // Short name, team, weekly hours, vacation and dates always come from the
                    // master data, and everything else from the plan row. The target revenue is
                    // passed as stored, unlike goAddSTMMABasics, which passes 0.
                    this.moAddSTMMA(bEditable, plan_ma_stammdatenRow.Nummer, drPlanSTM.AbwPersNr, plan_ma_stammdatenRow.Bezeichnung, drPlanSTM.Name, drPlanSTM.PartnerMANr, plan_ma_stammdatenRow.Team, teamLeiter, drPlanSTM.AufgabenBereich, plan_ma_stammdatenRow.Wochenstunden, tageJeWoche, plan_ma_stammdatenRow.Urlaubstage, drPlanSTM.Krankheit, drPlanSTM.Fortbildung, drPlanSTM.SonstigeAbwesenheit, drPlanSTM.Gehalt_Monat, drPlanSTM.VWL_Monat, drPlanSTM.Sonderzahlung_Monat, drPlanSTM.SonstigeNettoZahlung_Monat, drPlanSTM.SonstigeZahlung_Jahr, drPlanSTM.InternesVerwaltg, drPlanSTM.Sonstiges, drPlanSTM.Umsatzfaktor_Ziel, drPlanSTM.GFPartner, drPlanSTM.ArtDerUnternehmerverguetung, plan_ma_stammdatenRow.Eintritt, plan_ma_stammdatenRow.Austritt, drPlanSTM.Planbar, drPlanSTM.SVAnteilAbwVorhanden, drPlanSTM.SVAnteilAbw, drPlanSTM.AnteilKonsolidierung, drPlanSTM.Zielumsatz, drPlanSTM.IstUmsatzVJ, drPlanSTM.IstKostenVJ);
                }
                else
                {
                    if (plan_ma_stammdatenRow.IsIstTeamleiterNull())
                    {
                        plan_ma_stammdatenRow.IstTeamleiter = false;
                    }
                    if (plan_ma_stammdatenRow.IsSVAnteilAbwVorhandenNull())
                    {
                        plan_ma_stammdatenRow.SVAnteilAbwVorhanden = false;
                    }
                    if (plan_ma_stammdatenRow.IsSVAnteilAbwNull())
                    {
                        plan_ma_stammdatenRow.SVAnteilAbw = 0m;
                    }
                    // The consolidation share defaults to 100 in this branch but to 0 when a plan
                    // row lacks it. These employees are never partners, and they count as
                    // plannable when the master data has no value.
                    if (plan_ma_stammdatenRow.IsAnteilKonsolidierungNull())
                    {
                        plan_ma_stammdatenRow.AnteilKonsolidierung = 100m;
                    }
                    // Employees without a plan row are added with default plan values only if they
                    // have not left before the plan year. Entry is not checked here but is checked
                    // in moAddSTMMA.
                    if (plan_ma_stammdatenRow.Austritt.Year >= lPlanjahr)
                        goAddSTMMABasics(false, plan_ma_stammdatenRow.Nummer, plan_ma_stammdatenRow.Bezeichnung, plan_ma_stammdatenRow.Team, plan_ma_stammdatenRow.IstTeamleiter, plan_ma_stammdatenRow.Wochenstunden, tageJeWoche, plan_ma_stammdatenRow.Urlaubstage, plan_ma_stammdatenRow.Eintritt, plan_ma_stammdatenRow.Austritt, false, !plan_ma_stammdatenRow.IsPlanbarNull() ? plan_ma_stammdatenRow.Planbar : true, plan_ma_stammdatenRow.SVAnteilAbwVorhanden, plan_ma_stammdatenRow.SVAnteilAbw, plan_ma_stammdatenRow.AnteilKonsolidierung);
                }
            }
        }

        /// <summary>
        /// All five comparison objects load from the same table with argument 1. When the read
        /// fails they keep their previous values and false is returned.
        /// </summary>
        public bool gbLoadErgebnisPlanung(string sDataName, bool bCalculateOnLoadError)
        {
            KaMonDataSet dataSet = new KaMonDataSet();
            KaMonDataSet.ErgebnisplanungDataTable erg = dataSet.Ergebnisplanung;
            bool bGelesen = XMLConnect.gbReadXMLPlanErgplanung(this.psDBFileName, erg, "ergebnisplanung.xml", sDataName, this.plKP01_103_Planjahr, this.pb10it, this.plKanzID);
            if (bGelesen)
            {
                this.poVJVergleichValuesUmsatz.gLoad(erg, 1);
                this.poVJVergleichValuesPersKost.gLoad(erg, 1);
                this.poVJVergleichValuesSachKost.gLoad(erg, 1);
                this.poVJVergleichValuesAOErgebnis.gLoad(erg, 1);
                this.poVJVergleichValuesZusammenfassung.gLoad(erg, 1);
            }
            return bGelesen;
        }

        /// <summary>
        /// Order matters here: the employee list is cleared, master data is regenerated if it has
        /// not been saved, both master-data tables are connected, and only then are payments and
        /// monthly evaluations attached to the employees that now exist.
        /// </summary>
        public bool gbLoadPersonalPlanung(string sDataName, bool bClearKurznamen)
        {
            bool bGelesen = false;
            // Set first, so the plID reads below fetch the ID of this plan when the name has
            // changed.
            this.psNamePlanung = sDataName;
            KaMonDataSet.Plan_MA_STMDataTable plan_MA_STMDataTable = new KaMonDataSet.Plan_MA_STMDataTable();
            KaMonDataSet.plan_ma_stammdatenDataTable dtStammdaten = new KaMonDataSet.plan_ma_stammdatenDataTable();
            KaMonDataSet.plan_ma_stammdatenDataTable dtStammdatenEditierbar = new KaMonDataSet.plan_ma_stammdatenDataTable();
            this.gClearSTMMA();
            // The return value reflects only this read; the results of the later reads are not
            // checked.
            bGelesen = XMLConnect.gbReadXMLPlanSTMData(this.psDBFileName, plan_MA_STMDataTable, "plan_ma_stm.xml", sDataName, this.plKP01_103_Planjahr, this.pb10it, this.plKanzID);
            // Empties the long names in the plan rows and writes them back, so mConnectDataSets
            // falls back to the master-data descriptions.
            if (bClearKurznamen)
            {
                foreach (KaMonDataSet.Plan_MA_STMRow plan_MA_STMRow in plan_MA_STMDataTable.Rows)
                {
                    plan_MA_STMRow.Name = "";
                }
                XMLConnect.gbWriteXMLPlanSTMData(plan_MA_STMDataTable, "plan_ma_stm.xml", sDataName, this.plKP01_103_Planjahr, this.pb10it, this.plKanzID);
            }
            if (!XMLConnect.gbDataSaved("plan_ma_stammdaten.xml", this.pb10it, this.plKanzID, this.pdtKP01_103_AWZeitraumBeginn, this.pdtKP01_103_AWZeitraumEnde))
            {
                this.gRefreshSTMData();
            }
            // The read-only master data for the plan period and the editable master data of this
            // plan are read into separate tables.
            XMLConnect.gbReadXMLKM1DataTable(dtStammdaten, this.psDBFileName, "plan_ma_stammdaten.xml", this.pb10it, this.plKanzID, this.pdtKP01_103_AWZeitraumBeginn, this.pdtKP01_103_AWZeitraumEnde);
            XMLConnect.gbReadXMLPlanSTMData_2(dtStammdatenEditierbar, this.psDBFileName, "plan_ma_stammdaten_2.xml", sDataName, this.plKP01_103_Planjahr, this.pb10it, this.plKanzID);
            this.mConnectDataSets(this.plKP01_103_Planjahr, dtStammdaten, plan_MA_STMDataTable, false, this.pb10it);
            // Both calls match against the same plan table. moAddSTMMA skips numbers already
            // present, so an employee found in both master-data tables keeps the read-only entry,
            // with pbEditSTMData false.
            this.mConnectDataSets(this.plKP01_103_Planjahr, dtStammdatenEditierbar, plan_MA_STMDataTable, true, this.pb10it);
            KaMonDataSet.Plan_MA_STM_ZahlungenDataTable plan_MA_STM_ZahlungenDataTable = new KaMonDataSet.Plan_MA_STM_ZahlungenDataTable();
            if (XMLConnect.gbReadXMLPlanSTMZahlungen(plan_MA_STM_ZahlungenDataTable, "plan_ma_stm_zahlungen.xml", sDataName, this.plKP01_103_Planjahr, this.pb10it, this.plKanzID) && plan_MA_STM_ZahlungenDataTable != null)
            {
                // lPersNr starts at 0 and oSTMZahlung at null, so the first row always triggers a
                // lookup; rows for unknown numbers are skipped.
                long lPersNr = 0L;
                KaMonStdSatzCalcSTMManBO oSTMZahlung = null;
                foreach (KaMonDataSet.Plan_MA_STM_ZahlungenRow plan_MA_STM_ZahlungenRow in plan_MA_STM_ZahlungenDataTable)
                {
                    // The lookup is only repeated when the personnel number changes, which assumes
                    // payment rows are grouped by employee.
                    if (plan_MA_STM_ZahlungenRow.PersNr != lPersNr || oSTMZahlung == null)
                    {
                        lPersNr = plan_MA_STM_ZahlungenRow.PersNr;
                        oSTMZahlung = this.poGetSTM_MAByMANr(lPersNr);
                    }
                    if (oSTMZahlung != null)
                    {
                        oSTMZahlung.gAddZahlungDetail(plan_MA_STM_ZahlungenRow.Typ, plan_MA_STM_ZahlungenRow.Datum, plan_MA_STM_ZahlungenRow.Wert);
                    }
                }
                // Every employee is sorted, including non-plannable ones and those without payment
                // rows.
                foreach (KeyValuePair<long, KaMonStdSatzCalcSTMManBO> keyValuePair in this.paoGetMAs(false))
                {
                    keyValuePair.Value.gSortZahlungen();
                }
            }
            List<KaMonDataSet.plan_ma_mtlAuswertungenDataTable> aoMtlAuswertungen = new List<KaMonDataSet.plan_ma_mtlAuswertungenDataTable>();
            List<KaMonDataSet.plan_ma_wochenstunden2DataTable> aoWochenstunden = new List<KaMonDataSet.plan_ma_wochenstunden2DataTable>();
            List<long> alMANummern = new List<long>();
            // Only plannable employees get monthly evaluations and weekly hours read.
            Dictionary<long, KaMonStdSatzCalcSTMManBO> aoMAsPlanbar = this.paoGetMAs(true);
            for (int i = 0; i < aoMAsPlanbar.Count; i++)
            {
                KaMonStdSatzCalcSTMManBO oSTM = aoMAsPlanbar[aoMAsPlanbar.Keys.ElementAt<long>(i)];
                // Evaluations are cleared before the employee's tables are handed to the batched
                // reads below.
                oSTM.gClearMtlAuswertungen(true, true, true);
                alMANummern.Add(oSTM.plKP11_101_Nummer);
                aoMtlAuswertungen.Add(oSTM.poMonatlicheAuswertungen);
                aoWochenstunden.Add(oSTM.poMonatlicheWochenstunden);
                // Reads are done in batches: one read after every 100 employees and one for the
                // final employee. Index 0 never triggers a read on its own unless it is also the
                // last employee.
                if ((i > 0 && i % 100 == 0) || i == aoMAsPlanbar.Count - 1)
                {
                    XMLConnect.gbReadSTMMtlAuswertungenFast("", this.mb10it, this.mlKanzID, this.plID, new DateTime(this.plKP01_103_Planjahr, 1, 1), new DateTime(this.plKP01_103_Planjahr, 12, 31), alMANummern, aoMtlAuswertungen);
                    // Uses the mlID field rather than plID. It is filled by the plID read on the
                    // line before.
                    XMLConnect.gbReadSTMWochenstunden2Fast("", this.mb10it, this.mlKanzID, this.mlID, new DateTime(this.plKP01_103_Planjahr, 1, 1), new DateTime(this.plKP01_103_Planjahr, 12, 31), alMANummern, aoWochenstunden);
                    alMANummern.Clear();
                    aoMtlAuswertungen.Clear();
                    aoWochenstunden.Clear();
                }
            }
            return bGelesen;
        }

        /// <summary>
        /// Generates the planning XML files for the plan period; reading plID here may fetch the
        /// plan ID first.
        /// </summary>
        public void gRefreshSTMData()
        {
            Cursor.Current = Cursors.WaitCursor;
            XMLConnect.gGenerateXMLFilesPlanung(this.plKP01_103_Planjahr, this.pb10it, this.plKanzID, this.plID, this.pdtKP01_103_AWZeitraumBeginn, this.pdtKP01_103_AWZeitraumEnde);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Applies to all employees, plannable or not, with an exact, case-sensitive match.
        /// </summary>
        public void gTaetigkeitRenamed(string sOldName, string sNewName)
        {
            foreach (KeyValuePair<long, KaMonStdSatzCalcSTMManBO> keyValuePair in this.maoSTMMA)
            {
                if (keyValuePair.Value.psKP11_108_AufgabenBereich == sOldName)
                {
                    keyValuePair.Value.psKP11_108_AufgabenBereich = sNewName;
                }
            }
        }

        /// <summary>
        /// Employees with the deleted area are left with an empty area.
        /// </summary>
        public void gTaetigkeitDeleted(string sOldName)
        {
            foreach (KeyValuePair<long, KaMonStdSatzCalcSTMManBO> keyValuePair in this.maoSTMMA)
            {
                if (keyValuePair.Value.psKP11_108_AufgabenBereich == sOldName)
                {
                    keyValuePair.Value.psKP11_108_AufgabenBereich = "";
                }
            }
        }

        /// <summary>
        /// Null sorts before any employee, and equal output numbers compare as 0.
        /// </summary>
        private static int CompareMAsByNumber(KaMonStdSatzCalcSTMManBO x, KaMonStdSatzCalcSTMManBO y)
        {
            if (x == null)
            {
                if (y == null)
                {
                    return 0;
                }
                return -1;
            }
            else
            {
                if (y == null)
                {
                    return 1;
                }
                int result = 0;
                if (x.plKP11_102_Pers_Nummer_Fuer_Ausgabe < y.plKP11_102_Pers_Nummer_Fuer_Ausgabe)
                {
                    result = -1;
                }
                if (x.plKP11_102_Pers_Nummer_Fuer_Ausgabe > y.plKP11_102_Pers_Nummer_Fuer_Ausgabe)
                {
                    result = 1;
                }
                return result;
            }
        }

        /// <summary>
        /// Rebuilds the dictionary in output-number order, because the enumeration order of a
        /// freshly filled Dictionary follows insertion order when nothing has been removed.
        /// Index-based access through poGetSTM_MA relies on this order.
        /// </summary>
        public void gSortMAList()
        {
            Dictionary<long, KaMonStdSatzCalcSTMManBO> aoMAsSortiert = new Dictionary<long, KaMonStdSatzCalcSTMManBO>();
            foreach (KeyValuePair<long, KaMonStdSatzCalcSTMManBO> keyValuePair in from key in this.maoSTMMA
                                                                                  orderby key.Value.plKP11_102_Pers_Nummer_Fuer_Ausgabe
                                                                                  select key)
            {
                aoMAsSortiert.Add(keyValuePair.Key, keyValuePair.Value);
            }
            // Swapping the field means a dictionary obtained earlier from paoGetMAs(false) keeps
            // the old order and stops seeing later changes.
            this.maoSTMMA = aoMAsSortiert;
        }

        /// <summary>
        /// With default items, names are matched ignoring case and an unknown name clears
        /// bShowPlanRowsComplete. With custom items, the last match wins and "Sonstiges" always
        /// returns 0 without clearing the flag.
        /// </summary>
        public decimal gdGetPlanwertUmsatzBereich(string sName, ref bool bShowPlanRowsComplete)
        {
            decimal result = 0m;
            if (this.poVJVergleichValuesUmsatz.pbUmsatzItemsUseDefault)
            {
                string sNameKlein = sName.ToLower();
                bool bStandardGefunden = false;
                // Each test lower-cases a literal; the names differ, so at most one branch
                // matches.
                if (sNameKlein == "Fibu".ToLower())
                {
                    result = this.poVJVergleichValuesUmsatz.pdKP31_201_Fibu;
                    bStandardGefunden = true;
                }
                if (sNameKlein == "Lohn".ToLower())
                {
                    result = this.poVJVergleichValuesUmsatz.pdKP31_202_Lohn;
                    bStandardGefunden = true;
                }
                if (sNameKlein == "Abschlüsse".ToLower())
                {
                    result = this.poVJVergleichValuesUmsatz.pdKP31_203_JahresAbschluesse;
                    bStandardGefunden = true;
                }
                if (sNameKlein == "Steuern".ToLower())
                {
                    result = this.poVJVergleichValuesUmsatz.pdKP31_204_Steuern;
                    bStandardGefunden = true;
                }
                if (sNameKlein == "Beratung".ToLower())
                {
                    result = this.poVJVergleichValuesUmsatz.pdKP31_205_Beratung;
                    bStandardGefunden = true;
                }
                if (sNameKlein == "WP-Tätigkeit".ToLower())
                {
                    result = this.poVJVergleichValuesUmsatz.pdKP31_206_WPTaetigkeit;
                    bStandardGefunden = true;
                }
                if (sNameKlein == "Sonstiges".ToLower())
                {
                    result = this.poVJVergleichValuesUmsatz.pdKP31_213_UmsaetzeSonstiges;
                    bStandardGefunden = true;
                }
                if (!bStandardGefunden)
                {
                    bShowPlanRowsComplete = false;
                }
            }
            else if (sName != "Sonstiges")
            {
                bool bBereichGefunden = false;
                if (this.poVJVergleichValuesUmsatz.plUmsatzItemsCount > 0)
                {
                    int lIndex = 0;
                    while (lIndex < this.poVJVergleichValuesUmsatz.plUmsatzItemsCount)
                    {
                        CUmsatzBereich cUmsatzBereich = this.poVJVergleichValuesUmsatz.paoUmsatzBereiche[lIndex];
                        // A plain equality test on the area name, case-sensitive, unlike the
                        // default branch.
                        if (!(cUmsatzBereich.psName != sName))
                        {
                            result = cUmsatzBereich.pdValuePlanJahr;
                            bBereichGefunden = true;
                        }
                        lIndex++;
                    }
                }
                if (!bBereichGefunden)
                {
                    bShowPlanRowsComplete = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Short names of all partners, plannable or not; duplicates stay, and Sort uses the
        /// default string comparer.
        /// </summary>
        public List<string> gasListPartner()
        {
            List<string> asPartner = new List<string>();
            foreach (KeyValuePair<long, KaMonStdSatzCalcSTMManBO> keyValuePair in this.paoGetMAs(false))
            {
                if (keyValuePair.Value.pbKP11_109_GF_Partner)
                {
                    asPartner.Add(keyValuePair.Value.psKP11_103_KurzName);
                }
            }
            asPartner.Sort();
            return asPartner;
        }

        /// <summary>
        /// Distinct non-empty team names of all employees, compared case-sensitively and sorted.
        /// </summary>
        public List<string> gasListTeams()
        {
            List<string> asTeams = new List<string>();
            foreach (KeyValuePair<long, KaMonStdSatzCalcSTMManBO> keyValuePair in this.paoGetMAs(false))
            {
                string psKP11_106_Team = keyValuePair.Value.psKP11_106_Team;
                bool bVorhanden = false;
                if (psKP11_106_Team.Length > 0)
                {
                    foreach (string sVorhandenesTeam in asTeams)
                    {
                        if (sVorhandenesTeam == psKP11_106_Team)
                        {
                            bVorhanden = true;
                            break;
                        }
                    }
                    if (!bVorhanden)
                    {
                        asTeams.Add(psKP11_106_Team);
                    }
                }
            }
            asTeams.Sort();
            return asTeams;
        }

        /// <summary>
        /// Scales paid hours to a 5-day week. Example: 160 hours over 20 workdays gives 40. With no
        /// workdays the raw sum is returned.
        /// </summary>
        public decimal gdGetDurchschnittsWochenstunden(KaMonDataSet.plan_ma_wochenstunden2DataTable oData)
        {
            decimal result = 0m;
            decimal dSummeBezahlteStunden = 0m;
            decimal dSummeArbeitstage = 0m;
            foreach (KaMonDataSet.plan_ma_wochenstunden2Row plan_ma_wochenstunden2Row in oData.Rows)
            {
                dSummeBezahlteStunden += plan_ma_wochenstunden2Row.BezahlteStunden;
                dSummeArbeitstage += plan_ma_wochenstunden2Row.Arbeitstage;
            }
            if (dSummeArbeitstage > 0m)
            {
                result = dSummeBezahlteStunden / dSummeArbeitstage * 5m;
            }
            else
            {
                result = dSummeBezahlteStunden;
            }
            return result;
        }

        /// <summary>
        /// The output dictionaries are keyed by the output personnel number, so two employees with
        /// the same output number make Add throw. Months outside 1 to 12 are ignored. The total is
        /// passed only for paid hours; attendance gets 0.
        /// </summary>
        public void gaoGetMtlStunden(Dictionary<long, CMtlAuswertungenStunden> aoBezahlteStunden, Dictionary<long, CMtlAuswertungenStunden> aoAnwesenheitsStunden, bool bCheckMonatsAuswertungen)
        {
            aoBezahlteStunden.Clear();
            aoAnwesenheitsStunden.Clear();
            // Only plannable employees are listed.
            foreach (KeyValuePair<long, KaMonStdSatzCalcSTMManBO> keyValuePair in this.paoGetMAs(true))
            {
                KaMonStdSatzCalcSTMManBO oSTM = keyValuePair.Value;
                decimal[] adAnwesenheitsStunden = new decimal[12];
                decimal[] adBezahlteStunden = new decimal[12];
                KaMonDataSet.plan_ma_wochenstunden2DataTable plan_ma_wochenstunden2DataTable = oSTM.goGetWochenstundenDetails(bCheckMonatsAuswertungen);
                foreach (DataRow drWochenstunden in plan_ma_wochenstunden2DataTable.Rows)
                {
                    KaMonDataSet.plan_ma_wochenstunden2Row plan_ma_wochenstunden2Row = (KaMonDataSet.plan_ma_wochenstunden2Row)drWochenstunden;
                    if (plan_ma_wochenstunden2Row.Monat >= 1 && plan_ma_wochenstunden2Row.Monat <= 12)
                    {
                        adBezahlteStunden[plan_ma_wochenstunden2Row.Monat - 1] += plan_ma_wochenstunden2Row.BezahlteStunden;
                        adAnwesenheitsStunden[plan_ma_wochenstunden2Row.Monat - 1] += plan_ma_wochenstunden2Row.AnwesenheitsStunden;
                    }
                }
                decimal dSummeAnwesenheit = 0m;
                foreach (decimal dMonatsStunden in adAnwesenheitsStunden)
                {
                    dSummeAnwesenheit += dMonatsStunden;
                }
                long plKP11_102_Pers_Nummer_Fuer_Ausgabe = oSTM.plKP11_102_Pers_Nummer_Fuer_Ausgabe;
                aoBezahlteStunden.Add(plKP11_102_Pers_Nummer_Fuer_Ausgabe, new CMtlAuswertungenStunden(plKP11_102_Pers_Nummer_Fuer_Ausgabe, oSTM.psKP11_104_Name, adBezahlteStunden[0], adBezahlteStunden[1], adBezahlteStunden[2], adBezahlteStunden[3], adBezahlteStunden[4], adBezahlteStunden[5], adBezahlteStunden[6], adBezahlteStunden[7], adBezahlteStunden[8], adBezahlteStunden[9], adBezahlteStunden[10], adBezahlteStunden[11], dSummeAnwesenheit));
                aoAnwesenheitsStunden.Add(plKP11_102_Pers_Nummer_Fuer_Ausgabe, new CMtlAuswertungenStunden(plKP11_102_Pers_Nummer_Fuer_Ausgabe, oSTM.psKP11_104_Name, adAnwesenheitsStunden[0], adAnwesenheitsStunden[1], adAnwesenheitsStunden[2], adAnwesenheitsStunden[3], adAnwesenheitsStunden[4], adAnwesenheitsStunden[5], adAnwesenheitsStunden[6], adAnwesenheitsStunden[7], adAnwesenheitsStunden[8], adAnwesenheitsStunden[9], adAnwesenheitsStunden[10], adAnwesenheitsStunden[11], 0m));
            }
        }

        private string msEinheitAnfuegen(string sSource, string sEinheit)
        {
            string result = sSource;
            if (sEinheit.Length > 0)
            {
                result = result + " " + sEinheit;
            }
            return result;
        }

        /// <summary>
        /// Columns 0 and 1 hold the number and name, columns 2 to 13 hold the months, and column 14
        /// holds the year total. The two extra columns hold the difference from attendance and the
        /// attendance total itself.
        /// </summary>
        private DataTable mCreateDataTable(Dictionary<long, CMtlAuswertungenStunden> oStunden, bool bZeigeZusatzSpalten, string sEinheit)
        {
            string sFormat = "#,##0";
            decimal[] adMonatsSummen = new decimal[12];
            decimal dSummeAnwesenheit = 0m;
            int lAnzahlSpalten = 15;
            if (bZeigeZusatzSpalten)
            {
                lAnzahlSpalten = 17;
            }
            DataTable dtStunden = new DataTable();
            for (int i = 0; i < lAnzahlSpalten; i++)
            {
                dtStunden.Columns.Add();
                // Columns are named "0" up to "14", or "16" with the extra columns, matching their
                // position.
                dtStunden.Columns[dtStunden.Columns.Count - 1].ColumnName = i.ToString();
            }
            foreach (KeyValuePair<long, CMtlAuswertungenStunden> keyValuePair in oStunden)
            {
                CMtlAuswertungenStunden oMAStunden = keyValuePair.Value;
                object[] aoZeile = new object[lAnzahlSpalten];
                // GetSumme(1, 12) feeds the difference column: the paid-hours total minus the
                // attendance total stored on the object. Example: 1,700 paid and 1,550 attendance
                // hours give 150.
                decimal summe = oMAStunden.GetSumme(1, 12);
                for (int j = 0; j < 12; j++)
                {
                    adMonatsSummen[j] += oMAStunden.GetValueFromMonat(j + 1);
                }
                dSummeAnwesenheit += oMAStunden.pdValueSummeAnwesenheit;
                aoZeile[0] = oMAStunden.plMitNr;
                aoZeile[1] = oMAStunden.psMitName;
                for (int k = 2; k < 15; k++)
                {
                    // GetValueFromMonat(13) fills column 14, the year total per row.
                    aoZeile[k] = this.msEinheitAnfuegen(oMAStunden.GetValueFromMonat(k - 1).ToString(sFormat), sEinheit);
                }
                if (bZeigeZusatzSpalten)
                {
                    aoZeile[15] = this.msEinheitAnfuegen((summe - oMAStunden.pdValueSummeAnwesenheit).ToString(sFormat), sEinheit);
                    aoZeile[16] = this.msEinheitAnfuegen(oMAStunden.pdValueSummeAnwesenheit.ToString(sFormat), sEinheit);
                }
                // The table has no primary key, so each LoadDataRow call appends a new row.
                dtStunden.LoadDataRow(aoZeile, false);
            }
            // The footer's year total is the sum of the twelve monthly totals.
            decimal dSummeJahr = 0m;
            foreach (decimal dMonatsSumme in adMonatsSummen)
            {
                dSummeJahr += dMonatsSumme;
            }
            object[] aoSummenZeile = new object[dtStunden.Columns.Count];
            aoSummenZeile[0] = "";
            aoSummenZeile[1] = "Summe";
            aoSummenZeile[2] = this.msEinheitAnfuegen(adMonatsSummen[0].ToString(sFormat), sEinheit);
            aoSummenZeile[3] = this.msEinheitAnfuegen(adMonatsSummen[1].ToString(sFormat), sEinheit);
            aoSummenZeile[4] = this.msEinheitAnfuegen(adMonatsSummen[2].ToString(sFormat), sEinheit);
            aoSummenZeile[5] = this.msEinheitAnfuegen(adMonatsSummen[3].ToString(sFormat), sEinheit);
            aoSummenZeile[6] = this.msEinheitAnfuegen(adMonatsSummen[4].ToString(sFormat), sEinheit);
            aoSummenZeile[7] = this.msEinheitAnfuegen(adMonatsSummen[5].ToString(sFormat), sEinheit);
            aoSummenZeile[8] = this.msEinheitAnfuegen(adMonatsSummen[6].ToString(sFormat), sEinheit);
            aoSummenZeile[9] = this.msEinheitAnfuegen(adMonatsSummen[7].ToString(sFormat), sEinheit);
            aoSummenZeile[10] = this.msEinheitAnfuegen(adMonatsSummen[8].ToString(sFormat), sEinheit);
            aoSummenZeile[11] = this.msEinheitAnfuegen(adMonatsSummen[9].ToString(sFormat), sEinheit);
            aoSummenZeile[12] = this.msEinheitAnfuegen(adMonatsSummen[10].ToString(sFormat), sEinheit);
            aoSummenZeile[13] = this.msEinheitAnfuegen(adMonatsSummen[11].ToString(sFormat), sEinheit);
            aoSummenZeile[14] = this.msEinheitAnfuegen(dSummeJahr.ToString(sFormat), sEinheit);
            if (bZeigeZusatzSpalten)
            {
                aoSummenZeile[15] = this.msEinheitAnfuegen((dSummeJahr - dSummeAnwesenheit).ToString(sFormat), sEinheit);
                aoSummenZeile[16] = this.msEinheitAnfuegen(dSummeAnwesenheit.ToString(sFormat), sEinheit);
            }
            dtStunden.LoadDataRow(aoSummenZeile, false);
            return dtStunden;
        }

        /// <summary>
        /// Paid hours get the two extra columns. Attendance hours do not, since their objects carry
        /// 0 as the attendance total.
        /// </summary>
        public void gaoGetMtlStundenAsDataTable(ref DataTable oBezahlteStunden, ref DataTable oAnwesenheitsStunden, bool bCheckMonatsAuswertungen)
        {
            Dictionary<long, CMtlAuswertungenStunden> aoBezahlteStunden = new Dictionary<long, CMtlAuswertungenStunden>();
            Dictionary<long, CMtlAuswertungenStunden> aoAnwesenheitsStunden = new Dictionary<long, CMtlAuswertungenStunden>();
            this.gaoGetMtlStunden(aoBezahlteStunden, aoAnwesenheitsStunden, bCheckMonatsAuswertungen);
            oBezahlteStunden = this.mCreateDataTable(aoBezahlteStunden, true, "Std.");
            oAnwesenheitsStunden = this.mCreateDataTable(aoAnwesenheitsStunden, false, "Std.");
        }

        /// <summary>
        /// Reads month hours for all plannable employees in one query, then picks each employee's
        /// entries by number in a nested loop. The result is keyed by internal number, while each
        /// entry carries the output number for display.
        /// </summary>
        public Dictionary<long, CMtlAuswertungenGesamt> gaoGetMtlAuswertungen()
        {
            Dictionary<long, CMtlAuswertungenGesamt> result = new Dictionary<long, CMtlAuswertungenGesamt>();
            List<long> alMANummern = new List<long>();
            Dictionary<long, KaMonStdSatzCalcSTMManBO> aoMAsPlanbar = this.paoGetMAs(true);
            foreach (KeyValuePair<long, KaMonStdSatzCalcSTMManBO> keyValuePairNr in aoMAsPlanbar)
            {
                alMANummern.Add(keyValuePairNr.Value.plKP11_101_Nummer);
            }
            Dictionary<string, XMLConnect.CSummeMonatsStunden> aoMonatsStunden = XMLConnect.gaoGetMonatsStunden(this.pb10it, this.plKanzID, this.plID, alMANummern, this.pdtKP01_103_AWZeitraumBeginn, this.pdtKP01_103_AWZeitraumEnde);
            foreach (KeyValuePair<long, KaMonStdSatzCalcSTMManBO> keyValuePair in aoMAsPlanbar)
            {
                KaMonStdSatzCalcSTMManBO oSTM = keyValuePair.Value;
                Dictionary<string, XMLConnect.CSummeMonatsStunden> aoMonatsStundenMA = new Dictionary<string, XMLConnect.CSummeMonatsStunden>();
                foreach (KeyValuePair<string, XMLConnect.CSummeMonatsStunden> keyValuePairStunden in aoMonatsStunden)
                {
                    if (keyValuePairStunden.Value.plNr == oSTM.plKP11_101_Nummer)
                    {
                        // KeyForDictionary has to be unique among one employee's entries, or Add
                        // throws.
                        aoMonatsStundenMA.Add(keyValuePairStunden.Value.KeyForDictionary, keyValuePairStunden.Value);
                    }
                }
                result.Add(oSTM.plKP11_101_Nummer, new CMtlAuswertungenGesamt(oSTM.plKP11_102_Pers_Nummer_Fuer_Ausgabe, oSTM.psKP11_104_Name, oSTM.goGetMtlAuswertungen(aoMonatsStundenMA)));
            }
            return result;
        }

        /// <summary>
        /// 15 columns named "0" to "14": number, name, twelve months and the total.
        /// </summary>
        private DataTable moInitMtlKostenDataTable()
        {
            DataTable dtMtlKosten = new DataTable();
            for (int i = 0; i < 15; i++)
            {
                dtMtlKosten.Columns.Add();
                dtMtlKosten.Columns[dtMtlKosten.Columns.Count - 1].ColumnName = i.ToString();
            }
            return dtMtlKosten;
        }

        /// <summary>
        /// Takes at most 12 evaluation rows per employee and assigns them to month positions by row
        /// order, not by their Monat value, so the rows have to be in month order.
        /// </summary>
        private void mFillDataTable(ref DataTable oData, Dictionary<long, CMtlAuswertungenGesamt> oValues, KaMonConstants.eMtlAuswertungViewType eViewType)
        {
            string sEinheit = "";
            string sFormat = "#,##0";
            decimal[] adMonatsSummen = new decimal[12];
            // The nested checks pick the unit: hours for billable hours, the euro sign for the
            // three money views, and none for any other view type.
            if (eViewType != KaMonConstants.eMtlAuswertungViewType.PersonalKosten)
            {
                if (eViewType != KaMonConstants.eMtlAuswertungViewType.VerrechenbareStunden)
                {
                    if (eViewType != KaMonConstants.eMtlAuswertungViewType.VerrechenbareKosten)
                    {
                        if (eViewType == KaMonConstants.eMtlAuswertungViewType.GeplanteZielumsaetze)
                        {
                            sEinheit = "€";
                        }
                    }
                    else
                    {
                        sEinheit = "€";
                    }
                }
                else
                {
                    sEinheit = "Std.";
                }
            }
            else
            {
                sEinheit = "€";
            }
            foreach (KeyValuePair<long, CMtlAuswertungenGesamt> keyValuePair in oValues)
            {
                object[] aoZeile = new object[oData.Columns.Count];
                decimal dSummeMA = 0m;
                aoZeile[0] = keyValuePair.Value.plMitNr;
                aoZeile[1] = keyValuePair.Value.psMitName;
                int lMonatsIndex = 0;
                foreach (DataRow drAuswertung in keyValuePair.Value.poAuswertungen.Rows)
                {
                    KaMonDataSet.plan_ma_mtlAuswertungenRow plan_ma_mtlAuswertungenRow = (KaMonDataSet.plan_ma_mtlAuswertungenRow)drAuswertung;
                    // BerechneteStunden is the fallback, so any view type not listed in the switch
                    // shows calculated hours.
                    decimal dWert = plan_ma_mtlAuswertungenRow.BerechneteStunden;
                    switch (eViewType)
                    {
                        case KaMonConstants.eMtlAuswertungViewType.PersonalKosten:
                            dWert = plan_ma_mtlAuswertungenRow.Personalkosten;
                            break;
                        case KaMonConstants.eMtlAuswertungViewType.VerrechenbareStunden:
                            dWert = plan_ma_mtlAuswertungenRow.VerrechenbareStunden;
                            break;
                        case KaMonConstants.eMtlAuswertungViewType.VerrechenbareKosten:
                            dWert = plan_ma_mtlAuswertungenRow.VerrechenbareKosten;
                            break;
                        case KaMonConstants.eMtlAuswertungViewType.GeplanteZielumsaetze:
                            dWert = plan_ma_mtlAuswertungenRow.GeplanteZielumsaetze;
                            break;
                    }
                    aoZeile[2 + lMonatsIndex] = this.msEinheitAnfuegen(dWert.ToString(sFormat), sEinheit);
                    adMonatsSummen[lMonatsIndex] += dWert;
                    dSummeMA += dWert;
                    lMonatsIndex++;
                    if (lMonatsIndex >= 12)
                    {
                        break;
                    }
                }
                // An employee with fewer than twelve evaluation rows leaves the remaining month
                // cells empty.
                aoZeile[14] = this.msEinheitAnfuegen(dSummeMA.ToString(sFormat), sEinheit);
                oData.LoadDataRow(aoZeile, false);
            }
            decimal dSummeGesamt = 0m;
            object[] aoSummenZeile = new object[oData.Columns.Count];
            aoSummenZeile[0] = "";
            aoSummenZeile[1] = "Summe";
            for (int i = 0; i < adMonatsSummen.Length; i++)
            {
                aoSummenZeile[2 + i] = this.msEinheitAnfuegen(adMonatsSummen[i].ToString(sFormat), sEinheit);
                dSummeGesamt += adMonatsSummen[i];
            }
            aoSummenZeile[14] = this.msEinheitAnfuegen(dSummeGesamt.ToString(sFormat), sEinheit);
            oData.LoadDataRow(aoSummenZeile, false);
        }

        /// <summary>
        /// All four tables come from one call to gaoGetMtlAuswertungen.
        /// </summary>
        public void gaoGetMtlKostenAsDataTable(ref DataTable oVerrechenbareStunden, ref DataTable oVerrechenbareKosten, ref DataTable oGeplantePersKosten, ref DataTable oGeplanteZielumsaetze)
        {
            oVerrechenbareStunden = this.moInitMtlKostenDataTable();
            oVerrechenbareKosten = this.moInitMtlKostenDataTable();
            oGeplantePersKosten = this.moInitMtlKostenDataTable();
            oGeplanteZielumsaetze = this.moInitMtlKostenDataTable();
            Dictionary<long, CMtlAuswertungenGesamt> aoMtlAuswertungen = this.gaoGetMtlAuswertungen();
            this.mFillDataTable(ref oVerrechenbareStunden, aoMtlAuswertungen, KaMonConstants.eMtlAuswertungViewType.VerrechenbareStunden);
            this.mFillDataTable(ref oVerrechenbareKosten, aoMtlAuswertungen, KaMonConstants.eMtlAuswertungViewType.VerrechenbareKosten);
            this.mFillDataTable(ref oGeplantePersKosten, aoMtlAuswertungen, KaMonConstants.eMtlAuswertungViewType.PersonalKosten);
            this.mFillDataTable(ref oGeplanteZielumsaetze, aoMtlAuswertungen, KaMonConstants.eMtlAuswertungViewType.GeplanteZielumsaetze);
        }

        /// <summary>
        /// lAnzahlDurchlaeufe is 1 and lSchrittweite is 100, so the wait form appears only for 100
        /// or more plannable employees. Progress updates and cancel checks run every 100 employees,
        /// and a cancel only leaves the inner loop.
        /// </summary>
        public bool gbCreateMtlWochenstunden(IWin32Window owner)
        {
            bool bErfolgreich = true;
            bool bPopUpStatusVerwenden = false;
            // Reset at the start, so a cancel from an earlier run does not stop this one.
            Static.CancelRefreshOfMtlAuswertungen = false;
            int lAnzahlDurchlaeufe = 1;
            int lSchrittweite = 100;
            // These local settings are fixed, so the export branch never runs and the wait form,
            // not the pop-up, shows progress.
            bool bExportEntsperrungErstellen = false;
            bool bFortschrittAnzeigen = false;
            PopUpStatus popUpStatus = null;
            if (lAnzahlDurchlaeufe < 1)
            {
                lAnzahlDurchlaeufe = 1;
            }
            if (lSchrittweite < 1)
            {
                lSchrittweite = 1;
            }
            Dictionary<long, KaMonStdSatzCalcSTMManBO> aoMAsPlanbar = this.paoGetMAs(true);
            int lAnzahlMAGesamt = aoMAsPlanbar.Count * lAnzahlDurchlaeufe;
            bFortschrittAnzeigen = (lAnzahlMAGesamt >= lSchrittweite);
            if (bFortschrittAnzeigen)
            {
                if (bPopUpStatusVerwenden)
                {
                    popUpStatus = new PopUpStatus();
                    popUpStatus.ZeigeStatus(owner);
                    popUpStatus.SetText("Aktualisieren der monatlichen Auswertungen");
                    popUpStatus.InitProgress(1, lAnzahlMAGesamt);
                }
                else
                {
                    global::DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm((Form)null, typeof(WaitFormProgress), true, true, false);
                }
            }
            if (bExportEntsperrungErstellen)
            {
                XMLConnect.gClearMTLAuswertungen(this.pb10it, this.plKanzID, this.plID, this.pdtKP01_103_AWZeitraumBeginn, this.pdtKP01_103_AWZeitraumEnde);
            }
            // Reading the rate once and then setting the flag means all employees reuse the same
            // buffered overhead rate during generation.
            decimal gdGemeinkosten_StdSatz = this.pdKP55_302_Gemeinkosten_StdSatz;
            this.pbGemeinkosten_StdSatz_Puffern = true;
            DateTime dtStart = DateTime.Now;
            int lBearbeitet = 0;
            for (int i = 0; i < lAnzahlDurchlaeufe; i++)
            {
                foreach (KaMonStdSatzCalcSTMManBO oSTM in aoMAsPlanbar.Values)
                {
                    oSTM.gCreateMtlWochenstunden(bExportEntsperrungErstellen);
                    // The first employee reports at 0 percent. Example: with 250 employees,
                    // updates and cancel checks happen after 0, 100 and 200 processed, showing 0,
                    // 40 and 80 percent. The single & evaluates both sides.
                    if (lBearbeitet % lSchrittweite == 0 & bFortschrittAnzeigen)
                    {
                        if (popUpStatus != null)
                        {
                            popUpStatus.SetStatus(lBearbeitet);
                            if (popUpStatus.Abbruch)
                            {
                                bErfolgreich = false;
                                break;
                            }
                        }
                        else
                        {
                            Dorrinex.Business.Beratung.Base.CustomProgressChangedEventArgs customProgressChangedEventArgs = new Dorrinex.Business.Beratung.Base.CustomProgressChangedEventArgs();
                            decimal dFortschrittProzent = Math.Ceiling((decimal)lBearbeitet / (decimal)lAnzahlMAGesamt * 100m);
                            customProgressChangedEventArgs.TextTotal = "Fortschritt: " + dFortschrittProzent.ToString() + " %";
                            customProgressChangedEventArgs.MinValueTotal = 0;
                            customProgressChangedEventArgs.MaxValueTotal = 100;
                            customProgressChangedEventArgs.ValueTotal = (int)dFortschrittProzent;
                            global::DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(WaitFormProgress.WaitFormCommand.ProgressChanged, customProgressChangedEventArgs);
                            if (Static.CancelRefreshOfMtlAuswertungen)
                            {
                                bErfolgreich = false;
                                break;
                            }
                        }
                    }
                    lBearbeitet++;
                }
            }
            // Reset after the loop, whether or not it was cancelled.
            this.pbGemeinkosten_StdSatz_Puffern = false;
            if (bFortschrittAnzeigen)
            {
                if (popUpStatus != null)
                {
                    popUpStatus.Hide();
                }
                else
                {
                    SplashScreenManager.CloseForm(false);
                }
            }
            if (lAnzahlDurchlaeufe > 1)
            {
                MessageBox.Show("Zeitbedarf für " + lAnzahlMAGesamt.ToString() + " Mitarbeiter: " + DateTime.Now.Subtract(dtStart).TotalSeconds.ToString() + " Sekunden");
            }
            return bErfolgreich;
        }

        /// <summary>
        /// Loaded once for the plan period current at the first call; later changes of the plan
        /// year do not reload it.
        /// </summary>
        public KaMonDataSet.MitarbeiterstundensaetzeDataTable goGetKMDataMitarbeiterStdSaetze()
        {
            if (this.moKMDataMitarbeiterStdSaetze == null)
            {
                this.moKMDataMitarbeiterStdSaetze = new KaMonDataSet.MitarbeiterstundensaetzeDataTable();
                XMLConnect.gbReadXMLKM1DataTable(this.moKMDataMitarbeiterStdSaetze, "", "Mitarbeiterstundensaetze.xml", this.pb10it, this.plKanzID, this.pdtKP01_103_AWZeitraumBeginn, this.pdtKP01_103_AWZeitraumEnde);
            }
            return this.moKMDataMitarbeiterStdSaetze;
        }

        /// <summary>
        /// Builds a summary row first and then one row per plannable employee, with every value as
        /// a formatted string.
        /// </summary>
        public KaMonDataSet.PrintStundenSaetzeDataTable goOutputTableStdsaetze(bool showIstKostenVJ)
        {
            KaMonDataSet.PrintStundenSaetzeDataTable result = new KaMonDataSet.PrintStundenSaetzeDataTable();
            int lAnzahlMA = 0;
            decimal dSummeKostenGesamt = 0m;
            decimal dSummePKInklGMK = 0m;
            decimal dSummeBezahlteStunden = 0m;
            decimal dSummeAnwesenheitsStunden = 0m;
            decimal dSummeVerrechStunden = 0m;
            decimal dGemeinkostenStdSatzMittel = 0m;
            decimal dSummeGemeinkostenStdSatz = 0m;
            decimal dSummeZielumsatz = 0m;
            decimal dInternerStdSatz = 0m;
            decimal dSummeDBEuro = 0m;
            decimal dUmsatzfaktorZiel = 0m;
            decimal dZielStdSatz = 0m;
            decimal dSummeIstUmsatzVJ = 0m;
            decimal dSummeIstKostenVJ = 0m;
            decimal dSummeSollUmsatz = 0m;
            decimal dSummeKostenFuerFaktor = 0m;
            decimal dDBProzent = 0m;
            Dictionary<long, KaMonStdSatzCalcSTMManBO> aoMAsPlanbar = this.paoGetMAs(true);
            foreach (KeyValuePair<long, KaMonStdSatzCalcSTMManBO> keyValuePair in aoMAsPlanbar)
            {
                KaMonStdSatzCalcSTMManBO oSTM = keyValuePair.Value;
                dSummeKostenGesamt += oSTM.pdKP14_208_KostenGesamt_Jahr;
                dSummePKInklGMK += oSTM.pdKP61_110_PK_inkl_GMK;
                dSummeBezahlteStunden += oSTM.pdKP12_106_BezahlteStunden;
                dSummeAnwesenheitsStunden += oSTM.pdKP13_206_Anwesenheit_Stunden;
                dSummeVerrechStunden += oSTM.pdKP40_111_Verech_Anteil_Stunden;
                dSummeZielumsatz += oSTM.pdKP60_110_Zielumsatz;
                dSummeDBEuro += oSTM.pdKP61_111_DB_in_Euro;
                // The firm-wide rate is added once per employee and divided by the count below,
                // which gives the same rate back.
                dSummeGemeinkostenStdSatz += this.pdKP55_302_Gemeinkosten_StdSatz;
                dInternerStdSatz += oSTM.pdKP50_109_Interner_Std_Satz;
                dSummeIstUmsatzVJ += oSTM.pdIstUmsatzVJ;
                dSummeIstKostenVJ += oSTM.pdIstKostenVJ;
                dSummeSollUmsatz += oSTM.pdKP60_106_Soll_Umsatz_Gewinnzuschlag;
                dSummeKostenFuerFaktor += oSTM.pdKP14_208_KostenGesamt_Jahr;
                lAnzahlMA++;
            }
            // Both rates are weighted by billable hours. Example: 500,000 target revenue over
            // 10,000 hours gives a target rate of 50.
            if (dSummeVerrechStunden > 0m)
            {
                dZielStdSatz = dSummeZielumsatz / dSummeVerrechStunden;
                dInternerStdSatz = dSummePKInklGMK / dSummeVerrechStunden;
            }
            if (lAnzahlMA > 0)
            {
                dGemeinkostenStdSatzMittel = dSummeGemeinkostenStdSatz / (decimal)lAnzahlMA;
            }
            // Target revenue over total annual costs. Example: 600,000 over 400,000 gives 1.5; 0
            // without costs.
            if (dSummeKostenGesamt > 0m)
            {
                dUmsatzfaktorZiel = dSummeZielumsatz / dSummeKostenGesamt;
            }
            // Contribution margin is shown as a percentage of target revenue, and billable hours
            // as a percentage of attendance hours.
            dDBProzent = KanMonStaticBasics.gdProzent(dSummeDBEuro, dSummeZielumsatz);
            decimal dVerrechProzent = KanMonStaticBasics.gdProzent(dSummeVerrechStunden, dSummeAnwesenheitsStunden);
            object[] aoLeereZeile = new object[result.Columns.Count];
            result.LoadDataRow(aoLeereZeile, false);
            // An empty row is loaded and then read back as a typed row, so its columns can be set
            // by name.
            KaMonDataSet.PrintStundenSaetzeRow drSumme = (KaMonDataSet.PrintStundenSaetzeRow)result.Rows[result.Rows.Count - 1];
            drSumme.MitarbeiterName = "Summe";
            drSumme.Summe_Personalkosten = dSummeKostenGesamt.ToString("#,##0 €");
            // The Anwesenheitsstunden column receives paid hours, and
            // Verrechenbare_Stunden_Anwesend receives attendance hours.
            drSumme.Anwesenheitsstunden = dSummeBezahlteStunden.ToString("#,##0.0 Std.");
            drSumme.Verrechenbare_Stunden_Anwesend = dSummeAnwesenheitsStunden.ToString("#,##0.0 Std.");
            drSumme.Verrechenbare_Stunden_Verrechenbar = dSummeVerrechStunden.ToString("#,##0.0 Std.");
            drSumme.Verrechenbare_Stunden_Prozent = dVerrechProzent.ToString("#,##0.0 \\%");
            // With markup the productive cost rate is shown; with surcharge, the cost per
            // attendance hour.
            if (this.peCalcType == KaMonStdSatzCalcBO.eCalcType.eCalcTypeAufschlag)
            {
                drSumme.Interner_StdSatz_PK = this.pdKP55_301_Produktive_PK_StdSatz.ToString("#,##0.00 €");
            }
            else
            {
                drSumme.Interner_StdSatz_PK = this.pdKP97_020_PK_Je_Std.ToString("#,##0.00 €");
            }
            drSumme.Interner_StdSatz_GMK = dGemeinkostenStdSatzMittel.ToString("#,##0.00 €");
            drSumme.Interner_StdSatz_Wert = dInternerStdSatz.ToString("#,##0.00 €");
            drSumme.IstUmsatzVJ = dSummeIstUmsatzVJ.ToString("#,##0.00 €");
            decimal dPlanungFaktor = 0m;
            if (dSummeKostenFuerFaktor != 0m)
            {
                dPlanungFaktor = dSummeSollUmsatz / dSummeKostenFuerFaktor;
            }
            drSumme.PlanungUmsatz = dSummeSollUmsatz.ToString("#,##0.00 €");
            drSumme.PlanungStdSatz = this.pdKP55_305_Geplanter_Kanzleiumsatz_StdSatz.ToString("#,##0.00 €");
            drSumme.PlanungFaktor = dPlanungFaktor.ToString("#,##0.00");
            drSumme.Externer_StdSatz_Zielumsatz = dSummeZielumsatz.ToString("#,##0 €");
            drSumme.Externer_StdSatz_ZielStdSatz = dZielStdSatz.ToString("#,##0.00 €");
            drSumme.Externer_StdSatz_Umsatzfaktor_Ziel = dUmsatzfaktorZiel.ToString("#,##0.00");
            drSumme.DeckungsBeitrag_Euro = dSummeDBEuro.ToString("#,##0 €");
            drSumme.DeckungsBeitrag_Prozent = dDBProzent.ToString("#,##0.0 \\%");
            foreach (KeyValuePair<long, KaMonStdSatzCalcSTMManBO> keyValuePairMA in aoMAsPlanbar)
            {
                KaMonStdSatzCalcSTMManBO oSTM = keyValuePairMA.Value;
                object[] aoLeereZeileMA = new object[result.Columns.Count];
                result.LoadDataRow(aoLeereZeileMA, false);
                KaMonDataSet.PrintStundenSaetzeRow drMA = (KaMonDataSet.PrintStundenSaetzeRow)result.Rows[result.Rows.Count - 1];
                drMA.MitarbeiterName = oSTM.psKP11_104_Name;
                drMA.Summe_Personalkosten = oSTM.pdKP14_208_KostenGesamt_Jahr.ToString("#,##0 €");
                drMA.Anwesenheitsstunden = oSTM.pdKP12_106_BezahlteStunden.ToString("#,##0.0 Std.");
                drMA.Verrechenbare_Stunden_Anwesend = oSTM.pdKP13_206_Anwesenheit_Stunden.ToString("#,##0.0 Std.");
                drMA.Verrechenbare_Stunden_Verrechenbar = oSTM.pdKP40_111_Verech_Anteil_Stunden.ToString("#,##0.0 Std.");
                drMA.Verrechenbare_Stunden_Prozent = oSTM.pdKP40_112_Verech_Anteil_Prozent.ToString("#,##0.0 \\%");
                drMA.Interner_StdSatz_PK = oSTM.pdKP14_210_PK_Je_Std_Jahr.ToString("#,##0.00 €");
                // With markup, each employee's own overhead markup amount is shown; with
                // surcharge, the firm-wide overhead rate.
                if (this.peCalcType == KaMonStdSatzCalcBO.eCalcType.eCalcTypeAufschlag)
                {
                    drMA.Interner_StdSatz_GMK = oSTM.pdKP50_108_GMK_Aufschlag.ToString("#,##0.00 €");
                }
                else
                {
                    drMA.Interner_StdSatz_GMK = this.pdKP55_302_Gemeinkosten_StdSatz.ToString("#,##0.00 €");
                }
                drMA.Interner_StdSatz_Wert = oSTM.pdKP50_109_Interner_Std_Satz.ToString("#,##0.00 €");
                drMA.Externer_StdSatz_Zielumsatz = oSTM.pdKP60_110_Zielumsatz.ToString("#,##0 €");
                drMA.Externer_StdSatz_Umsatzfaktor_Ziel = oSTM.pdKP60_109_Umsatzfaktor_Ziel.ToString("#,##0.00");
                drMA.Externer_StdSatz_ZielStdSatz = oSTM.pdKP60_111_Zielstundensatz.ToString("#,##0.00 €");
                drMA.IstUmsatzVJ = oSTM.pdIstUmsatzVJ.ToString("#,##0.00 €");
                drMA.PlanungUmsatz = oSTM.pdKP60_106_Soll_Umsatz_Gewinnzuschlag.ToString("#,##0.00 €");
                drMA.PlanungStdSatz = oSTM.pdKP50_112_Soll_Umsatz.ToString("#,##0.00 €");
                drMA.PlanungFaktor = oSTM.pdKP60_108_Umsatzfaktor_Soll.ToString("#,##0.00");
                drMA.DeckungsBeitrag_Euro = oSTM.pdKP61_111_DB_in_Euro.ToString("#,##0 €");
                drMA.DeckungsBeitrag_Prozent = oSTM.pdKP61_112_DB_in_Prozent.ToString("#,##0.0 \\%");
            }
            return result;
        }

        /// <summary>
        /// Sums the rows whose Monat lies from lMonatBeginn to lMonatEnde, inclusive. Example: 4 to
        /// 6 adds April, May and June. An unknown number returns zeros with bMonatsPlanungFound
        /// false.
        /// </summary>
        public void gGetMAZielWerte(long lNummer, int lMonatBeginn, int lMonatEnde, Dictionary<long, CMtlAuswertungenGesamt> mtlValues, ref decimal dZielStundenAusPlanung, ref decimal dZielKostenAusPlanung, ref decimal dZielUmsatzAusPlanung, ref bool bMonatsPlanungFound)
        {
            dZielStundenAusPlanung = 0m;
            dZielKostenAusPlanung = 0m;
            dZielUmsatzAusPlanung = 0m;
            bMonatsPlanungFound = false;
            if (mtlValues.ContainsKey(lNummer))
            {
                CMtlAuswertungenGesamt cMtlAuswertungenGesamt = mtlValues[lNummer];
                bMonatsPlanungFound = true;
                foreach (DataRow drAuswertung in cMtlAuswertungenGesamt.poAuswertungen.Rows)
                {
                    KaMonDataSet.plan_ma_mtlAuswertungenRow plan_ma_mtlAuswertungenRow = (KaMonDataSet.plan_ma_mtlAuswertungenRow)drAuswertung;
                    int lMonat = plan_ma_mtlAuswertungenRow.Monat;
                    if (lMonat >= lMonatBeginn && lMonat <= lMonatEnde)
                    {
                        dZielStundenAusPlanung += plan_ma_mtlAuswertungenRow.VerrechenbareStunden;
                        dZielKostenAusPlanung += plan_ma_mtlAuswertungenRow.VerrechenbareKosten;
                        dZielUmsatzAusPlanung += plan_ma_mtlAuswertungenRow.GeplanteZielumsaetze;
                    }
                }
            }
        }

        /// <summary>
        /// Removing an entry while a Dictionary is being enumerated invalidates the enumerator, so
        /// each removal starts a new scan. The cost is quadratic in the number of removed entries.
        /// </summary>
        public void ClearSystemMitarbeiter()
        {
            bool bEintragEntfernt = true;
            while (bEintragEntfernt)
            {
                bEintragEntfernt = false;
                Dictionary<long, KaMonStdSatzCalcSTMManBO>.Enumerator enumerator = this.maoSTMMA.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    KeyValuePair<long, KaMonStdSatzCalcSTMManBO> keyValuePair = enumerator.Current;
                    // Removes every employee created with bEditSTMData false, such as those from
                    // the read-only master data, and keeps the editable ones.
                    if (!keyValuePair.Value.pbEditSTMData)
                    {
                        this.maoSTMMA.Remove(keyValuePair.Key);
                        bEintragEntfernt = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Collects error texts per employee, joined by line breaks. The constructor prefixes the
        /// first text with "Fehler in der ", and later texts are appended as given.
        /// </summary>
        private class CFehlerMTLAusWertung
        {
            public long plMANr;
            public string psMAName = "";
            public string psFehlerText = "";
            public void Addfehlertext(string sFehlerText)
            {
                if (this.psFehlerText.Length > 0)
                {
                    this.psFehlerText += "\n";
                }
                this.psFehlerText += sFehlerText;
            }
            public CFehlerMTLAusWertung(long lMANr, string sMAName, string sFehlerText)
            {
                this.plMANr = lMANr;
                this.psMAName = sMAName;
                this.Addfehlertext("Fehler in der " + sFehlerText);
            }
        }

        /// <summary>
        /// The tolerance is 0.001 percent of dReferenzWert. When dReferenzWert is 0, the absolute
        /// difference must be below 0.001. Example: 1000 compared with 1000.005 passes.
        /// </summary>
        private bool checkValues(decimal dReferenzWert, decimal dVergleichsWert)
        {
            decimal dToleranz = new decimal(1, 0, 0, false, 3);
            decimal dDifferenz = dReferenzWert - dVergleichsWert;
            if (dReferenzWert != 0m)
            {
                return Math.Abs(dDifferenz / dReferenzWert * 100m) < dToleranz;
            }
            return Math.Abs(dDifferenz) < dToleranz;
        }

        /// <summary>
        /// The first error creates the entry and later ones extend it, so each employee appears
        /// once in the message.
        /// </summary>
        private void addMANr(Dictionary<long, CFehlerMTLAusWertung> fehlerhafteMAs, long MANr, string MAName, string Fehlertext)
        {
            if (!fehlerhafteMAs.ContainsKey(MANr))
            {
                fehlerhafteMAs.Add(MANr, new CFehlerMTLAusWertung(MANr, MAName, Fehlertext));
            }
            else
            {
                fehlerhafteMAs[MANr].Addfehlertext(Fehlertext);
            }
        }

        /// <summary>
        /// Runs only in test mode. Buffering is switched on around the per-employee comparisons so
        /// the shared totals are computed once, and switched off again before the message is shown.
        /// </summary>
        public void CheckMtlData(Dictionary<long, CMtlAuswertungenStunden> aoValuesListBezStunden, Dictionary<long, CMtlAuswertungenStunden> aoValuesListAnwesenheitsStunden, Dictionary<long, CMtlAuswertungenGesamt> oValuesMonatlAuswertungen)
        {
            if (!this.pbTestModeEnabled)
            {
                return;
            }
            Dictionary<long, CFehlerMTLAusWertung> aoFehlerhafteMAs = new Dictionary<long, CFehlerMTLAusWertung>();
            // Looks employees up by plMitNr; when no employee has that number, the comparison is
            // skipped.
            foreach (KeyValuePair<long, CMtlAuswertungenStunden> keyValuePair in aoValuesListBezStunden)
            {
                CMtlAuswertungenStunden oMAWerte = keyValuePair.Value;
                long plMitNr = oMAWerte.plMitNr;
                decimal summe = oMAWerte.GetSumme();
                KaMonStdSatzCalcSTMManBO poGetSTM_MAByMANr = this.poGetSTM_MAByMANr(plMitNr);
                if (poGetSTM_MAByMANr != null && !checkValues(poGetSTM_MAByMANr.pdKP12_106_BezahlteStunden, summe))
                {
                    addMANr(aoFehlerhafteMAs, plMitNr, poGetSTM_MAByMANr.psKP11_104_Name, "Summe der bezahlten Stunden");
                }
            }
            foreach (KeyValuePair<long, CMtlAuswertungenStunden> keyValuePair in aoValuesListAnwesenheitsStunden)
            {
                CMtlAuswertungenStunden oMAWerte = keyValuePair.Value;
                long plMitNr = oMAWerte.plMitNr;
                decimal summe = oMAWerte.GetSumme();
                KaMonStdSatzCalcSTMManBO poGetSTM_MAByMANr = this.poGetSTM_MAByMANr(plMitNr);
                if (poGetSTM_MAByMANr != null && !checkValues(poGetSTM_MAByMANr.pdKP13_206_Anwesenheit_Stunden, summe))
                {
                    addMANr(aoFehlerhafteMAs, plMitNr, poGetSTM_MAByMANr.psKP11_104_Name, "Summe der Anwesenheitsstunden");
                }
            }
            this.pbWerte_Puffern = true;
            foreach (KeyValuePair<long, CMtlAuswertungenGesamt> keyValuePair in oValuesMonatlAuswertungen)
            {
                CMtlAuswertungenGesamt oMAWerte = keyValuePair.Value;
                long plMitNr = oMAWerte.plMitNr;
                KaMonDataSet.plan_ma_mtlAuswertungenDataTable poAuswertungen = oMAWerte.poAuswertungen;
                KaMonStdSatzCalcSTMManBO poGetSTM_MAByMANr = this.poGetSTM_MAByMANr(plMitNr);
                // Skips entries without a table or without a matching employee.
                if (poAuswertungen != null && poGetSTM_MAByMANr != null)
                {
                    // Compute returns DBNull for an empty table, and the decimal cast then throws.
                    decimal dSummeBerechneteStunden = (decimal)poAuswertungen.Compute($"SUM({poAuswertungen.BerechneteStundenColumn.ColumnName})", "");
                    decimal dSummeZielumsaetze = (decimal)poAuswertungen.Compute($"SUM({poAuswertungen.GeplanteZielumsaetzeColumn.ColumnName})", "");
                    decimal dSummePersonalkosten = (decimal)poAuswertungen.Compute($"SUM({poAuswertungen.PersonalkostenColumn.ColumnName})", "");
                    decimal dSummeVerrechStunden = (decimal)poAuswertungen.Compute($"SUM({poAuswertungen.VerrechenbareStundenColumn.ColumnName})", "");
                    decimal dSummeVerrechKosten = (decimal)poAuswertungen.Compute($"SUM({poAuswertungen.VerrechenbareKostenColumn.ColumnName})", "");
                    if (!checkValues(poGetSTM_MAByMANr.pdKP13_206_Anwesenheit_Stunden, dSummeBerechneteStunden))
                    {
                        addMANr(aoFehlerhafteMAs, plMitNr, poGetSTM_MAByMANr.psKP11_104_Name, "Summe der Anwesenheitsstunden");
                    }
                    if (!checkValues(poGetSTM_MAByMANr.pdKP60_110_Zielumsatz, dSummeZielumsaetze))
                    {
                        addMANr(aoFehlerhafteMAs, plMitNr, poGetSTM_MAByMANr.psKP11_104_Name, "Summe der Zielumsätze");
                    }
                    if (!checkValues(poGetSTM_MAByMANr.pdKP14_208_KostenGesamt_Jahr, dSummePersonalkosten))
                    {
                        addMANr(aoFehlerhafteMAs, plMitNr, poGetSTM_MAByMANr.psKP11_104_Name, "Summe der Personalkosten");
                    }
                    if (!checkValues(poGetSTM_MAByMANr.pdKP40_111_Verech_Anteil_Stunden, dSummeVerrechStunden))
                    {
                        addMANr(aoFehlerhafteMAs, plMitNr, poGetSTM_MAByMANr.psKP11_104_Name, "Summe der verrechenbaren Stunden");
                    }
                    if (!checkValues(poGetSTM_MAByMANr.pdKP61_110_PK_inkl_GMK, dSummeVerrechKosten))
                    {
                        addMANr(aoFehlerhafteMAs, plMitNr, poGetSTM_MAByMANr.psKP11_104_Name, "Summe der verrechenbaren Stunden");
                    }
                }
            }
            this.pbWerte_Puffern = false;
            string sMeldung = "";
            if (aoFehlerhafteMAs.Count > 0)
            {
                sMeldung = "Fehlerhafte Mitarbeiter in den monatlichen Auswertungen:";
                foreach (KeyValuePair<long, CFehlerMTLAusWertung> keyValuePair in aoFehlerhafteMAs)
                {
                    sMeldung = sMeldung + "\n\n" + keyValuePair.Value.plMANr.ToString() + " " + keyValuePair.Value.psMAName + "\n" + keyValuePair.Value.psFehlerText;
                }
            }
            else
            {
                sMeldung = "Die Summen der monatlichen Auswertungen sind OK.";
            }
            MessageBox.Show(sMeldung);
        }

        /// <summary>
        /// Covers all employees, plannable or not. A null table sets every employee's prior-year
        /// values to 0; otherwise only the first matching row is used. dataChanged is only ever set
        /// to true here.
        /// </summary>
        public void SetMAIstWerte(KaMonDataSet.MitarbeiterproduktivitätDataTable oMitDataSet, ref bool dataChanged)
        {
            foreach (KeyValuePair<long, KaMonStdSatzCalcSTMManBO> keyValuePair in this.paoGetMAs(false))
            {
                KaMonStdSatzCalcSTMManBO oSTM = keyValuePair.Value;
                if (oMitDataSet != null)
                {
                    // The filter is built by string concatenation on a numeric column. Employees
                    // without a matching row keep their previous values.
                    KaMonDataSet.MitarbeiterproduktivitätRow[] adrProduktivitaet = (KaMonDataSet.MitarbeiterproduktivitätRow[])oMitDataSet.Select("Mitarbeiternummer=" + oSTM.plKP11_101_Nummer.ToString());
                    if (adrProduktivitaet != null && adrProduktivitaet.Count<KaMonDataSet.MitarbeiterproduktivitätRow>() > 0)
                    {
                        oSTM.pdIstUmsatzVJ = adrProduktivitaet[0].Erloese;
                        oSTM.pdIstKostenVJ = adrProduktivitaet[0].Kosten;
                        dataChanged = true;
                    }
                }
                else
                {
                    oSTM.pdIstUmsatzVJ = 0m;
                    oSTM.pdIstKostenVJ = 0m;
                    dataChanged = true;
                }
            }
        }
    }
}
