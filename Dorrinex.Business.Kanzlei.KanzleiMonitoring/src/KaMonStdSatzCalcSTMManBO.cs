/*
 * Holds one employee's planning data inside a firm's hourly-rate calculation and derives from it
 * working days, paid and present hours, personnel costs, hourly rates, revenue targets and
 * contribution margins. Most defaults come from the parent calculation in poParent: federal state,
 * employer social security rates, weekly hours, the analysis period and the calculation mode.
 * Because of this, poParent must be assigned before most getters are read. Dated payment histories
 * are collected in CZahlungenZeitraum lists through gAddZahlungDetail and are prorated month by
 * month by mdGetPKZeitraum. Monthly weekly-hours and evaluation tables are built lazily through
 * XMLConnect and cached. They are discarded when absence days, non-billable percentages or the
 * firm share change, and are written back by gsSaveMonatlAuswertungen.
 */
using System;
using System.Collections.Generic;
using Dorrinex.Business.Kanzlei.KanzleiMonitoring;

namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
    /// <summary>
    /// Konsolidierte Mitarbeiter einer Kanzlei; es ist nur noch eine einseitige Konsolidierung nach unten, also von der Kanzlei meheren Partnern durch prozantuale Anteiel der Kanzlei mögllich.
    /// </summary>
    public class KaMonStdSatzCalcSTMManBO
    {

        /// <summary>
        /// ID and file name of a consolidated planning; they are only written by
        /// InitSourcePlanungProps and exposed read-only.
        /// </summary>
        private long _iDderKonsolidiertenPlanung = 0;
        private string _fileNamederKonsolidiertenPlanung = "";

        public long IDderKonsolidiertenPlanung { get { return _iDderKonsolidiertenPlanung; } }
        public string FileNamederKonsolidiertenPlanung { get { return _fileNamederKonsolidiertenPlanung; } }

        /// <summary>
        /// Stores both values together; the two properties above simply return them.
        /// </summary>
        public void InitSourcePlanungProps(long iDderKonsolidiertenPlanung, string fileNamederKonsolidiertenPlanung)
        {
            _iDderKonsolidiertenPlanung = iDderKonsolidiertenPlanung;
            _fileNamederKonsolidiertenPlanung = fileNamederKonsolidiertenPlanung;
        }

        /// <summary>
        /// Art der Vergütung
        /// </summary>
        public enum eArtUnternehmerVerguetung
        {
            /// <summary>
            /// Gehalt mit SV
            /// </summary>
            eGehalt_mit_SV,
            /// <summary>
            /// Gehalt ohne SV
            /// </summary>
            eGehalt_ohne_SV,
            /// <summary>
            /// Kalkulatorischer Unternehmerlohn
            /// </summary>
            eKalk_UnternehmerLohn
        }

        /// <summary>
        /// Parent calculation that supplies defaults and the analysis period. Several getters
        /// dereference it without a null check, such as plBundesLandIndex, the planning dates, the
        /// weekly hours and the GMK values. Only a few getters, such as the SV rates and
        /// pdKanzleiAnteil, fall back to local values when it is null.
        /// </summary>
        public KaMonStdSatzCalcBO poParent = null;
        public bool pbOnLoading = false;
        public bool pbEditSTMData = false;

        /// <summary>
        /// Display texts in the same order as eArtUnternehmerVerguetung and the codes 0..2 of
        /// plKP11_109_ArtUnternehmerVerguetung. psKP11_109_ArtUnternehmerVerguetung maps through
        /// these indices, so reordering the array changes which kind a text selects.
        /// </summary>
        public string[] pasUNTERNEHMERVERGUETUNG = new string[] { "Gehalt mit SV", "Gehalt ohne SV", "Kalkulatorisch" };

        /// <summary>
        /// When false, working days and prorated vacation days return zero, and this zero flows
        /// into every hour-based and per-hour figure below.
        /// </summary>
        public bool pbIstPlanbar = true;


		/// <summary>
		/// Per-employee override of the parent's federal state. SetBundesLandIndex sets it,
		/// ResetBundesLandIndex clears it, and -1 is only held while the flag is false.
		/// </summary>
		private bool mbAbweichendesBundesland = false;
		private int mlAbweichendesBundeslandIndex = -1; // Index bis 1.1.2024, danach GUI-ID
		/// <summary>
		/// Returns the employee's own index only while the override flag is set, otherwise the
		/// parent's index. It feeds the working-day count in pdKP12_104_Arbeitstage.
		/// </summary>
		public int plBundesLandIndex
		{
			get
			{
				int lBlIndex = poParent.plBundesLandIndex;
				if(mbAbweichendesBundesland) lBlIndex = mlAbweichendesBundeslandIndex;
				return lBlIndex;
			}
		}



		public long plKP11_101_Nummer = 0;

		public string psKP11_102_Abw_Pers_Nummer = ""; 
		/// <summary>
		/// A non-empty alternative number is parsed with Convert.ToInt32, and any parse failure is
		/// swallowed and yields 0 rather than the regular number. For example, "0815" gives 815,
		/// "A12" gives 0, and an empty string gives plKP11_101_Nummer.
		/// </summary>
		public long plKP11_102_Pers_Nummer_Fuer_Ausgabe
		{
			get
			{
				if(psKP11_102_Abw_Pers_Nummer.Length > 0)
				{
					long lZw = 0;
					try
					{
						lZw = Convert.ToInt32(psKP11_102_Abw_Pers_Nummer);
					}
					catch {}
					return lZw;
				}
				return plKP11_101_Nummer;
			}
		}

		public bool pbKP11_103_KurzName_Save = false;
		private string msKP11_103_KurzName = "";
		public string psKP11_103_KurzName
		{
			get { return msKP11_103_KurzName; }
			set { msKP11_103_KurzName = value; }
		}

		private string msKP11_104_Name = "";
		public string psKP11_104_Name
		{
			get 
			{
				// An empty long name falls back to the short name, so list displays show the short
				// name until a long name is set.
				if(msKP11_104_Name.Length > 0) return msKP11_104_Name;
				else return psKP11_103_KurzName;
			}
			set { msKP11_104_Name = value; }
		}

		/// <summary>
		/// Unlike plKP11_102_Pers_Nummer_Fuer_Ausgabe, this returns the alternative number text
		/// unparsed, so non-numeric numbers still show in lists.
		/// </summary>
		public string psPersNummerForList
		{
			get
			{
				if(psKP11_102_Abw_Pers_Nummer.Length > 0) return psKP11_102_Abw_Pers_Nummer;
				return plKP11_101_Nummer.ToString();
			}
		}

		public string psPersNameForList
		{
			get { return psKP11_104_Name; }
		}



		public long plKP11_105_Partner_MANr = 0;

		public bool pbKP11_106_Team_Save = false;
		public string psKP11_106_Team = "";

		public string psKP11_108_AufgabenBereich = "";

		public bool pbKP11_109_GF_Partner = false;

		public bool pbKP11_107_TeamLeiter = false;

		/// <summary>
		/// Firm-level override of the employer SV rates. Once
		/// gSetzeAbweichendenArbeigeberAnteilKanzlei has been called, both getters below return the
		/// stored pair instead of the parent's rates.
		/// </summary>
		private bool mbAbweichenderAGAnteilKanzlei = false;
		private decimal mdAbweichenderAGAnteilKanzlei_MA = decimal.Zero;
		private decimal mdAbweichenderAGAnteilKanzlei_Inhaber = decimal.Zero;
		public decimal pdKP01_301_SV_Arbeitgeber_Mitarbeiter_Kanzlei
		{
			get
			{
				// Starts from the override value (zero until set). Without the override flag and
				// without a parent, the result is therefore zero.
				decimal dZw = mdAbweichenderAGAnteilKanzlei_MA;
				if(!mbAbweichenderAGAnteilKanzlei)
				{
					if(poParent != null)
						dZw = poParent.pdKP01_301_SV_Arbeitgeber_Mitarbeiter;
				}
				return dZw;
			}
		}
		public decimal pdKP01_301_SV_Arbeitgeber_Inhaber_Kanzlei
		{
			get
			{
				decimal dZw = mdAbweichenderAGAnteilKanzlei_Inhaber;
				if(!mbAbweichenderAGAnteilKanzlei)
				{
					if(poParent != null)
						dZw = poParent.pdKP01_301_SV_Arbeitgeber_Inhaber;
				}
				return dZw;
			}
		}
		public void gSetzeAbweichendenArbeigeberAnteilKanzlei(decimal dAbweichenderAGAnteilKanzlei_MA, decimal dAbweichenderAGAnteilKanzlei_Inhaber)
		{
			mbAbweichenderAGAnteilKanzlei = true;
			mdAbweichenderAGAnteilKanzlei_MA = dAbweichenderAGAnteilKanzlei_MA;
			mdAbweichenderAGAnteilKanzlei_Inhaber = dAbweichenderAGAnteilKanzlei_Inhaber;
		}

		public eArtUnternehmerVerguetung peKP11_109_ArtUnternehmerVerguetung = eArtUnternehmerVerguetung.eGehalt_mit_SV;
		/// <summary>
		/// Integer view of the remuneration kind, e.g. for index-based UI controls. The setter
		/// ignores any value other than 0, 1 or 2 and leaves the current kind unchanged.
		/// </summary>
		public int plKP11_109_ArtUnternehmerVerguetung
		{
			get
			{
				int lZw = 0;
				switch(peKP11_109_ArtUnternehmerVerguetung)
				{
					case eArtUnternehmerVerguetung.eGehalt_mit_SV:
						lZw = 0;
					break;
					case eArtUnternehmerVerguetung.eGehalt_ohne_SV:
						lZw = 1;
					break;
					case eArtUnternehmerVerguetung.eKalk_UnternehmerLohn:
						lZw = 2;
					break;
				}
				return lZw;
			}
			set
			{
				switch(value)
				{
					case 0:
						peKP11_109_ArtUnternehmerVerguetung = eArtUnternehmerVerguetung.eGehalt_mit_SV;
						break;
					case 1:
						peKP11_109_ArtUnternehmerVerguetung = eArtUnternehmerVerguetung.eGehalt_ohne_SV;
						break;
					case 2:
						peKP11_109_ArtUnternehmerVerguetung = eArtUnternehmerVerguetung.eKalk_UnternehmerLohn;
						break;
					default:
						break;
				}
			}
		}
		/// <summary>
		/// Text view through pasUNTERNEHMERVERGUETUNG. The setter compares exactly, so an unknown
		/// or differently cased text leaves the kind unchanged.
		/// </summary>
		public string psKP11_109_ArtUnternehmerVerguetung
		{
			get
			{
				string sZw = "";
				switch(peKP11_109_ArtUnternehmerVerguetung)
				{
					case eArtUnternehmerVerguetung.eGehalt_mit_SV:
						sZw = pasUNTERNEHMERVERGUETUNG[0];
					break;
					case eArtUnternehmerVerguetung.eGehalt_ohne_SV:
						sZw = pasUNTERNEHMERVERGUETUNG[1];
					break;
					case eArtUnternehmerVerguetung.eKalk_UnternehmerLohn:
						sZw = pasUNTERNEHMERVERGUETUNG[2];
					break;
				}
				return sZw;
			}
			set
			{
				if(value == pasUNTERNEHMERVERGUETUNG[0])
					peKP11_109_ArtUnternehmerVerguetung = eArtUnternehmerVerguetung.eGehalt_mit_SV;
				if(value == pasUNTERNEHMERVERGUETUNG[1])
					peKP11_109_ArtUnternehmerVerguetung = eArtUnternehmerVerguetung.eGehalt_ohne_SV;
				if(value == pasUNTERNEHMERVERGUETUNG[2])
					peKP11_109_ArtUnternehmerVerguetung = eArtUnternehmerVerguetung.eKalk_UnternehmerLohn;
			}
		}

		/// <summary>
		/// Entry and exit default to the moment of construction. Setting either one clears the
		/// month cache so pdKP12_103_Monate is recomputed.
		/// </summary>
		private DateTime mdtKP12_101_Eintritt = DateTime.Now;
		public DateTime pdtKP12_101_Eintritt 
		{
			get { return mdtKP12_101_Eintritt; } 
			set { mdtKP12_101_Eintritt = value; mbKP12_103_MonateSaved = false; }
		}
		private DateTime mdtKP12_102_Austritt = DateTime.Now;
		public DateTime pdtKP12_102_Austritt 
		{
			get { return mdtKP12_102_Austritt; } 
			set { mdtKP12_102_Austritt = value; mbKP12_103_MonateSaved = false; }
		}

		public void SetBundesLandIndex(int bulandIndex)
		{
			mbAbweichendesBundesland = true;
			mlAbweichendesBundeslandIndex = bulandIndex;
		}
		public void ResetBundesLandIndex()
		{
			mbAbweichendesBundesland = false;
			mlAbweichendesBundeslandIndex = -1; // Index bis 1.1.2024, danach GUI-ID
		}

		private DateTime mdtKP12_101_Planung_Beginn = DateTime.Now;
		/// <summary>
		/// Planning start is the later of the parent's analysis start and the entry date; for
		/// example, a period from 1 Jan with entry on 1 Apr gives 1 Apr. A getter call that changes
		/// the stored value also clears the month cache, so reading this property can change state.
		/// </summary>
		public DateTime pdtKP12_101_Planung_Beginn 
		{
			get 
			{
				DateTime dtZw = poParent.pdtKP01_103_AWZeitraumBeginn;
				if(dtZw < pdtKP12_101_Eintritt) dtZw = pdtKP12_101_Eintritt;
				if(mdtKP12_101_Planung_Beginn != dtZw)
				{
					if(mbKP12_103_MonateSaved != false) mbKP12_103_MonateSaved = false;
					mdtKP12_101_Planung_Beginn = dtZw;
				}
				return mdtKP12_101_Planung_Beginn; 
			}
		}
		private DateTime mdtKP12_102_Planung_Ende = DateTime.Now;
		/// <summary>
		/// Planning end is the earlier of the parent's analysis end and the exit date. It uses the
		/// same cache reset as the start date.
		/// </summary>
		public DateTime pdtKP12_102_Planung_Ende 
		{
			get 
			{
				DateTime dtZw = poParent.pdtKP01_103_AWZeitraumEnde;
				if(dtZw > pdtKP12_102_Austritt) dtZw = pdtKP12_102_Austritt;
				if(mdtKP12_102_Planung_Ende != dtZw)
				{
					if(mbKP12_103_MonateSaved != false) mbKP12_103_MonateSaved = false;
					mdtKP12_102_Planung_Ende = dtZw;
				}
				return mdtKP12_102_Planung_Ende; 
			}
		}

		private decimal mdKP12_103_Monate = Decimal.Zero;
		private bool mbKP12_103_MonateSaved = false;
		/// <summary>
		/// Cached month count for the planning window, recomputed only after a date change has
		/// cleared mbKP12_103_MonateSaved.
		/// </summary>
		public decimal pdKP12_103_Monate
		{
			get
			{
				if(mbKP12_103_MonateSaved == false)
				{
					DateTime dtPlanungBeginn = mdtKP12_101_Eintritt;
					DateTime dtPlanungEnde = mdtKP12_102_Austritt;
					// Entry and exit are clipped to the planning window. Reading the window can
					// clear the cache flag, but the flag is set again at the end of this block.
					if(dtPlanungBeginn < pdtKP12_101_Planung_Beginn) dtPlanungBeginn = pdtKP12_101_Planung_Beginn;
					if(dtPlanungEnde > pdtKP12_102_Planung_Ende) dtPlanungEnde = pdtKP12_102_Planung_Ende;
					
					// Any result below 1 or above 12 is forced to 12, so the value always lies
					// between 1 and 12. Every per-month average below divides by it without a zero
					// check.
					mdKP12_103_Monate = KanMonStaticBasics.gdGetMonths(dtPlanungBeginn, dtPlanungEnde);
						if(mdKP12_103_Monate < decimal.One || mdKP12_103_Monate > 12)
							mdKP12_103_Monate = 12;
					mbKP12_103_MonateSaved = true;
				}
				return mdKP12_103_Monate;
			}
		}

		/// <summary>
		/// Counts working days between planning start and end with glGetWorkDays for the effective
		/// federal state. The result is zero when the employee is not plannable.
		/// </summary>
		public decimal pdKP12_104_Arbeitstage
		{
			get
			{
				if(pbIstPlanbar)
					return mdGetArbeitsTage(pdtKP12_101_Planung_Beginn, pdtKP12_102_Planung_Ende, plBundesLandIndex);
				else
					return Decimal.Zero;
			}
		}

		public bool pbKP12_105_WochenStunden_Save = false;
		private decimal mdKP12_105_WochenStundenValue = decimal.Zero;
		/// <summary>
		/// Plain wrapper over the stored weekly hours; the zero fallback to the firm default lives
		/// in pdKP12_105_WochenStunden.
		/// </summary>
		private decimal mdKP12_105_WochenStunden
		{
			get
			{
				decimal dZw = decimal.Zero;
				dZw = mdKP12_105_WochenStundenValue;
				return dZw;
			}
			set
			{
				mdKP12_105_WochenStundenValue = value;
			}
		}


		/// <summary>
		/// mbWochenStundenDetailsRead makes the detail extraction run once per instance.
		/// moWochenstundenDetails receives this employee's rows copied from the firm-wide table.
		/// </summary>
		private bool mbWochenStundenDetailsRead = false;
		private KaMonDataSet.plan_ma_wochenstundenDataTable moWochenstundenDetails = null;
		private bool mbWochenStundenDetails = false;
		/// <summary>
		/// Set by the weekly-hours getter when more than one detail row lies before the end of the
		/// plan year.
		/// </summary>
		public bool pbWochenStundenDetails
		{
			get { return mbWochenStundenDetails; }
			set { mbWochenStundenDetails = value; }
		}
		public KaMonDataSet.plan_ma_wochenstundenDataTable poWochenstundenDetails { get { return moWochenstundenDetails; } }
		public decimal pdKP12_105_WochenStunden
		{
			get 
			{
				decimal dZw = mdKP12_105_WochenStunden;
				// The question whether detail rows exist in the database is asked once per parent.
				// The answer and the read flag live on the parent, so every employee of the same
				// parent shares them.
				if(poParent.pbWochenstundenDetailsInDBRead == false)
				{
					poParent.pbWochenstundenDetailsInDB = XMLConnect.gbReadSTMWochenstundenDetails(poParent.psDBFileName, poParent.pb10it, poParent.plKanzID);
					poParent.pbWochenstundenDetailsInDBRead = true;
				}
				// Demo data skips the detail lookup entirely, so the manually set weekly hours or
				// the firm default are used.
				if(poParent.pbDemoData == false && mbWochenStundenDetailsRead == false)
				{
					if(poParent.pbWochenstundenDetailsInDB)
					{
						// The firm-wide table is loaded only once and kept on the parent, and each
						// employee then filters it by PersNr.
						if(poParent.poMAWochenStundenGesamt == null)
						{
							poParent.poMAWochenStundenGesamt = new KaMonDataSet.plan_ma_wochenstundenDataTable();
							XMLConnect.gbReadSTMWochenstunden(poParent.psDBFileName, poParent.pb10it, poParent.plKanzID, 0, poParent.poMAWochenStundenGesamt);
						}
						this.moWochenstundenDetails = new KaMonDataSet.plan_ma_wochenstundenDataTable();
						bool bNoRows = true;
						if(poParent.poMAWochenStundenGesamt != null)
						{
							if(poParent.poMAWochenStundenGesamt.Rows.Count > 0)
							{
								foreach(KaMonDataSet.plan_ma_wochenstundenRow oRow in poParent.poMAWochenStundenGesamt.Rows)
								{
									if(oRow.PersNr == plKP11_101_Nummer)
									{
										KaMonDataSet.plan_ma_wochenstundenRow oRowNew = (KaMonDataSet.plan_ma_wochenstundenRow)moWochenstundenDetails.NewRow();
										// Rows are copied through a cloned ItemArray into this
										// employee's own table, so a row cannot belong to two
										// DataTables.
										oRowNew.ItemArray = (object[])oRow.ItemArray.Clone();
										moWochenstundenDetails.Rows.Add(oRowNew);
									}
								}
							}
						}
						if(bNoRows && moWochenstundenDetails.Rows.Count > 0)
						{
							// The plan year runs from 1 Jan of Planjahr up to 1 Jan of the
							// following year. Rows with GueltigAb on or after that end date are
							// treated as future changes.
							DateTime dtPlanungBeginn = new DateTime(poParent.plKP01_103_Planjahr, 1, 1);
							DateTime dtPlanungEnde = new DateTime(poParent.plKP01_103_Planjahr + 1, 1, 1);
							decimal dWochenStunden = Decimal.Zero;
							int iCount = 0;
							bool bFound = false;
							// Walks the rows in table order and keeps the weekly sum of the last
							// row that starts before the end of the plan year. With rows from
							// 2023-03 (40 h), 2024-07 (30 h) and 2025-02 (20 h) and Planjahr 2024,
							// the result is 30 and iCount is 2. If the first row already starts
							// after the year, the result is 0 and the getter falls back to the
							// firm default.
							foreach(KaMonDataSet.plan_ma_wochenstundenRow oRow in moWochenstundenDetails.Rows)
							{
								if(oRow.GueltigAb >= dtPlanungEnde)
								{
									mdKP12_105_WochenStunden = dWochenStunden;
									bFound = true;
									break;
								}
								// The weekly hours are the sum of all seven day columns, so a
								// six-day week is covered without using ArbeitstageJeWoche.
								dWochenStunden = oRow.StundenMo + oRow.StundenDi + oRow.StundenMi + oRow.StundenDo + oRow.StundenFr + oRow.StundenSa + oRow.StundenSo;
								iCount++;
							}
							mbWochenStundenDetails = false;
							if(iCount > 1)
								mbWochenStundenDetails = true;
							// When no later row stops the loop, the sum from the last row applies.
							// This overwrites any weekly hours set manually before the first read.
							if(bFound == false)
							{
								mdKP12_105_WochenStunden = dWochenStunden;
							}
						}
						mbWochenStundenDetailsRead = true;
					}
				}
				// Zero weekly hours fall back to the firm's default. dZw is read again after the
				// detail scan above, so a value found in that scan is returned at once.
				dZw = mdKP12_105_WochenStunden;
				if(dZw == decimal.Zero && poParent != null)
				{
					dZw = poParent.pdKP01_202_WochenStunden;
				}
				return dZw;
			}
			set
			{
				mdKP12_105_WochenStunden = value;
			}
		}

		/// <summary>
		/// Without detail rows, paid hours are working days divided by working days per week, times
		/// weekly hours; for example, 220 / 5 × 40 = 1760. With detail rows, the getter sums
		/// BezahlteStunden from the monthly table instead. The sum is cached and recomputed only
		/// when the working-day count differs from the one it was computed for.
		/// </summary>
		public decimal pdKP12_106_BezahlteStunden
		{
			get
			{
				decimal dZw = pdKP12_104_Arbeitstage;
				decimal dZwStunden = (dZw / pdKP12_108_ArbeitstageJeWoche) * this.pdKP12_105_WochenStunden; // z.B. 3 Tage * (186 / 5 = 37,2 Stunden/Tag) = 111.6 Stunden
				if(this.poWochenstundenDetails != null)
				{
					// The cache key is the working-day count alone. A change that keeps the day
					// count but alters the monthly table is not picked up until the count changes.
					if(mdSummeBezahlteStundenAusDetailsTage != dZw)
					{
						KaMonDataSet.plan_ma_wochenstunden2DataTable oMonatsStunden = goGetWochenstundenDetails(true);
						if(oMonatsStunden != null)
						{
							dZwStunden = Decimal.Zero;
							foreach(KaMonDataSet.plan_ma_wochenstunden2Row oRowWSZ in oMonatsStunden)
							{
								dZwStunden += oRowWSZ.BezahlteStunden;
							}
						}
						mdSummeBezahlteStundenAusDetailsTage = dZw;
						mdSummeBezahlteStundenAusDetails = dZwStunden;
					}
					else
					{
						dZwStunden = mdSummeBezahlteStundenAusDetails;
					}
				}
				return dZwStunden;
			}
		}
		/// <summary>
		/// Key and value of the paid-hours cache used above.
		/// </summary>
		private decimal mdSummeBezahlteStundenAusDetailsTage = decimal.Zero;
		private decimal mdSummeBezahlteStundenAusDetails = decimal.Zero;

		/// <summary>
		/// Full-time equivalent: paid hours divided by the parent's LEA hours; for example, 1760 /
		/// 1760 = 1.0. The result is zero when the parent's value is not positive.
		/// </summary>
		public decimal pdKP12_107_VBE
		{
			get
			{
				if(poParent.pdKP01_204_LEAStunden > decimal.Zero)
					return pdKP12_106_BezahlteStunden / poParent.pdKP01_204_LEAStunden;
				else
					return decimal.Zero;
			}
		}

		/// <summary>
		/// A stored zero falls back to 5 days, so the divisions by this value in the hour
		/// conversions never divide by zero.
		/// </summary>
		public decimal pdKP12_108_ArbeitstageJeWoche
		{
			get
			{
				decimal dZw = this.mdKP12_108_ArbeitstageJeWoche;
				if(dZw == decimal.Zero) dZw = 5;
				return dZw;
			}
			set
			{
				mdKP12_108_ArbeitstageJeWoche = value;
			}
		}

		private decimal mdKP12_108_ArbeitstageJeWoche = 5;


		public bool pbKP13_102_Urlaub_Tage_Save = false;
		public decimal pdKP13_102_Urlaub_Tage = decimal.Zero;

		/// <summary>
		/// Annual vacation days scaled to the planned months; for example, 30 days over 6 months
		/// gives 15. The setter inverts this, so entering 15 with 6 months stores 30 as the annual
		/// entitlement.
		/// </summary>
		public decimal pdKP13_102_Urlaub_Tage_Anteilig
		{
			get
			{
				if(pbIstPlanbar)
					return (pdKP12_103_Monate / 12) * pdKP13_102_Urlaub_Tage;
				else
					return Decimal.Zero;
			}
			set
			{
				if(pdKP12_103_Monate > Decimal.Zero)
					pdKP13_102_Urlaub_Tage = (12 / pdKP12_103_Monate) * value;
				else
					pdKP13_102_Urlaub_Tage = value;
			}
		}

		public bool pbSVAnteilAbweichend = false;
		public decimal pdSVAnteilAbweichend = decimal.Zero;

		/// <summary>
		/// The absence setters below compare old and new values; only a real change discards both
		/// cached monthly tables so they are rebuilt on next access.
		/// </summary>
		private decimal mdKP13_103_Krankheit_Tage = decimal.Zero;
		public decimal pdKP13_103_Krankheit_Tage
		{
			get
			{
				return mdKP13_103_Krankheit_Tage;
			}
			set
			{
				mCheckMtlWochenStunden(mdKP13_103_Krankheit_Tage, value);
				mdKP13_103_Krankheit_Tage = value;
			}
		}
		private decimal mdKP13_104_Fortbildung_Tage = decimal.Zero;
		public decimal pdKP13_104_Fortbildung_Tage
		{
			get
			{
				return mdKP13_104_Fortbildung_Tage;
			}
			set
			{
				mCheckMtlWochenStunden(mdKP13_104_Fortbildung_Tage, value);
				mdKP13_104_Fortbildung_Tage = value;
			}
		}
		private decimal mdKP13_105_sonst_Abwesenheit_Tage = decimal.Zero;
		public decimal pdKP13_105_sonst_Abwesenheit_Tage
		{
			get
			{
				return mdKP13_105_sonst_Abwesenheit_Tage;
			}
			set
			{
				mCheckMtlWochenStunden(mdKP13_105_sonst_Abwesenheit_Tage, value);
				mdKP13_105_sonst_Abwesenheit_Tage = value;
			}
		}

		/// <summary>
		/// Present days scaled by the firm share, which is 1 unless the parent is consolidated or
		/// in consolidation.
		/// </summary>
		public decimal pdKP13_106_Anwesenheit_Tage
		{
			get
			{
				return pdKanzleiAnteil * pdKP13_106_Anwesenheit_TageGesamt;
			}
		}
		/// <summary>
		/// Working days minus prorated vacation and all other absences, floored at zero. For
		/// example, 220 − (15 + 10) = 195.
		/// </summary>
		public decimal pdKP13_106_Anwesenheit_TageGesamt
		{
			get
			{
				decimal dZw = pdKP12_104_Arbeitstage - (pdKP13_102_Urlaub_Tage_Anteilig + pdKP13_107_Abwesenheit_Tage_ohne_Urlaub);
				if(dZw < decimal.Zero) dZw = decimal.Zero;
				return dZw;
			}
		}

		public decimal pdKP13_107_Abwesenheit_Tage_ohne_Urlaub
		{
			get
			{
				decimal dZw = (pdKP13_103_Krankheit_Tage + pdKP13_104_Fortbildung_Tage +
					pdKP13_105_sonst_Abwesenheit_Tage);
				return dZw;
			}
		}
		public decimal pdKP13_107_Abwesenheit_Tage_ohne_Urlaub_ProMonat
		{
			get
			{
				decimal dZw = decimal.Zero;
				if(pdKP12_103_Monate > decimal.Zero)
				// in Tage berechnen, nicht in Stunden (6-Tage-Woche!)
					dZw = pdKP13_107_Abwesenheit_Tage_ohne_Urlaub / pdKP12_103_Monate;
				return dZw;
			}
		}

		/// <summary>
		/// The stored share counts only while the parent is consolidated or in consolidation.
		/// Otherwise, and when there is no parent, the full share of 1 is returned, whatever was
		/// stored.
		/// </summary>
		public decimal pdKanzleiAnteil
		{
			get
			{
				decimal dZw = decimal.One;
				if(poParent != null)
				{
					if(poParent.pbKonsolidiert || poParent.pbInKonsolidierung)
					{
						dZw = mdKanzleiAnteil;
					}
				}
				return dZw;
			}
			set
			{
				mSetKanzleiAnteil(value);
			}
		}
		private decimal mdKanzleiAnteil = decimal.One;
		/// <summary>
		/// Percent entry of the firm share: 50 is stored as share 0.5, and the percent is kept for
		/// display. Setting pdKanzleiAnteil directly does not update this percent.
		/// </summary>
		public decimal pdAnteilKonsolidierungProzent
		{
			get { return mdAnteilKonsolidierungProzent; }
			set
			{
				mSetKanzleiAnteil(value / 100);
				mdAnteilKonsolidierungProzent = value;
			}
		}
		private decimal mdAnteilKonsolidierungProzent = 100;
		/// <summary>
		/// Only a changed share drops the cached tables. goGetWochenstundenDetails and
		/// goGetMtlAuswertungen rebuild them lazily because they are then null.
		/// </summary>
		private void mSetKanzleiAnteil(decimal value)
		{
			if(mdKanzleiAnteil != value)
			{ // Bei Änderungen im Kanzleianteil die Monatsstundenwerte neu berechnen
				moMonatlicheAuswertungen = null;
				moMonatlicheWochenstunden = null;
			}
			mdKanzleiAnteil = value;
		}

		/// <summary>
		/// Converts days to hours. With detail rows it uses average paid hours per working day, and
		/// zero when there are no working days. Otherwise it uses weekly hours divided by days per
		/// week; for example, 40 / 5 = 8 h, so 3 days give 24 h.
		/// </summary>
		private decimal mdTageInStunden(decimal dTage)
		{
			decimal dZw = decimal.Zero;
			if(this.poWochenstundenDetails != null)
			{
				if(pdKP12_104_Arbeitstage > decimal.Zero)
					dZw = dTage * (pdKP12_106_BezahlteStunden / pdKP12_104_Arbeitstage);
			}
			else
			{
				dZw = dTage * (pdKP12_105_WochenStunden / pdKP12_108_ArbeitstageJeWoche);
			}
			return dZw;
		}

		/// <summary>
		/// Vacation hours use the prorated vacation days, while the sickness, training and other
		/// absence hours below use the raw day counts.
		/// </summary>
		public decimal pdKP13_202_Urlaub_Stunden
		{
			get
			{
				return mdTageInStunden(pdKP13_102_Urlaub_Tage_Anteilig);
			}
		}
		public decimal pdKP13_203_Krankheit_Stunden
		{
			get
			{
				return mdTageInStunden(pdKP13_103_Krankheit_Tage);
			}
		}
		public decimal pdKP13_204_Fortbildung_Stunden
		{
			get
			{
				return mdTageInStunden(pdKP13_104_Fortbildung_Tage);
			}
		}
		public decimal pdKP13_205_sonst_Abwesenheit_Stunden
		{
			get
			{
				return mdTageInStunden(pdKP13_105_sonst_Abwesenheit_Tage);
			}
		}

		/// <summary>
		/// Same pattern as the paid hours: without detail rows, present days × weekly hours / days
		/// per week (195 × 8 = 1560). With detail rows, the AnwesenheitsStunden of the monthly
		/// table are summed, cached by the present-day count.
		/// </summary>
		public decimal pdKP13_206_Anwesenheit_StundenGesamt
		{
			get
			{
				decimal dZw = pdKP13_106_Anwesenheit_TageGesamt;
				decimal dZwStunden = (dZw) * (pdKP12_105_WochenStunden / pdKP12_108_ArbeitstageJeWoche);
				if(this.poWochenstundenDetails != null)
				{
					if(mdSummeAnwesenheit_StundenGesamtAusDetailsTage != dZw)
					{
						KaMonDataSet.plan_ma_wochenstunden2DataTable oMonatsStunden = goGetWochenstundenDetails(true);
						if(oMonatsStunden != null)
						{
							dZwStunden = Decimal.Zero;
							foreach(KaMonDataSet.plan_ma_wochenstunden2Row oRowWSZ in oMonatsStunden)
							{
								dZwStunden += oRowWSZ.AnwesenheitsStunden;
							}
						}
						mdSummeAnwesenheit_StundenGesamtAusDetailsTage = dZw;
						mdSummeAnwesenheit_StundenGesamtAusDetails = dZwStunden;
					}
					else
					{
						dZwStunden = mdSummeAnwesenheit_StundenGesamtAusDetails;
					}
				}
				return dZwStunden;
			}
		}

		/// <summary>
		/// Key and value of the present-hours cache used above.
		/// </summary>
		private decimal mdSummeAnwesenheit_StundenGesamtAusDetailsTage = decimal.Zero;
		private decimal mdSummeAnwesenheit_StundenGesamtAusDetails = decimal.Zero;
		/// <summary>
		/// Present hours scaled by the firm share. All per-hour figures, billable hours and
		/// non-billable hours build on this value.
		/// </summary>
		public decimal pdKP13_206_Anwesenheit_Stunden
		{
			get
			{
				return pdKanzleiAnteil * pdKP13_206_Anwesenheit_StundenGesamt;
			}
		}

		/// <summary>
		/// Each detail flag is true as soon as the matching list holds a dated payment. The flat
		/// monthly amount beside it is then only passed to the lookups as a default.
		/// </summary>
		public bool pbKP14_101_Lohn_Gehalt_Monat_Details
		{
			get
			{
				return paoKP14_101_Lohn_Gehalt_Monat.Count > 0;
			}
		}
		public List<CZahlungenZeitraum> paoKP14_101_Lohn_Gehalt_Monat = new List<CZahlungenZeitraum>();
		public decimal pdKP14_101_Lohn_Gehalt_Monat = decimal.Zero;

		public bool pbKP14_102_VWL_Monat_Details
		{
			get
			{
				return paoKP14_102_VWL_Monat.Count > 0;
			}
		}
		public List<CZahlungenZeitraum> paoKP14_102_VWL_Monat = new List<CZahlungenZeitraum>();
		public decimal pdKP14_102_VWL_Monat = decimal.Zero;

		public bool pbKP14_103_Sonderzahlung_laufend_Details
		{
			get
			{
				return paoKP14_103_Sonderzahlung_laufend_Monat.Count > 0;
			}
		}
		public List<CZahlungenZeitraum> paoKP14_103_Sonderzahlung_laufend_Monat = new List<CZahlungenZeitraum>();
		public decimal pdKP14_103_Sonderzahlung_laufend_Monat = decimal.Zero;

		/// <summary>
		/// Prorates a dated payment list over a period. From the first of the start month, it asks
		/// gdGetGehaltValue for the amount valid at the loop date and for the date returned in
		/// dtGezahltAb, which the loop treats as the next change. It then adds full months, or day
		/// fractions where a change or the loop date falls inside a month. With bMittelWert, the
		/// total is divided by the month count.
		/// </summary>
		private decimal mdGetPKZeitraum(List<CZahlungenZeitraum> aoGehalt, DateTime dtZeitraumBeginn, DateTime dtZeitraumEnde, decimal dAnzahlMonate, decimal dDefault, bool bMittelWert)
		{
			decimal dZw = decimal.Zero;
			// The start is moved to the first of its month, so the first month is counted in full
			// or prorated only by a payment change.
			if(dtZeitraumBeginn.Day != 1)
				dtZeitraumBeginn = new DateTime(dtZeitraumBeginn.Year, dtZeitraumBeginn.Month, 1);
			// A month count of zero is replaced by gdGetMonths over the period, but only when the
			// end lies after the start.
			if(dAnzahlMonate == decimal.Zero && dtZeitraumEnde > dtZeitraumBeginn)
				dAnzahlMonate = KanMonStaticBasics.gdGetMonths(dtZeitraumBeginn, dtZeitraumEnde);
			if(aoGehalt != null)
			{
				if(aoGehalt.Count > 0)
				{
					DateTime dtZeitraumBeginnLoop = dtZeitraumBeginn;
					while(dtZeitraumBeginnLoop < dtZeitraumEnde)
					{
						DateTime dtGezahltAb = DateTime.Now;

						int nMaxTage = KanMonStaticBasics.getLatestDayOfMonth(dtZeitraumBeginnLoop.Month, dtZeitraumBeginnLoop.Year);

						decimal dGehalt = KanMonStaticBasics.gdGetGehaltValue(aoGehalt, dDefault, dtZeitraumBeginnLoop, ref dtGezahltAb);

						// Loop date inside a month, reached after a mid-month change. If the next
						// change lies after the month end (or the period end), the rest of the
						// month is counted. For example, from 16 Jun in a 30-day month that is (30
						// − 16 + 1) / 30 = 15/30 of the amount, and the loop moves to 1 Jul.
						if(dtZeitraumBeginnLoop.Day > 1)
						{

							DateTime dtZw = new DateTime(dtZeitraumBeginnLoop.Year, dtZeitraumBeginnLoop.Month, nMaxTage);
							if(dtZw > dtZeitraumEnde)
							{
								dtZw = dtZeitraumEnde;
								nMaxTage = dtZeitraumEnde.Day;
							}
							if(dtGezahltAb > dtZw)
							{
								if(nMaxTage > 0)
									dZw += ((((decimal)(nMaxTage - dtZeitraumBeginnLoop.Day + 1)) / nMaxTage) * dGehalt);

								dtZeitraumBeginnLoop = dtZw.AddDays(1d);
							}
							else
							{
								// Otherwise only the days between the loop day and the change day
								// are counted, and the loop continues at the change date.
								if(nMaxTage > 0)
									dZw += ((((decimal)(dtGezahltAb.Day - dtZeitraumBeginnLoop.Day)) / nMaxTage) * dGehalt);
								dtZeitraumBeginnLoop = dtGezahltAb;
							}
						}
						else if(dtGezahltAb >= dtZeitraumBeginnLoop.AddMonths(1))
						{
							dZw += dGehalt;
							dtZeitraumBeginnLoop = dtZeitraumBeginnLoop.AddMonths(1);
						}
						else
						{
							int iGezahltTage = dtGezahltAb.AddDays(-1d).Day;
							if(nMaxTage > 0)
							{
								dZw += ((((decimal)iGezahltTage) / nMaxTage) * dGehalt);
							}
							dtZeitraumBeginnLoop = dtGezahltAb;
						}
					}

					if(bMittelWert && dAnzahlMonate > 0)
						dZw = dZw / dAnzahlMonate;
				}
			}
			// A zero total, whether from a null list, an empty list or zero amounts, falls back to
			// the flat default: as is for averages, or multiplied by the month count for totals.
			if(dZw == decimal.Zero)
			{
				if(bMittelWert)
					dZw = dDefault;
				else
					dZw = dDefault * dAnzahlMonate;
			}
			return dZw;
		}

		/// <summary>
		/// Monthly gross as the sum of the average salary, VWL and running bonus over the planning
		/// window, using averaging mode.
		/// </summary>
		public decimal pdKP14_105_Brutto_Gesamt_Monat
		{
			get
			{
				decimal dZw1 = mdGetPKZeitraum(paoKP14_101_Lohn_Gehalt_Monat, pdtKP12_101_Planung_Beginn, pdtKP12_102_Planung_Ende, pdKP12_103_Monate, pdKP14_101_Lohn_Gehalt_Monat, true);
				decimal dZw2 = mdGetPKZeitraum(paoKP14_102_VWL_Monat, pdtKP12_101_Planung_Beginn, pdtKP12_102_Planung_Ende, pdKP12_103_Monate, pdKP14_102_VWL_Monat, true);
				decimal dZw3 = mdGetPKZeitraum(paoKP14_103_Sonderzahlung_laufend_Monat, pdtKP12_101_Planung_Beginn, pdtKP12_102_Planung_Ende, pdKP12_103_Monate, pdKP14_103_Sonderzahlung_laufend_Monat, true);
				decimal dZwErgebnis = (dZw1 + dZw2 + dZw3);
				return dZwErgebnis;
			}
		}

		/// <summary>
		/// Employer costs from gdGetAGKosten, based on the GF/partner flag, the remuneration kind,
		/// the firm SV rates or the individual override, and the monthly gross.
		/// </summary>
		public decimal pdKP14_106_AG_Kosten_Monat
		{
			get
			{
				return KanMonStaticBasics.gdGetAGKosten(pbKP11_109_GF_Partner, peKP11_109_ArtUnternehmerVerguetung, pdKP01_301_SV_Arbeitgeber_Mitarbeiter_Kanzlei, pdKP01_301_SV_Arbeitgeber_Inhaber_Kanzlei, pbSVAnteilAbweichend, pdSVAnteilAbweichend, pdKP14_105_Brutto_Gesamt_Monat);
			}
		}

		public bool pbKP14_107_SonstigeNettoZahlungen_Monat_Details
		{
			get
			{
				return paoKP14_107_SonstigeNettoZahlungen_Monat.Count > 0;
			}
		}
		public List<CZahlungenZeitraum> paoKP14_107_SonstigeNettoZahlungen_Monat = new List<CZahlungenZeitraum>();
		public decimal pdKP14_107_SonstigeNettoZahlungen_Monat = decimal.Zero;
		/// <summary>
		/// Monthly total cost: gross plus employer cost plus the average other net payments.
		/// </summary>
		public decimal pdKP14_108_KostenGesamt_Monat
		{
			get
			{
				decimal dZwErgebnis =
					pdKP14_105_Brutto_Gesamt_Monat + pdKP14_106_AG_Kosten_Monat +
					mdGetPKZeitraum(paoKP14_107_SonstigeNettoZahlungen_Monat, pdtKP12_101_Planung_Beginn, pdtKP12_102_Planung_Ende, pdKP12_103_Monate, pdKP14_107_SonstigeNettoZahlungen_Monat, true);
				return dZwErgebnis;
			}
		}
		/// <summary>
		/// Annual totals use total mode, so they are either the prorated sum over the window or the
		/// flat monthly value × months.
		/// </summary>
		public decimal pdKP14_201_Lohn_Gehalt_Jahr
		{
			get
			{
				return mdGetPKZeitraum(paoKP14_101_Lohn_Gehalt_Monat, pdtKP12_101_Planung_Beginn, pdtKP12_102_Planung_Ende, pdKP12_103_Monate, pdKP14_101_Lohn_Gehalt_Monat, false);
			}
		}
		public decimal pdKP14_202_VWL_Jahr
		{
			get
			{
				return mdGetPKZeitraum(paoKP14_102_VWL_Monat, pdtKP12_101_Planung_Beginn, pdtKP12_102_Planung_Ende, pdKP12_103_Monate, pdKP14_102_VWL_Monat, false);
			}
		}
		public decimal pdKP14_203_Sonderzahlung_laufend_Jahr
		{
			get
			{
				return mdGetPKZeitraum(paoKP14_103_Sonderzahlung_laufend_Monat, pdtKP12_101_Planung_Beginn, pdtKP12_102_Planung_Ende, pdKP12_103_Monate, pdKP14_103_Sonderzahlung_laufend_Monat, false);
			}
		}
		public List<CZahlungenZeitraum> paoKP14_204_Sonderzahlung_einmalig_Jahr = new List<CZahlungenZeitraum>();
		public bool pbKP14_204_Sonderzahlung_einmalig_Jahr_Details
		{
			get
			{
				return paoKP14_204_Sonderzahlung_einmalig_Jahr.Count > 0;
			}
		}
		private decimal mdKP14_204_Sonderzahlung_einmalig_Jahr = decimal.Zero;
		/// <summary>
		/// With dated one-off payments, only those whose start year equals the parent's plan year
		/// are summed (all of them without a parent). Otherwise the flat stored amount is returned.
		/// </summary>
		public decimal pdKP14_204_Sonderzahlung_einmalig_Jahr
		{
			get
			{
				if(pbKP14_204_Sonderzahlung_einmalig_Jahr_Details)
				{
					decimal dZw = decimal.Zero;
					foreach(CZahlungenZeitraum oZahlung in paoKP14_204_Sonderzahlung_einmalig_Jahr)
					{
						bool bGehoertZuPlanjahr = true;
						if(poParent != null)
							bGehoertZuPlanjahr = oZahlung.pdtZeitraumBeginn.Year == poParent.plKP01_103_Planjahr;
						if(bGehoertZuPlanjahr)
							dZw += oZahlung.pdValue;
					}
					return dZw;
				}
				return mdKP14_204_Sonderzahlung_einmalig_Jahr;
			}
			set
			{
				mdKP14_204_Sonderzahlung_einmalig_Jahr = value;
			}
		}

		public decimal pdKP14_205_Brutto_Gesamt_Jahr
		{
			get
			{
				return pdKP14_201_Lohn_Gehalt_Jahr +
						pdKP14_202_VWL_Jahr +
						pdKP14_203_Sonderzahlung_laufend_Jahr +
						pdKP14_204_Sonderzahlung_einmalig_Jahr;
			}
		}
		/// <summary>
		/// pdKP12_103_Monate is at least 1, so this and the other per-month averages below cannot
		/// divide by zero.
		/// </summary>
		public decimal pdKP14_205_Brutto_Gesamt_Monat_Schnitt
		{
			get
			{
				return pdKP14_205_Brutto_Gesamt_Jahr / pdKP12_103_Monate;
			}
		}
		public decimal pdKP14_206_Zzgl_AG_Kosten_Jahr
		{
			get
			{
				return KanMonStaticBasics.gdGetAGKosten(pbKP11_109_GF_Partner, peKP11_109_ArtUnternehmerVerguetung, pdKP01_301_SV_Arbeitgeber_Mitarbeiter_Kanzlei, pdKP01_301_SV_Arbeitgeber_Inhaber_Kanzlei, pbSVAnteilAbweichend, pdSVAnteilAbweichend, pdKP14_205_Brutto_Gesamt_Jahr);
			}
		}
		public decimal pdKP14_206_Zzgl_AG_Kosten_Monat_Schnitt
		{
			get
			{
				return pdKP14_206_Zzgl_AG_Kosten_Jahr / pdKP12_103_Monate;
			}
		}

		public decimal pdKP14_207_SonstigeNettoZahlungen_Jahr
		{
			get
			{
				// Without dated entries, the flat monthly amount × months is used, which matches
				// the fallback of mdGetPKZeitraum for an empty list.
				if(pbKP14_107_SonstigeNettoZahlungen_Monat_Details)
				{
					return mdGetPKZeitraum(paoKP14_107_SonstigeNettoZahlungen_Monat, pdtKP12_101_Planung_Beginn, pdtKP12_102_Planung_Ende, pdKP12_103_Monate, pdKP14_107_SonstigeNettoZahlungen_Monat, false);
				}
				else
					return pdKP14_107_SonstigeNettoZahlungen_Monat * pdKP12_103_Monate;
			}
		}

		/// <summary>
		/// JahrGesamt is the employee's full annual cost. pdKP14_208_KostenGesamt_Jahr scales it by
		/// the firm share, and the per-month variants divide each by the month count.
		/// </summary>
		public decimal pdKP14_208_KostenGesamt_JahrGesamt
		{
			get
			{
				return pdKP14_205_Brutto_Gesamt_Jahr + pdKP14_206_Zzgl_AG_Kosten_Jahr + pdKP14_207_SonstigeNettoZahlungen_Jahr;
			}
		}
		public decimal pdKP14_208_KostenGesamt_Monat_SchnittGesamt
		{
			get
			{
				return pdKP14_208_KostenGesamt_JahrGesamt / pdKP12_103_Monate;
			}
		}
		public decimal pdKP14_208_KostenGesamt_Jahr
		{
			get
			{
				return pdKanzleiAnteil * pdKP14_208_KostenGesamt_JahrGesamt;
			}
		}
		public decimal pdKP14_208_KostenGesamt_Monat_Schnitt
		{
			get
			{
				return pdKP14_208_KostenGesamt_Jahr / pdKP12_103_Monate;
			}
		}

		/// <summary>
		/// Annual cost per present hour. Cost and hours are both scaled by the firm share, so the
		/// share cancels out; for example, 78000 / 1560 = 50. The result is zero without present
		/// hours.
		/// </summary>
		public decimal pdKP14_210_PK_Je_Std_Jahr
		{
			get
			{
				if(pdKP13_206_Anwesenheit_Stunden > Decimal.Zero)
					return pdKP14_208_KostenGesamt_Jahr / pdKP13_206_Anwesenheit_Stunden;
				else
					return decimal.Zero;
			}
		}

		/// <summary>
		/// Firm-wide sum of present hours, taken from the parent.
		/// </summary>
		public decimal pdKP40_107_AnwesenheitsStd
		{
			get
			{
				return poParent.pdKP10_113_Summe_AnwesenheitsStd;
			}
		}

		/// <summary>
		/// The percentage setters below drop only the monthly evaluations, not the weekly-hours
		/// table, and only when the value actually changes.
		/// </summary>
		private decimal mdKP40_109_Internes_Verwaltung_Prozent = 0;
		public decimal pdKP40_109_Internes_Verwaltung_Prozent
		{
			get
			{
				return mdKP40_109_Internes_Verwaltung_Prozent;
			}
			set
			{
				mCheckMtlAuswertungen(mdKP40_109_Internes_Verwaltung_Prozent, value);
				mdKP40_109_Internes_Verwaltung_Prozent = value;
			}
		}
		private decimal mdKP40_110_Sonstiges_Prozent = 0;
		public decimal pdKP40_110_Sonstiges_Prozent
		{
			get
			{
				return mdKP40_110_Sonstiges_Prozent;
			}
			set
			{
				mCheckMtlAuswertungen(mdKP40_110_Sonstiges_Prozent, value);
				mdKP40_110_Sonstiges_Prozent = value;
			}
		}
		/// <summary>
		/// Billable hours are present hours × (100 − internal − other) / 100. With 20 %
		/// non-billable time, 1560 becomes 1248.
		/// </summary>
		public decimal pdKP40_111_Verech_Anteil_Stunden
		{
			get
			{
				return pdKP13_206_Anwesenheit_Stunden * pdKP40_112_Verech_Anteil_Prozent / 100;
			}
		}
		public decimal pdKP40_112_Verech_Anteil_Prozent
		{
			get
			{
				return 100 - (pdKP40_109_Internes_Verwaltung_Prozent + pdKP40_110_Sonstiges_Prozent);
			}
		}

		/// <summary>
		/// Computed the same way as pdKP14_210_PK_Je_Std_Jahr: share-scaled annual cost per
		/// share-scaled present hour.
		/// </summary>
		public decimal pdKP41_108_PersonalKostenJeStd
		{
			get
			{
				if(pdKP13_206_Anwesenheit_Stunden > decimal.Zero)
					return pdKP14_208_KostenGesamt_Jahr / pdKP13_206_Anwesenheit_Stunden;
				else
					return decimal.Zero;
			}
		}
		public decimal pdKP41_110_Produktive_PK
		{
			get
			{
				return pdKP40_111_Verech_Anteil_Stunden * pdKP41_108_PersonalKostenJeStd;
			}
		}

		/// <summary>
		/// Base of 100 %. The planned billable percentage below is this base minus the non-billable
		/// percentages.
		/// </summary>
		public decimal pdKP45_102_AnwesenheitsStd_Prozent = 100;
		public decimal pdKP45_105_Summe_nv_Std_Prozent
		{
			get
			{
				return pdKP40_109_Internes_Verwaltung_Prozent + pdKP40_110_Sonstiges_Prozent;
			}
		}
		public decimal pdKP45_106_Geplante_Verrech_Std_Prozent
		{
			get
			{
				return pdKP45_102_AnwesenheitsStd_Prozent - pdKP45_105_Summe_nv_Std_Prozent;
			}
		}
		/// <summary>
		/// The non-billable hours below split present hours by the two percentages; the planned
		/// billable hours are what remains.
		/// </summary>
		public decimal pdKP45_203_Internes_Verwaltung_Stunden
		{
			get
			{
				return pdKP13_206_Anwesenheit_Stunden * pdKP40_109_Internes_Verwaltung_Prozent / 100;
			}
		}
		public decimal pdKP45_204_Sonstige_nv_Zeiten_Stunden
		{
			get
			{
				return pdKP13_206_Anwesenheit_Stunden * pdKP40_110_Sonstiges_Prozent / 100;
			}
		}
		public decimal pdKP45_205_Summe_nv_Std_Stunden
		{
			get
			{
				return pdKP45_203_Internes_Verwaltung_Stunden + pdKP45_204_Sonstige_nv_Zeiten_Stunden;
			}
		}
		public decimal pdKP45_206_Geplante_Verrech_Std_Stunden
		{
			get
			{
				return pdKP13_206_Anwesenheit_Stunden - pdKP45_205_Summe_nv_Std_Stunden;
			}
		}
		/// <summary>
		/// The euro values below are non-billable hours × cost per hour. The planned billable euro
		/// amount is the share-scaled annual cost minus that non-billable amount.
		/// </summary>
		public decimal pdKP45_303_Internes_Verwaltung_Euro
		{
			get
			{
				return pdKP45_203_Internes_Verwaltung_Stunden * pdKP14_210_PK_Je_Std_Jahr;
			}
		}
		public decimal pdKP45_304_Sonstige_nv_Zeiten_Euro
		{
			get
			{
				return pdKP45_204_Sonstige_nv_Zeiten_Stunden * pdKP14_210_PK_Je_Std_Jahr;
			}
		}
		public decimal pdKP45_305_Summe_nv_Std_Euro
		{
			get
			{
				return pdKP45_303_Internes_Verwaltung_Euro + pdKP45_304_Sonstige_nv_Zeiten_Euro;
			}
		}
		public decimal pdKP45_306_Geplante_Verrech_Std_Euro
		{
			get
			{
				return pdKP14_208_KostenGesamt_Jahr - pdKP45_305_Summe_nv_Std_Euro;
			}
		}

		public decimal pdKP50_107_GMK_Aufschlag_Prozent
		{
			get
			{
				return poParent.pdKP55_402_Aufschlag_Prozent;
			}
		}
		/// <summary>
		/// In surcharge mode (eCalcTypeZuschlag), the parent's overhead amount per hour is used as
		/// is. Otherwise the overhead is a percentage of the cost per hour; for example, 50 × 60 /
		/// 100 = 30.
		/// </summary>
		public decimal pdKP50_108_GMK_Aufschlag
		{
			get
			{
				if(poParent.peCalcType == KaMonStdSatzCalcBO.eCalcType.eCalcTypeZuschlag)
				{
					return poParent.pdKP55_302_Gemeinkosten_StdSatz;
				}
				else
					return pdKP14_210_PK_Je_Std_Jahr * pdKP50_107_GMK_Aufschlag_Prozent / 100;
			}
		}
		/// <summary>
		/// Internal hourly rate is the cost per hour plus the overhead surcharge; 50 + 30 = 80.
		/// </summary>
		public decimal pdKP50_109_Interner_Std_Satz
		{
			get
			{
				return pdKP14_210_PK_Je_Std_Jahr + pdKP50_108_GMK_Aufschlag;
			}
		}
		public decimal pdKP50_110_Gewinnaufschlag_Prozent
		{
			get
			{
				return poParent.pdKP55_504_Geplantes_Betriebsergebnis_GewAufschl;
			}
		}
		/// <summary>
		/// Profit markup follows the same mode switch: either the parent's planned result per hour,
		/// or a percentage of the internal rate (80 × 10 / 100 = 8, giving a target rate of 88).
		/// </summary>
		public decimal pdKP50_111_Gewinnaufschlag
		{
			get
			{
				decimal dZw = Decimal.Zero;
				if(poParent.peCalcType == KaMonStdSatzCalcBO.eCalcType.eCalcTypeZuschlag)
				{
					dZw = poParent.pdKP55_304_Geplantes_Betriebsergebnis_StdSatz;
				}
				else
					dZw = pdKP50_109_Interner_Std_Satz * pdKP50_110_Gewinnaufschlag_Prozent / 100;
				return dZw;
			}
		}
		public decimal pdKP50_112_Soll_Umsatz
		{
			get
			{
				return pdKP50_109_Interner_Std_Satz + pdKP50_111_Gewinnaufschlag;
			}
		}

		public decimal pdIstUmsatzVJ = Decimal.Zero;
		public decimal pdIstKostenVJ = Decimal.Zero;
		/// <summary>
		/// Prior-year ratio of revenue to cost; zero when no prior-year cost is set.
		/// </summary>
		public decimal pdUmsatzfaktorVJ
		{
			get
			{
				if(pdIstKostenVJ != decimal.Zero)
					return pdIstUmsatzVJ / pdIstKostenVJ;
				else
					return decimal.Zero;
			}
		}

		/// <summary>
		/// Target revenue with profit markup is billable hours × target hourly rate; for example,
		/// 1248 × 88.
		/// </summary>
		public decimal pdKP60_106_Soll_Umsatz_Gewinnzuschlag
		{
			get
			{
				return pdKP40_111_Verech_Anteil_Stunden * pdKP50_112_Soll_Umsatz;
			}
		}
		/// <summary>
		/// Ratio of that revenue to the share-scaled annual cost; zero when the cost is not
		/// positive.
		/// </summary>
		public decimal pdKP60_108_Umsatzfaktor_Soll
		{
			get
			{
				decimal dZw = decimal.Zero;
				if(pdKP14_208_KostenGesamt_Jahr > decimal.Zero)
				{
					dZw = pdKP60_106_Soll_Umsatz_Gewinnzuschlag / pdKP14_208_KostenGesamt_Jahr;
				}
				else
					dZw = decimal.Zero;
				return dZw;
			}
		}
		private decimal mdKP60_109_Umsatzfaktor_Ziel = 0;
		/// <summary>
		/// When the parent says the target revenue was entered directly, the factor is derived as
		/// revenue / cost. Otherwise the stored factor is used.
		/// </summary>
		public decimal pdKP60_109_Umsatzfaktor_Ziel
		{
			get
			{
				if(poParent.pbZielumsatzDirektEingegeben)
				{
					if(this.pdKP14_208_KostenGesamt_Jahr != decimal.Zero)
						return mdKP60_110_Zielumsatz / pdKP14_208_KostenGesamt_Jahr;
					else
						return decimal.Zero;
				}
				else
					return mdKP60_109_Umsatzfaktor_Ziel;
			}
			set
			{
				mdKP60_109_Umsatzfaktor_Ziel = value;
			}
		}
		private decimal mdKP60_110_Zielumsatz = 0;
		/// <summary>
		/// In factor mode the getter recomputes cost × factor and stores it, so a later switch to
		/// direct entry starts from the last computed revenue. For example, a cost of 78000 with
		/// factor 1.5 gives 117000.
		/// </summary>
		public decimal pdKP60_110_Zielumsatz
		{
			get
			{
				if(poParent.pbZielumsatzDirektEingegeben)
					return mdKP60_110_Zielumsatz;
				else
				{
					mdKP60_110_Zielumsatz = pdKP14_208_KostenGesamt_Jahr * pdKP60_109_Umsatzfaktor_Ziel;
					return mdKP60_110_Zielumsatz;
				}
			}
			set
			{
				mdKP60_110_Zielumsatz = value;
			}
		}
		/// <summary>
		/// Target hourly rate is target revenue per billable hour; zero without billable hours.
		/// </summary>
		public decimal pdKP60_111_Zielstundensatz
		{
			get
			{
				decimal dZwStd = pdKP40_111_Verech_Anteil_Stunden;
				if(dZwStd > decimal.Zero)
					return pdKP60_110_Zielumsatz / dZwStd;
				else
					return decimal.Zero;
			}
		}

		/// <summary>
		/// Cost including overhead for the billable hours. The contribution margin is target
		/// revenue minus this cost, and its percentage comes from gdProzent.
		/// </summary>
		public decimal pdKP61_110_PK_inkl_GMK
		{
			get
			{
				return pdKP50_109_Interner_Std_Satz * pdKP40_111_Verech_Anteil_Stunden;
			}
		}
		public decimal pdKP61_111_DB_in_Euro
		{
			get
			{
				return pdKP60_110_Zielumsatz - pdKP61_110_PK_inkl_GMK;
			}
		}
		public decimal pdKP61_112_DB_in_Prozent
		{
			get
			{
				return KanMonStaticBasics.gdProzent(pdKP61_111_DB_in_Euro, pdKP60_110_Zielumsatz);
			}
		}

		/// <summary>
		/// Difference between target revenue and the target-rate-based revenue.
		/// pdKP62_110_PK_inkl_GMK divides it by the target hourly rate, turning euros into hours.
		/// </summary>
		public decimal pdKP62_108_VerrechenbareStd
		{
			get
			{
				return pdKP60_110_Zielumsatz - pdKP60_106_Soll_Umsatz_Gewinnzuschlag;
			}
		}
		public decimal pdKP62_109_ZielUmsatz
		{
			get
			{
				return KanMonStaticBasics.gdProzent(pdKP60_106_Soll_Umsatz_Gewinnzuschlag, pdKP60_110_Zielumsatz);
			}
		}
		public decimal pdKP62_110_PK_inkl_GMK
		{
			get
			{
				if(pdKP60_111_Zielstundensatz > decimal.Zero)
					return pdKP62_108_VerrechenbareStd / pdKP60_111_Zielstundensatz;
				else
					return decimal.Zero;
			}
		}

		#region mtlStdMonatlicheWochenstunden

		/// <summary>
		/// Monthly weekly-hours table. It is built lazily, dropped on relevant changes, and saved
		/// only when its saved flag is false.
		/// </summary>
		private KaMonDataSet.plan_ma_wochenstunden2DataTable moMonatlicheWochenstunden = null;
		public KaMonDataSet.plan_ma_wochenstunden2DataTable poMonatlicheWochenstunden { get { return moMonatlicheWochenstunden; } }
		private bool mbMonatlicheWochenstundenSaved = true;
		/// <summary>
		/// Marks both tables as saved and hands the current tables, which may be null, to
		/// gCheckMAMonatsStunden with evaluation checking on. As a result, gsSaveMonatlAuswertungen
		/// skips the weekly-hours table until it is recalculated.
		/// </summary>
		private void mCreateMtlWochenstunden(bool bWriteToDB)
		{
			mbMonatlicheWochenstundenSaved = true;
			mbMonatlicheAuswertungenSaved = true;
			string sZw = XMLConnect.gCheckMAMonatsStunden(poParent.psDBFileName, poParent.pb10it, poParent.plKanzID, poParent.plID,
				poParent.pdtKP01_103_AWZeitraumBeginn, poParent.pdtKP01_103_AWZeitraumEnde, this,
				moMonatlicheWochenstunden, moMonatlicheAuswertungen,
				poParent.goGetKMDataMitarbeiterStdSaetze(), !poParent.pbDemoData, true);
		}
		/// <summary>
		/// Replaces both tables with fresh ones filled by gCheckMAMonatsStunden and marks both
		/// unsaved, so the next save writes them.
		/// </summary>
		private void mCalculateMtlWochenstunden(bool bCheckMonatsAuswertungen)
		{
			moMonatlicheWochenstunden = new KaMonDataSet.plan_ma_wochenstunden2DataTable();
			moMonatlicheAuswertungen = new KaMonDataSet.plan_ma_mtlAuswertungenDataTable();
			string sZw = XMLConnect.gCheckMAMonatsStunden(poParent.psDBFileName, poParent.pb10it, poParent.plKanzID,
				poParent.plID, poParent.pdtKP01_103_AWZeitraumBeginn, poParent.pdtKP01_103_AWZeitraumEnde,
				this, moMonatlicheWochenstunden, moMonatlicheAuswertungen, poParent.goGetKMDataMitarbeiterStdSaetze(), !poParent.pbDemoData,
				bCheckMonatsAuswertungen);
			mbMonatlicheWochenstundenSaved = false;
			mbMonatlicheAuswertungenSaved = false;
		}
		void mCheckMtlWochenStunden(decimal dOldValue, decimal dNewValue)
		{
			if(dOldValue != dNewValue)
			{
				mClearMtlAuswertungen(true, true, false);
			}
		}
		/// <summary>
		/// Rebuilds the monthly table when it is null or empty. The paid-hours and present-hours
		/// getters depend on this to sum BezahlteStunden and AnwesenheitsStunden.
		/// </summary>
		public KaMonDataSet.plan_ma_wochenstunden2DataTable goGetWochenstundenDetails(bool bCheckMonatsAuswertungen)
		{
			bool bCalc = false;
			if(moMonatlicheWochenstunden == null) bCalc = true;
			else if(moMonatlicheWochenstunden.Rows.Count == 0) bCalc = true;
			if(bCalc) mCalculateMtlWochenstunden(bCheckMonatsAuswertungen);
			return moMonatlicheWochenstunden;
		}
		public void gCreateMtlWochenstunden(bool bWriteToDB)
		{
			mCreateMtlWochenstunden(bWriteToDB);
		}

		#endregion mtlStdMonatlicheWochenstunden
		#region mtlStdMonatlicheAuswertungen

		private KaMonDataSet.plan_ma_mtlAuswertungenDataTable moMonatlicheAuswertungen = null;
		public KaMonDataSet.plan_ma_mtlAuswertungenDataTable poMonatlicheAuswertungen { get { return moMonatlicheAuswertungen; } }
		private bool mbMonatlicheAuswertungenSaved = true;
		/// <summary>
		/// Each table is dropped only when its own flag is set. With bCreateNew, missing tables are
		/// replaced by empty ones, which the goGet methods still treat as needing recalculation
		/// because they have no rows.
		/// </summary>
		private void mClearMtlAuswertungen(bool bWochenStunden, bool bAusWertungen, bool bCreateNew)
		{
			if(moMonatlicheWochenstunden != null & bWochenStunden)
			{
				moMonatlicheWochenstunden.Clear();
				moMonatlicheWochenstunden.Dispose();
				moMonatlicheWochenstunden = null;
			}
			if(moMonatlicheAuswertungen != null & bAusWertungen)
			{
				moMonatlicheAuswertungen.Clear();
				moMonatlicheAuswertungen.Dispose();
				moMonatlicheAuswertungen = null;
			}
			if(moMonatlicheWochenstunden == null &  bCreateNew)
				moMonatlicheWochenstunden = new KaMonDataSet.plan_ma_wochenstunden2DataTable();
			if(moMonatlicheAuswertungen == null &  bCreateNew)
				moMonatlicheAuswertungen = new KaMonDataSet.plan_ma_mtlAuswertungenDataTable();
		}
		void mCheckMtlAuswertungen(decimal dOldValue, decimal dNewValue)
		{
			if(dOldValue != dNewValue)
			{
				mClearMtlAuswertungen(false, true, false);
			}
		}
		public void gClearMtlAuswertungen(bool bWochenStunden, bool bAusWertungen, bool bCreateNew)
		{
			mClearMtlAuswertungen(bWochenStunden, bAusWertungen, bCreateNew);
		}
		/// <summary>
		/// Same lazy rule as the weekly-hours table: the evaluations are recalculated from
		/// aoMonatsStunden only when the table is null or empty.
		/// </summary>
		public KaMonDataSet.plan_ma_mtlAuswertungenDataTable goGetMtlAuswertungen(Dictionary<string, XMLConnect.CSummeMonatsStunden> aoMonatsStunden)
		{
			bool bCalc = false;
			if(moMonatlicheAuswertungen == null) bCalc = true;
			else if(moMonatlicheAuswertungen.Rows.Count == 0) bCalc = true;
			if(bCalc) mCalculateMtlAuswertungen(aoMonatsStunden);
			return moMonatlicheAuswertungen;
		}
		/// <summary>
		/// Replaces the evaluation table with one filled by gCheckMAMonatsAuswertungen and marks it
		/// unsaved.
		/// </summary>
		private void mCalculateMtlAuswertungen(Dictionary<string, XMLConnect.CSummeMonatsStunden> aoMonatsStunden)
		{
				moMonatlicheAuswertungen = new KaMonDataSet.plan_ma_mtlAuswertungenDataTable();
			string sZw = XMLConnect.gCheckMAMonatsAuswertungen(poParent.psDBFileName, poParent.pb10it, poParent.plKanzID, poParent.plID,
				poParent.pdtKP01_103_AWZeitraumBeginn, poParent.pdtKP01_103_AWZeitraumEnde,
				this,
				aoMonatsStunden,
				moMonatlicheAuswertungen,
				poParent.goGetKMDataMitarbeiterStdSaetze(),
				null);
			mbMonatlicheAuswertungenSaved = false;
		}

		/// <summary>
		/// Writes the weekly-hours table only when it is unsaved, but always writes the
		/// evaluations. The returned text concatenates what both XMLConnect save calls return.
		/// </summary>
		public string gsSaveMonatlAuswertungen(bool bDeleteFields)
		{
			string sZw = "";
			if(mbMonatlicheWochenstundenSaved == false)
			{
				sZw += XMLConnect.gSaveMAMonatsStunden(poParent.pb10it, poParent.plKanzID, poParent.plID, plKP11_101_Nummer, poParent.plKP01_103_Planjahr,
					moMonatlicheWochenstunden, bDeleteFields);
				mbMonatlicheWochenstundenSaved = true;
			}
			sZw += XMLConnect.gSaveMAMonatsAuswertungen(poParent.pb10it, poParent.plKanzID, poParent.plID, plKP11_101_Nummer, poParent.plKP01_103_Planjahr,
				moMonatlicheAuswertungen, bDeleteFields);
			mbMonatlicheAuswertungenSaved = true;
			return sZw;
		}
		#endregion mtlStdMonatlicheAuswertungen
		#region helper

		/// <summary>
		/// Working days come from glGetWorkDays for the given dates and federal state index, cast
		/// to decimal.
		/// </summary>
		private decimal mdGetArbeitsTage(DateTime dtPlanungBeginn, DateTime dtPlanungEnde, int lBundeslandIndex)
		{
			int lZw = KanMonStaticBasics.glGetWorkDays(dtPlanungBeginn, dtPlanungEnde, lBundeslandIndex);
			return (decimal)lZw;
		}
		/// <summary>
		/// Type codes 1, 2, 3 and 5 pick the monthly lists. Type 4 is accepted only when the date
		/// falls in the parent's plan year, and any other code is ignored without error.
		/// </summary>
		public void gAddZahlungDetail(int lTyp, DateTime dtStichtag, decimal dWert)
		{
			List<CZahlungenZeitraum> oList = null;
			switch(lTyp)
			{
				case 1: // monatlich
					oList = paoKP14_101_Lohn_Gehalt_Monat;
					break;
				case 2: // monatlich
					oList = paoKP14_102_VWL_Monat;
					break;
				case 3: // monatlich
					oList = paoKP14_103_Sonderzahlung_laufend_Monat;
					break;
				case 4: // einmalig
					if(dtStichtag.Year == poParent.plKP01_103_Planjahr)
						oList = paoKP14_204_Sonderzahlung_einmalig_Jahr;
					break;
				case 5: // monatlich
					oList = paoKP14_107_SonstigeNettoZahlungen_Monat;
					break;
			}
			if(oList != null)
			{
				CZahlungenZeitraum oItem = new CZahlungenZeitraum(dtStichtag, dWert);
				oList.Add(oItem);
			}
		}
		/// <summary>
		/// Sorts each of the five payment lists in place with gSortZahlungenByDate.
		/// </summary>
		public void gSortZahlungen()
		{
			KanMonStaticBasics.gSortZahlungenByDate(paoKP14_101_Lohn_Gehalt_Monat);
			KanMonStaticBasics.gSortZahlungenByDate(paoKP14_102_VWL_Monat);
			KanMonStaticBasics.gSortZahlungenByDate(paoKP14_103_Sonderzahlung_laufend_Monat);
			KanMonStaticBasics.gSortZahlungenByDate(paoKP14_204_Sonderzahlung_einmalig_Jahr);
			KanMonStaticBasics.gSortZahlungenByDate(paoKP14_107_SonstigeNettoZahlungen_Monat);
		}


		/// <summary>
		/// Builds one CMonatlicheKosten per month of the planning window. Null arguments are
		/// replaced by this employee's own lists, and every list used is sorted in place, so the
		/// own lists get reordered as well.
		/// </summary>
		public List<CMonatlicheKosten> gaoFillZahlungenDetailDataTable(
			List<CZahlungenZeitraum> aoDetailsGehalt, List<CZahlungenZeitraum> aoDetailsVWL, List<CZahlungenZeitraum> aoDetailsSonderzahlungenMonatlich, List<CZahlungenZeitraum> aoDetailsSonderzahlungenEinmalig, List<CZahlungenZeitraum> aoDetailsSonstigeNettozahlungen,
			bool bEinmaligeSonderzahlungenAllgemein)
		{
			List<CMonatlicheKosten> aoResult = new List<CMonatlicheKosten>();
			if(null == aoDetailsGehalt)
				aoDetailsGehalt = paoKP14_101_Lohn_Gehalt_Monat;
			if(null == aoDetailsVWL)
				aoDetailsVWL = paoKP14_102_VWL_Monat;
			if(null == aoDetailsSonderzahlungenMonatlich)
				aoDetailsSonderzahlungenMonatlich = paoKP14_103_Sonderzahlung_laufend_Monat;
			if(null == aoDetailsSonderzahlungenEinmalig)
				aoDetailsSonderzahlungenEinmalig = paoKP14_204_Sonderzahlung_einmalig_Jahr;
			if(null == aoDetailsSonstigeNettozahlungen)
				aoDetailsSonstigeNettozahlungen = paoKP14_107_SonstigeNettoZahlungen_Monat;

			KanMonStaticBasics.gSortZahlungenByDate(aoDetailsGehalt);
			KanMonStaticBasics.gSortZahlungenByDate(aoDetailsVWL);
			KanMonStaticBasics.gSortZahlungenByDate(aoDetailsSonderzahlungenMonatlich);
			KanMonStaticBasics.gSortZahlungenByDate(aoDetailsSonderzahlungenEinmalig);
			KanMonStaticBasics.gSortZahlungenByDate(aoDetailsSonstigeNettozahlungen);

			int iAnzahlGehaltsaenderungen = aoDetailsGehalt.Count;

			DateTime dtPlanungBeginn = pdtKP12_101_Planung_Beginn;
			DateTime dtPlanungEnde = pdtKP12_102_Planung_Ende;

			int iLoop = 0;
			// Steps from the planning start by AddMonths(1) while the date is not past the
			// planning end. A start of 15 Apr with an end of 31 Dec yields the months April to
			// December.
			while(dtPlanungBeginn <= dtPlanungEnde)
			{
				decimal dKZAnteil = pdKanzleiAnteil;
				// A single dtGueltigAb is passed by ref to every lookup in this month, so each
				// call overwrites the change date left by the previous one.
				DateTime dtGueltigAb = dtPlanungBeginn;
				decimal dGehalt = dKZAnteil * KanMonStaticBasics.gdGetGehaltValue(aoDetailsGehalt, pdKP14_101_Lohn_Gehalt_Monat, dtPlanungBeginn, ref dtGueltigAb);
				decimal dVWL = dKZAnteil * KanMonStaticBasics.gdGetGehaltValue(aoDetailsVWL, pdKP14_102_VWL_Monat, dtPlanungBeginn, ref dtGueltigAb);
				decimal dSonderzahlungenMonatlich = dKZAnteil * KanMonStaticBasics.gdGetGehaltValue(aoDetailsSonderzahlungenMonatlich, pdKP14_103_Sonderzahlung_laufend_Monat, dtPlanungBeginn, ref dtGueltigAb);


				decimal dSonderzahlungenEinmalig = Decimal.Zero;
				// One-off payments come from the dated list when either list has entries.
				// Otherwise the flat annual amount is placed in December, and only when
				// bEinmaligeSonderzahlungenAllgemein is true.
				if(pbKP14_204_Sonderzahlung_einmalig_Jahr_Details || aoDetailsSonderzahlungenEinmalig.Count > 0)
				{
					dSonderzahlungenEinmalig = KanMonStaticBasics.gdGetGehaltValueEinmalig(aoDetailsSonderzahlungenEinmalig, Decimal.Zero, dtPlanungBeginn);
				}
				else
				{
					if(dtPlanungBeginn.Month == 12 & bEinmaligeSonderzahlungenAllgemein)
						dSonderzahlungenEinmalig = pdKP14_204_Sonderzahlung_einmalig_Jahr;
				}
				// The firm share is applied after the source is chosen, so the flat December
				// amount is scaled too.
				dSonderzahlungenEinmalig = dKZAnteil * dSonderzahlungenEinmalig;

				// Employer costs are computed on the already share-scaled monthly gross, so they
				// are not scaled a second time.
				decimal dAG_Kosten = KanMonStaticBasics.gdGetAGKosten(pbKP11_109_GF_Partner, peKP11_109_ArtUnternehmerVerguetung, this.pdKP01_301_SV_Arbeitgeber_Mitarbeiter_Kanzlei, this.pdKP01_301_SV_Arbeitgeber_Inhaber_Kanzlei, this.pbSVAnteilAbweichend, this.pdSVAnteilAbweichend,
					dGehalt + dVWL + dSonderzahlungenMonatlich + dSonderzahlungenEinmalig);

				decimal dSonstigeNettozahlungen = dKZAnteil * KanMonStaticBasics.gdGetGehaltValue(aoDetailsSonstigeNettozahlungen, pdKP14_107_SonstigeNettoZahlungen_Monat, dtPlanungBeginn, ref dtGueltigAb);

				int iMonat = dtPlanungBeginn.Month - 1;
				if(iMonat >= 0 && iMonat < KaMonConstants.pasMonate.Length)
				{
					aoResult.Add(new CMonatlicheKosten(
						dtPlanungBeginn.Month, dtPlanungBeginn.Year,
						dGehalt, dVWL, dSonderzahlungenMonatlich, dSonderzahlungenEinmalig, dAG_Kosten, dSonstigeNettozahlungen));
				}
				dtPlanungBeginn = dtPlanungBeginn.AddMonths(1);
				iLoop++;
			}

			return aoResult;

		}

		#endregion helper
	}
}
