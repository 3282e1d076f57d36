/*
 * Stores the settings of a monitoring view (Zeitraum, Top/Flop counts, Gesamtakzeptanz shares,
 * Mitarbeiterproduktivität options, import/export paths, Stundensatz sort mode, Planung options,
 * Vorjahrsvergleich flags, column widths and display switches) and tracks whether they changed.
 * Each property setter compares the new value with its backing field and, only on a real change,
 * stores it and clears pbSaved; assigning an equal value does nothing. Nothing in the class sets
 * pbSaved back to true after construction, so resetting it is left to the code that persists the
 * object. The [Serializable] attribute lets serializers that honour it process all fields, private
 * ones included.
 */
using System;
using System.Collections.Generic;

namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
    [Serializable]
    public class GadgetState
    {
        /// <summary>
        /// Dirty flag: true after construction and cleared by any setter that changes a value.
        /// </summary>
        public bool pbSaved = true;

        // Zeitraum
        private DateTime mdtAWZeitraumBeginn;
        private DateTime mdtAWZeitraumEnde;

        // Top/Flop
        private long mlManCountInListTop10;
        private long mlManCountInListFlop10;

        // Gesamtakzeptanz
        private decimal mdAnteilUmsatzProzent;
        private decimal mdAnteilDBProzent;
        private decimal mdAnteilMandanten;

        /// <summary>
        /// This dictionary, the list below and poDefaultWidths are public fields, so adding entries
        /// or changing widths goes through no setter and leaves pbSaved untouched.
        /// </summary>
        public Dictionary<string, CAngelegenheitenProperties> paoAusgeblendeteAngelegenheiten = new Dictionary<string, CAngelegenheitenProperties>();

        public List<AuftragsArtAuswahl> paoAuftragsartenDetails = new List<AuftragsArtAuswahl>();

        // Mitarbeiterproduktivität
        private string msMitprodAufteilungsArt = "";
        private string msMitprodSortierung = "";
        private string msABCAnalyse = "";

        // Im- und Export
        private string msLastExportPath = "";
        private string msLastImportPath = "";

        // Stundensatz
        private eStdsatzSortMode meStdsatzSortMode = eStdsatzSortMode.eName;

        // Planung
        private bool mbUsePlanung = true;
        private string msPlanung = "";
        private long mlSelectedGebVerordnungIndex = 0;
        private KaMonConstants.eStatusPlanung mePlanungStatusDefault = KaMonConstants.eStatusPlanung.eEndgueltig;

        // Vorjahrsvergleich
        private bool mbVJVergleichAktiv;
        /// <summary>
        /// These two flags and mbVJVergleichAktiv have no initializer and are not set in the
        /// constructor, so all three start as false.
        /// </summary>
        private bool mbVJVergleichVorjahrGesamt;
        private bool mbVJVergleichRefresh;

        // Gliederung
        private bool mbShowKanzleiSummen = true;

        // DefaultWidths
        public CDefaultColWidths poDefaultWidths = new CDefaultColWidths(75, 200, 30, 120, 60);

        // Ausgeschiedene Mandate
        private bool mbAusgeschiedeneMandateAnzeigen = true;

        // Konsolidierung
        private string msLoadedKonsolidierungName = "";

        //----------------------------------------------------------------------
        public GadgetState()
        {
            // Field initializers run before this body, so the assignments below repeat their
            // values; mbUsePlanung, mbShowKanzleiSummen, mbAusgeschiedeneMandateAnzeigen,
            // msLoadedKonsolidierungName, the Vorjahrsvergleich flags and the public collections
            // keep only their declared defaults.
            this.pbSaved = true;

            // Zeitraum
            DateTime dtNow = DateTime.Now;
            // The default period is the current calendar year read from the local clock:
            // constructing in year Y gives Y-01-01 00:00 to Y-12-31 00:00, so the end lies at
            // midnight at the start of the last day, not at its end.
            mdtAWZeitraumBeginn = new DateTime(dtNow.Year, 1, 1);
            mdtAWZeitraumEnde = new DateTime(dtNow.Year, 12, 31);

            // Top/Flop
            mlManCountInListTop10 = 10;
            mlManCountInListFlop10 = 10;

            //Gesamtakzeptanz
            mdAnteilUmsatzProzent = 80;
            mdAnteilDBProzent = 80;
            mdAnteilMandanten = 3;

            // Mitarbeiterproduktivität
            msMitprodAufteilungsArt = "";
            msMitprodSortierung = "";
            msABCAnalyse = "";

            // Im- und Export
            msLastExportPath = "";
            msLastImportPath = "";

            // Stundensatz
            meStdsatzSortMode = eStdsatzSortMode.eName;

            //Planung
            msPlanung = "";
            mlSelectedGebVerordnungIndex = 0;
            mePlanungStatusDefault = KaMonConstants.eStatusPlanung.eEndgueltig;
        }

        #region properties
        //----------------------------------------------------------------------
        #region Zeitraum
        //----------------------------------------------------------------------
        public DateTime pdtAWZeitraumBeginn
        {
            get
            {
                return mdtAWZeitraumBeginn;
            }

            set
            {
                // DateTime inequality compares ticks only, so a value differing just in Kind
                // counts as unchanged and leaves both pbSaved and the stored Kind as they were.
                if (value != mdtAWZeitraumBeginn)
                {
                    this.pbSaved = false;
                    mdtAWZeitraumBeginn = value;
                }
            }
        }

        //----------------------------------------------------------------------
        public DateTime pdtAWZeitraumEnde
        {
            get
            {
                return mdtAWZeitraumEnde;
            }

            set
            {
                // Begin and end are set independently and nothing here checks that the begin stays
                // before the end; a caller changing both must keep that order itself.
                if (value != mdtAWZeitraumEnde)
                {
                    this.pbSaved = false;
                    mdtAWZeitraumEnde = value;
                }
            }
        }
        #endregion Zeitraum

        //----------------------------------------------------------------------
        #region Top/Flop
        //----------------------------------------------------------------------
        public long plManCountInListTop10
        {
            get
            {
                return mlManCountInListTop10;
            }

            set
            {
                // Any long is accepted, including zero or negatives; the setter's only effects are
                // storing the value and clearing pbSaved.
                if (value != mlManCountInListTop10)
                {
                    this.pbSaved = false;
                    mlManCountInListTop10 = value;
                }
            }
        }

        //----------------------------------------------------------------------
        public long plManCountInListFlop10
        {
            get
            {
                return mlManCountInListFlop10;
            }

            set
            {
                if (value != mlManCountInListFlop10)
                {
                    this.pbSaved = false;
                    mlManCountInListFlop10 = value;
                }            
            }
        }
        #endregion Top/Flop

        //----------------------------------------------------------------------
        #region Gesamtakzeptanz
        //----------------------------------------------------------------------
        public decimal pdAnteilUmsatzProzent
        {
            get
            {
                return mdAnteilUmsatzProzent;
            }

            set
            {
                // Decimal equality ignores scale, so setting 80.0 over the default 80 is no
                // change: pbSaved stays as it was and the stored value keeps scale 0.
                if (value != mdAnteilUmsatzProzent)
                {
                    this.pbSaved = false;
                    mdAnteilUmsatzProzent = value;
                }
            }
        }

        //----------------------------------------------------------------------
        public decimal pdAnteilDBProzent
        {
            get
            {
                return mdAnteilDBProzent;
            }

            set
            {
                // No range check is made, so values below 0 or above 100 are stored as given.
                if (value != mdAnteilDBProzent)
                {
                    this.pbSaved = false;
                    mdAnteilDBProzent = value;
                }
            }
        }

        //----------------------------------------------------------------------
        public decimal pdAnteilMandanten
        {
            get
            {
                return mdAnteilMandanten;
            }

            set
            {
                if (value != mdAnteilMandanten)
                {
                    this.pbSaved = false;
                    mdAnteilMandanten = value;
                }
            }
        }
        #endregion Gesamtakzeptanz
 
        //----------------------------------------------------------------------
        #region Konsolidierung
        //----------------------------------------------------------------------
        public string psLoadedKonsolidierungName
        {
            get
            {
                return msLoadedKonsolidierungName;
            }

            set
            {
                // String != compares ordinally; assigning null over the default empty string
                // counts as a change, clears pbSaved and stores null, which the getter then
                // returns.
                if (value != msLoadedKonsolidierungName)
                {
                    this.pbSaved = false;
                    msLoadedKonsolidierungName = value;
                }
            }
        }
        #endregion Konsolidierung

        #region AusgeschiedeneMandate
        //----------------------------------------------------------------------
        public bool pbAusgeschiedeneMandateAnzeigen
        {
            get
            {
                return mbAusgeschiedeneMandateAnzeigen;
            }

            set
            {
                // Changing a value and later setting it back leaves pbSaved false: true to false
                // clears the flag, and false back to true does not restore it.
                if (value != mbAusgeschiedeneMandateAnzeigen)
                {
                    this.pbSaved = false;
                    mbAusgeschiedeneMandateAnzeigen = value;
                }
            }
        }
        #endregion AusgeschiedeneMandate

        //----------------------------------------------------------------------
        #region Mitarbeiterproduktivität
        //----------------------------------------------------------------------
        public string psMitprodAufteilungsArt
        {
            get
            {
                return msMitprodAufteilungsArt;
            }

            set
            {
                if (value != msMitprodAufteilungsArt)
                {
                    this.pbSaved = false;

                    this.msMitprodAufteilungsArt = value;
                }
            }
        }

        //----------------------------------------------------------------------
        public string psABCAnalyse
        {
            get
            {
                return msABCAnalyse;
            }

            set
            {
                if (value != msABCAnalyse)
                {
                    this.pbSaved = false;
                    msABCAnalyse = value;
                }
            }
        }

        //----------------------------------------------------------------------
        public string psMitprodSortierung
        {
            get
            {
                return msMitprodSortierung;
            }
            set
            {
                if (value != msMitprodSortierung)
                {
                    this.pbSaved = false;
                    msMitprodSortierung = value;
                }
            }
        }
        #endregion Mitarbeiterproduktivität

        //----------------------------------------------------------------------
        #region Im- und Export
        //----------------------------------------------------------------------
        public string psLastExportPath
        {
            get
            {
                return msLastExportPath;
            }

            set
            {
                // Paths are kept as plain text with no normalisation, so "C:\Daten" and "c:\Daten"
                // differ under the ordinal comparison and switching between them clears pbSaved.
                if (value != msLastExportPath)
                {
                    this.pbSaved = false;

                    msLastExportPath = value;
                }
            }
        }

        //----------------------------------------------------------------------
        public string psLastImportPath
        {
            get
            {
                return msLastImportPath;
            }

            set
            {
                if (value != msLastImportPath)
                {
                    this.pbSaved = false;
                    msLastImportPath = value;
                }
            }
        }

        #endregion Im- und Export

        //----------------------------------------------------------------------
        #region Stundensatz
        //----------------------------------------------------------------------
        public eStdsatzSortMode peStdsatzSortMode
        {
            get
            {
                return meStdsatzSortMode;
            }

            set
            {
                // Enum values are compared by their underlying number; an integer cast to the enum
                // outside its named members is stored without a check.
                if (value != meStdsatzSortMode)
                {
                    this.pbSaved = false;
                    meStdsatzSortMode = value;
                }
            }
        }

        #endregion Stundensatz

        //----------------------------------------------------------------------
        #region Planung
        //----------------------------------------------------------------------
        public string psPlanung
        {
            get
            {
                return msPlanung;
            }

            set
            {
                if (value != msPlanung)
                {
                    this.pbSaved = false;
                    msPlanung = value;
                }
            }
        }

        //----------------------------------------------------------------------
        public long plSelectedGebVerordnungIndex
        {
            get
            {
                return mlSelectedGebVerordnungIndex;
            }

            set
            {
                // The index is stored as given; no range check against any list happens here.
                if (value != mlSelectedGebVerordnungIndex)
                {
                    this.pbSaved = false;
                    mlSelectedGebVerordnungIndex = value;
                }
            }
        }

        //----------------------------------------------------------------------
        public KaMonConstants.eStatusPlanung pePlanungStatusDefault
        {
            get
            {
                return mePlanungStatusDefault;
            }

            set
            {
                if (value != mePlanungStatusDefault)
                {
                    this.pbSaved = false;
                    mePlanungStatusDefault = value;
                }
            }
        }

        public bool pbUsePlanung
        {
            get
            {
                return mbUsePlanung;
            }

            set
            {
                if (value != mbUsePlanung)
                {
                    this.pbSaved = false;
                    mbUsePlanung = value;
                }
            }
        }
        #endregion Planung

        //----------------------------------------------------------------------
        #region VJVergleich
        public bool pbVJVergleichAktiv
        {
            get
            {
                return mbVJVergleichAktiv;
            }

            set
            {
                if (value != mbVJVergleichAktiv)
                {
                    this.pbSaved = false;
                    mbVJVergleichAktiv = value;
                }
            }
        }

        //----------------------------------------------------------------------
        public bool pbVJVergleichVorjahrGesamt
        {
            get
            {
                return mbVJVergleichVorjahrGesamt;
            }

            set
            {
                if (value != mbVJVergleichVorjahrGesamt)
                {
                    this.pbSaved = false;
                    mbVJVergleichVorjahrGesamt = value;
                }
            }
        }


        //----------------------------------------------------------------------
        public bool pbVJVergleichRefresh
        {
            get
            {
                return mbVJVergleichRefresh;
            }

            set
            {
                // Even this flag clears pbSaved when it changes, so toggling it makes the whole
                // state count as unsaved.
                if (value != mbVJVergleichRefresh)
                {
                    this.pbSaved = false;
                    mbVJVergleichRefresh = value;
                }
            }
        }
        #endregion VJVergleich

        //----------------------------------------------------------------------
        #region Gliederung
        //----------------------------------------------------------------------
        public bool pbShowKanzleiSummen
        {
            get
            {
                return mbShowKanzleiSummen;
            }
            set
            {
                // Starts true from its field initializer, so the first assignment of false marks
                // the state unsaved.
                if (value != mbShowKanzleiSummen)
                {
                    this.pbSaved = false;
                    mbShowKanzleiSummen = value;
                }
            }
        }
        #endregion Gliederung
        #endregion properties
    }
}
