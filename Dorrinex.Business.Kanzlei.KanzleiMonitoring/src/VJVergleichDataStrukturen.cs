/*
 * Two data containers for a comparison of VJ figures against plan-year figures. VJVergleichValue
 * holds one display row: flags, a caption, value, percentage and difference for each side, all set
 * directly or through the gSetValues overloads. VJVergleichValuesUmsatz keeps revenue inputs for
 * the plan year (2xx fields) and for the fields marked VorJahr (4xx), plus an optional list of
 * revenue areas. Its read-only properties recompute sums (209/212, 409/412), shares of the total
 * (3xx, 5xx), differences (6xx) and change percentages (7xx) on every read, with no cached state.
 * gSave writes the ten input pairs as tagged rows into a table, and gLoad finds the first tagged
 * row and reads ten consecutive rows back in the same order, so both methods must keep the same
 * sequence.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
    /// <summary>
    /// Datenstruktur für einen Vergleichswert: VJ und Planjahr
    /// </summary>
    public class VJVergleichValue
    {
        //--------------------------------------------------------------
        // Properties
        //--------------------------------------------------------------
        #region Properties

        public string psKey = "";          // Für Debug und evtl. Referenzen, nicht benutzt!

        /// <summary>
        /// Both editable flags start as true, while the detail and bold flags start as false. A
        /// caller has to clear the editable flags explicitly to lock a row.
        /// </summary>
        public bool pbEditablePlan = true;
        public bool pbEditableVJ = true;
        /// <summary>
        /// pbEditableDetails and pbValueDetails are written together only through gSetDetails, or
        /// directly by callers.
        /// </summary>
        public bool pbEditableDetails;
        public bool pbBold;
        public bool pbValueDetails;

        public string psCaption = "";

        /// <summary>
        /// The percentage and difference fields are never computed in this class; they only hold
        /// what the gSetValues overloads or callers store.
        /// </summary>
        public decimal pdValueVJ;
        public decimal pdProzentVJ;            // Prozentwert    

        public decimal pdValuePlanjahr;
        public decimal pdProzentPlanjahr;      // Prozentwert

        public decimal pdValueDifferenz;
        public decimal pdProzentDifferenz;     // Prozentwert

        // Hilfsfelder zur prozentualen Darstellung
        public decimal pdSummeVJ;
        /// <summary>
        /// No method of this class assigns these two sums. Callers fill them for percentage
        /// display.
        /// </summary>
        public decimal pdSummePlanjahr;

        #endregion

        //--------------------------------------------------------------
        // Methoden
        //--------------------------------------------------------------
        #region Methoden

        public void gSetValues(decimal dValuePlanjahr)
        {
            // Only the plan-year value changes. VJ, all percentages and the difference keep
            // whatever they held before, so reusing an instance can leave old numbers in place.
            pdValuePlanjahr = dValuePlanjahr;
        }

        /// <summary>
        /// Sets both values but leaves percentages and difference untouched.
        /// </summary>
        public void gSetValues(decimal dValueVJ, decimal dValuePlanjahr)
        {
            pdValueVJ = dValueVJ;
            pdValuePlanjahr = dValuePlanjahr;
        }

        /// <summary>
        /// Parameter order is both values first, then both percentages. For example, (100, 120, 25,
        /// 30) gives VJ 100 at 25 and plan 120 at 30. The difference fields are not changed.
        /// </summary>
        public void gSetValues(decimal dValueVJ, decimal dValuePlanjahr, decimal dProzentVJ, decimal dProzentPlanjahr)
        {
            pdValueVJ = dValueVJ;
            pdProzentVJ = dProzentVJ;

            pdValuePlanjahr = dValuePlanjahr;
            pdProzentPlanjahr = dProzentPlanjahr;
        }

        /// <summary>
        /// Parameter order is three values (VJ, plan, difference) followed by three percentages in
        /// the same order. Unlike the shorter overloads, this one overwrites every value and
        /// percentage field.
        /// </summary>
        public void gSetValues(decimal dValueVJ, decimal dValuePlanjahr, decimal dValueDifferenz, decimal dProzentVJ, decimal dProzentPlanjahr, decimal dProzentDifferenz)
        {
            pdValueVJ = dValueVJ;
            pdProzentVJ = dProzentVJ;

            pdValuePlanjahr = dValuePlanjahr;
            pdProzentPlanjahr = dProzentPlanjahr;

            pdValueDifferenz = dValueDifferenz;
            pdProzentDifferenz = dProzentDifferenz;
        }

        /// <summary>
        /// Sets the editable and value flags for the details together; the two flags have no
        /// dependency on each other.
        /// </summary>
        public void gSetDetails(bool bEditable, bool bValue)
        {
            pbEditableDetails = bEditable;
            pbValueDetails = bValue;
        }
        #endregion
    }

    /// <summary>
    /// Datenstruktur für Umsätze
    /// </summary>
    public class VJVergleichValuesUmsatz
    {
        //--------------------------------------------------------------
        // Konstruktor
        //--------------------------------------------------------------
        #region Konstruktor

        /// <summary>
        /// Konstruktor
        /// </summary>
        public VJVergleichValuesUmsatz()
        {
        }

        #endregion
        #region Statische Felder
        /// <summary>
        /// mlTYPE is the ControlType tag that gSave writes as the first column of each row and that
        /// gLoad searches for. Changing it makes rows stored under the old tag unfindable.
        /// </summary>
        public KaMonStdSatzCalcBO poParent;
        private const int mlTYPE = 1;
        #endregion


        #region DatabaseProperties

        // Planjahr
        public decimal pdKP31_201_Fibu,
                       pdKP31_202_Lohn,
                       pdKP31_203_JahresAbschluesse,
                       pdKP31_204_Steuern,
                       pdKP31_205_Beratung,
                       pdKP31_206_WPTaetigkeit,
                       pdKP31_207_Auslagen_P16,
                       pdKP31_208_VeraenderungBestand,
                       pdKP31_210_SonstigeWeiterBel,
                       pdKP31_211_SonstigeUmsaetze,
                       pdKP31_401_Fibu,    // VorJahr
                       pdKP31_402_Lohn,
                       pdKP31_403_JahresAbschluesse,
                       pdKP31_404_Steuern,
                       pdKP31_405_Beratung,
                       pdKP31_406_WPTaetigkeit,
                       pdKP31_407_Auslagen_P16,
                       pdKP31_408_VeraenderungBestand,
                       pdKP31_410_SonstigeWeiterBel,
                       pdKP31_411_SonstigeUmsaetze;

        #endregion

        /// <summary>
        /// Umsatzbereiche
        /// </summary>
        public List<CUmsatzBereich> paoUmsatzBereiche = new List<CUmsatzBereich>();

        /// <summary>
        /// True exactly when no revenue areas are registered. The sums then use the fixed fields
        /// 201–206 and 401–406 instead of the area list.
        /// </summary>
        public bool pbUmsatzItemsUseDefault
        {
            get
            {
                // The default state is derived from the list size, so any gUmsatzItemAdd call
                // switches every dependent sum to area mode.
                return paoUmsatzBereiche.Count == 0;
            }
            set
            {
                // Assigning true empties the area list. Assigning false does nothing, so area mode
                // can only be entered by adding items.
                if (value)
                {
                    paoUmsatzBereiche.Clear();
                }
            }
        }

        public int plUmsatzItemsCount
        {
            get
            {
                return paoUmsatzBereiche.Count;
            }

        }

        /// <summary>
        /// Out-of-range indexes, negative ones included, return an empty string rather than
        /// throwing.
        /// </summary>
        public string psUmsatzItemName(int lIndex)
        {
            string sName = "";
            // Both bounds are checked so that an index equal to Count, for example 3 on a
            // three-item list, falls back to "".
            if ((lIndex >= 0) && (lIndex < paoUmsatzBereiche.Count))
            {
                sName = paoUmsatzBereiche[lIndex].psName;
            }
            return sName;
        }

        /// <summary>
        /// Each call appends a new CUmsatzBereich built from sName and five zeros. Names are not
        /// checked, so duplicates become separate entries. After the first call,
        /// pbUmsatzItemsUseDefault turns false.
        /// </summary>
        public void gUmsatzItemAdd(string sName)
        {
            CUmsatzBereich oBereich = new CUmsatzBereich(sName, 0, 0, 0, 0, 0);
            paoUmsatzBereiche.Add(oBereich);
         }

        #region Summenspalten

        /// <summary>
        /// Sum of the STB revenue for the plan year. Items 210 and 211 are never included here;
        /// pdKP31_212_UmsaetzeGesamt adds them afterwards.
        /// </summary>
        public decimal pdKP31_209_UmsaetzeSTB
        {
            get
            {
                // In area mode, fields 201–206 are ignored entirely. Only the areas' plan values
                // plus 207 and 208 count.
                if (plUmsatzItemsCount > 0)
                {
                    decimal dSumUmsatz = 0;

                    for (int ii = 0; ii < paoUmsatzBereiche.Count; ii++)
                    {
                        dSumUmsatz += paoUmsatzBereiche[ii].pdValuePlanJahr;
                    }

                    // Example: areas with plan values 100 and 200, 207 = 10 and 208 = -5 give 100
                    // + 200 + 10 - 5 = 305.
                    return dSumUmsatz + pdKP31_207_Auslagen_P16 + pdKP31_208_VeraenderungBestand;
                }
                else // Nur normale Felder
                {
                    // Default mode adds the eight fields 201 through 208.
                    return pdKP31_201_Fibu +
                        pdKP31_202_Lohn +
                        pdKP31_203_JahresAbschluesse +
                        pdKP31_204_Steuern +
                        pdKP31_205_Beratung +
                        pdKP31_206_WPTaetigkeit +
                        pdKP31_207_Auslagen_P16 +
                        pdKP31_208_VeraenderungBestand;
                }



            }
        }

        public decimal pdKP31_212_UmsaetzeGesamt
        {
            get
            {
                // Example: 209 = 305, 210 = 20 and 211 = 15 give a total of 340. Every 3xx share
                // uses this value as its second argument.
                return pdKP31_209_UmsaetzeSTB + pdKP31_210_SonstigeWeiterBel + pdKP31_211_SonstigeUmsaetze;
            }
        }
        /// <summary>
        /// KP31_213_UmsaetzeSonstiges Umsätze Sonstiges
        /// </summary>
        public decimal pdKP31_213_UmsaetzeSonstiges
        {
            // Sums every value except the four largest ones, taken either from fields 201–206 or
            // from the areas' plan values. With four or fewer values the result is 0.
            get
            {
                decimal dSum = 0;
                List<decimal> oList = new List<decimal>();

                // Uses the same mode switch as the 209 sum: an empty area list selects the six
                // fixed fields.
                if (pbUmsatzItemsUseDefault)
                {
                    //201-206
                    oList.Add(pdKP31_201_Fibu);
                    oList.Add(pdKP31_202_Lohn);
                    oList.Add(pdKP31_203_JahresAbschluesse);
                    oList.Add(pdKP31_204_Steuern);
                    oList.Add(pdKP31_205_Beratung);
                    oList.Add(pdKP31_206_WPTaetigkeit);
                }
                else
                {
                    for (int ii = 0; ii < plUmsatzItemsCount; ii++)
                    {
                        oList.Add(paoUmsatzBereiche[ii].pdValuePlanJahr);
                    }                    
                }
                // Ascending sort, so the four largest values end up at the end of the list.
                oList.Sort();

                if (oList.Count > 4)
                {
                    // The loop starts just below the top four and walks down to index 0. Example:
                    // 10, 50, 20, 80, 30, 60 sorts to 10, 20, 30, 50, 60, 80; Count is 6, so ii
                    // runs from 1 to 0 and the sum is 20 + 10 = 30. Negative values sort first and
                    // are always included.
                    for (int ii = (oList.Count - 4) - 1; ii >= 0; ii--)
                    {
                        dSum += oList[ii];
                    }
                }

                return dSum;
            }
        }
        // Planjahr
        /// <summary>
        /// KP22_201_Fibu % FIBU
        /// </summary>
        public decimal pdKP31_301_Fibu
        {
            get
            {
                // Each 3xx share passes its plan field and the plan total 212 to
                // KanMonStaticBasics.gdProzent, so all shares of one year use the same second
                // argument. In area mode, 301–306 still read fields 201–206, although those fields
                // are then not part of 212.
                return KanMonStaticBasics.gdProzent(pdKP31_201_Fibu, pdKP31_212_UmsaetzeGesamt);
            }
        }
        /// <summary>
        /// KP31_302_Lohn Lohn
        /// </summary>
        public decimal pdKP31_302_Lohn
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP31_202_Lohn, pdKP31_212_UmsaetzeGesamt);
            }
        }
        /// <summary>
        /// KP31_303_JahresAbschluesse Jahresabschlüsse
        /// </summary>
        public decimal pdKP31_303_JahresAbschluesse
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP31_203_JahresAbschluesse, pdKP31_212_UmsaetzeGesamt);
            }
        }
        /// <summary>
        /// KP31_304_Steuern Steuern
        /// </summary>
        public decimal pdKP31_304_Steuern
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP31_204_Steuern, pdKP31_212_UmsaetzeGesamt);
            }
        }
        /// <summary>
        /// KP31_305_Beratung Beratung
        /// </summary>
        public decimal pdKP31_305_Beratung
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP31_205_Beratung, pdKP31_212_UmsaetzeGesamt);
            }
        }
        /// <summary>
        /// KP31_306_WPTaetigkeit WP-Tätigkeit
        /// </summary>
        public decimal pdKP31_306_WPTaetigkeit
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP31_206_WPTaetigkeit, pdKP31_212_UmsaetzeGesamt);
            }
        }
        /// <summary>
        /// KP31_307_Auslagen_P16 Auslagen gem. §16 Abs.1 
        /// </summary>
        public decimal pdKP31_307_Auslagen_P16
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP31_207_Auslagen_P16, pdKP31_212_UmsaetzeGesamt);
            }
        }
        /// <summary>
        /// KP31_308_VeraenderungBestand Veränderung § 16 Abs. 2
        /// </summary>
        public decimal pdKP31_308_VeraenderungBestand
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP31_208_VeraenderungBestand, pdKP31_212_UmsaetzeGesamt);
            }
        }
        /// <summary>
        /// KP31_309_UmsaetzeSTB  Umsätze STB-Mandanten
        /// </summary>
        public decimal pdKP31_309_UmsaetzeSTB
        {
            get
            {
                // The share of the derived 209 sum, so it follows the same area or default mode as
                // 209.
                return KanMonStaticBasics.gdProzent(pdKP31_209_UmsaetzeSTB, pdKP31_212_UmsaetzeGesamt);
            }
        }
        /// <summary>
        /// KP31_310_SonstigeWeiterBel  Sonstige (weiter) berechnete Beträge
        /// </summary>
        public decimal pdKP31_310_SonstigeWeiterBel
        {
            get
            {
                // 210 and 211 are part of 212, so their shares use the same total as the service
                // lines.
                return KanMonStaticBasics.gdProzent(pdKP31_210_SonstigeWeiterBel, pdKP31_212_UmsaetzeGesamt);
            }
        }
        /// <summary>
        /// KP31_311_SonstigeUmsaetze Sonstige Umsätze
        /// (Konkurrenzschutzentschädigung, 
        ///  Vergütungen für Ämterübertragung, 
        ///  Beiratstätigkeit etc.)
        /// </summary>
        public decimal pdKP31_311_SonstigeUmsaetze
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP31_211_SonstigeUmsaetze, pdKP31_212_UmsaetzeGesamt);
            }
        }

        // VorJahr
        public decimal pdKP31_409_UmsaetzeSTB
        {
            // Mirror of the 209 sum for the VorJahr side, built from the areas' pdValueVJ plus 407
            // and 408. Fields 401–406 are ignored in area mode.
            get
            {

                if (plUmsatzItemsCount > 0)
                {
                    decimal dSumUmsatz = 0;
                    for (int ii = 0; ii < paoUmsatzBereiche.Count; ii++)
                    {
                        dSumUmsatz += paoUmsatzBereiche[ii].pdValueVJ;
                    }
                    // Example: area VJ values 90 and 180 with 407 = 8 and 408 = 2 give 280.
                    return dSumUmsatz + pdKP31_407_Auslagen_P16 + pdKP31_408_VeraenderungBestand;
                }
                else // Nur normale Felder
                {
                    // Default mode adds the eight fields 401 through 408.
                    return pdKP31_401_Fibu +
                            pdKP31_402_Lohn +
                            pdKP31_403_JahresAbschluesse +
                            pdKP31_404_Steuern +
                            pdKP31_405_Beratung +
                            pdKP31_406_WPTaetigkeit +
                            pdKP31_407_Auslagen_P16 +
                            pdKP31_408_VeraenderungBestand;
                }


            }
        }

        public decimal pdKP31_412_UmsaetzeGesamt
        {
            get
            {
                // VorJahr total: 409 plus 410 and 411. It is the second argument of every 5xx
                // share and of the 712 change.
                return pdKP31_409_UmsaetzeSTB + pdKP31_410_SonstigeWeiterBel + pdKP31_411_SonstigeUmsaetze;
            }
        }
        // Prozent
        /// <summary>
        /// KP22_201_Fibu % FIBU
        /// </summary>
        public decimal pdKP31_501_Fibu
        {
            get
            {
                // Each 5xx share passes a VorJahr field and the VorJahr total 412 to gdProzent,
                // matching how the 3xx block uses 212.
                return KanMonStaticBasics.gdProzent(pdKP31_401_Fibu, pdKP31_412_UmsaetzeGesamt);
            }
        }
        /// <summary>
        /// KP31_502_Lohn Lohn
        /// </summary>
        public decimal pdKP31_502_Lohn
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP31_402_Lohn, pdKP31_412_UmsaetzeGesamt);
            }
        }
        /// <summary>
        /// KP31_503_JahresAbschluesse Jahresabschlüsse
        /// </summary>
        public decimal pdKP31_503_JahresAbschluesse
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP31_403_JahresAbschluesse, pdKP31_412_UmsaetzeGesamt);
            }
        }
        /// <summary>
        /// KP31_504_Steuern Steuern
        /// </summary>
        public decimal pdKP31_504_Steuern
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP31_404_Steuern, pdKP31_412_UmsaetzeGesamt);
            }
        }
        /// <summary>
        /// KP31_505_Beratung Beratung
        /// </summary>
        public decimal pdKP31_505_Beratung
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP31_405_Beratung, pdKP31_412_UmsaetzeGesamt);
            }
        }
        /// <summary>
        /// KP31_506_WPTaetigkeit WP-Tätigkeit
        /// </summary>
        public decimal pdKP31_506_WPTaetigkeit
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP31_406_WPTaetigkeit, pdKP31_412_UmsaetzeGesamt);
            }
        }
        /// <summary>
        /// KP31_507_Auslagen_P16 Auslagen gem. §16 Abs.1 
        /// </summary>
        public decimal pdKP31_507_Auslagen_P16
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP31_407_Auslagen_P16, pdKP31_412_UmsaetzeGesamt);
            }
        }
        /// <summary>
        /// KP31_508_VeraenderungBestand Veränderung § 16 Abs. 2
        /// </summary>
        public decimal pdKP31_508_VeraenderungBestand
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP31_408_VeraenderungBestand, pdKP31_412_UmsaetzeGesamt);
            }
        }
        /// <summary>
        /// KP31_509_UmsaetzeSTB  Umsätze STB-Mandanten
        /// </summary>
        public decimal pdKP31_509_UmsaetzeSTB
        {
            get
            {
                // Share of the derived 409 sum, so it depends on the current area mode.
                return KanMonStaticBasics.gdProzent(pdKP31_409_UmsaetzeSTB, pdKP31_412_UmsaetzeGesamt);
            }
        }
        /// <summary>
        /// KP31_510_SonstigeWeiterBel  Sonstige (weiter) berechnete Beträge
        /// </summary>
        public decimal pdKP31_510_SonstigeWeiterBel
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP31_410_SonstigeWeiterBel, pdKP31_412_UmsaetzeGesamt);
            }
        }
        /// <summary>
        /// KP31_511_SonstigeUmsaetze Sonstige Umsätze
        /// (Konkurrenzschutzentschädigung, 
        ///  Vergütungen für Ämterübertragung, 
        ///  Beiratstätigkeit etc.)
        /// </summary>
        public decimal pdKP31_511_SonstigeUmsaetze
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP31_411_SonstigeUmsaetze, pdKP31_412_UmsaetzeGesamt);
            }
        }

        // Differenz
        /// <summary>
        /// KP22_201_Fibu Fibu
        /// </summary>
        public decimal pdKP31_601_Fibu
        {
            get
            {
                // The 6xx differences are plan minus VorJahr, so a positive result means the plan
                // is higher. Example: 201 = 120 and 401 = 100 give 20.
                return pdKP31_201_Fibu - pdKP31_401_Fibu;
            }
        }
        /// <summary>
        /// KP31_602_Lohn Lohn
        /// </summary>
        public decimal pdKP31_602_Lohn
        {
            get
            {
                return pdKP31_202_Lohn - pdKP31_402_Lohn;
            }
        }
        /// <summary>
        /// KP31_603_JahresAbschluesse Jahresabschlüsse
        /// </summary>
        public decimal pdKP31_603_JahresAbschluesse
        {
            get
            {
                return pdKP31_203_JahresAbschluesse - pdKP31_403_JahresAbschluesse;
            }
        }
        /// <summary>
        /// KP31_604_Steuern Steuern
        /// </summary>
        public decimal pdKP31_604_Steuern
        {
            get
            {
                return pdKP31_204_Steuern - pdKP31_404_Steuern;
            }
        }
        /// <summary>
        /// KP31_605_Beratung Beratung
        /// </summary>
        public decimal pdKP31_605_Beratung
        {
            get
            {
                return pdKP31_205_Beratung - pdKP31_405_Beratung;
            }
        }
        /// <summary>
        /// KP31_606_WPTaetigkeit WP-Tätigkeit
        /// </summary>
        public decimal pdKP31_606_WPTaetigkeit
        {
            get
            {
                return pdKP31_206_WPTaetigkeit - pdKP31_406_WPTaetigkeit;
            }
        }
        /// <summary>
        /// KP31_607_Auslagen_P16 Auslagen gem. §16 Abs.1 …
        /// </summary>
        public decimal pdKP31_607_Auslagen_P16
        {
            get
            {
                return pdKP31_207_Auslagen_P16 - pdKP31_407_Auslagen_P16;
            }
        }
        /// <summary>
        /// KP31_608_VeraenderungBestand Veränderung § 16 Abs. 2 …
        /// </summary>
        public decimal pdKP31_608_VeraenderungBestand
        {
            get
            {
                return pdKP31_208_VeraenderungBestand - pdKP31_408_VeraenderungBestand;
            }
        }
        /// <summary>
        /// KP31_609_UmsaetzeSTB  Umsätze STB-Mandanten
        /// </summary>
        /// 
        public decimal pdKP31_609_UmsaetzeSTB
        {
            get
            {
                // Both operands are derived sums, so adding or clearing areas changes this
                // difference even when no field changes.
                return pdKP31_209_UmsaetzeSTB - pdKP31_409_UmsaetzeSTB;
            }
        }
        /// <summary>
        /// KP31_610_SonstigeWeiterBel  Sonstige (weiter) berechnete Beträge …
        /// </summary>
        public decimal pdKP31_610_SonstigeWeiterBel
        {
            get
            {
                return pdKP31_210_SonstigeWeiterBel - pdKP31_410_SonstigeWeiterBel;
            }
        }
        /// <summary>
        /// KP31_611_SonstigeUmsaetze  Sonstige Umsätze
        /// (Konkurrenzschutzentschädigung, 
        ///  Vergütungen für Ämterübertragung, 
        ///  Beiratstätigkeit etc.) …
        /// </summary>
        public decimal pdKP31_611_SonstigeUmsaetze
        {
            get
            {
                return pdKP31_211_SonstigeUmsaetze - pdKP31_411_SonstigeUmsaetze;
            }
        }
        /// <summary>
        /// KP31_212_UmsaetzeGesamt Umsätze Gesamt
        /// </summary>
        public decimal pdKP31_612_UmsaetzeGesamt
        {
            get
            {
                // Difference of the two totals. Example: 340 - 300 = 40.
                return pdKP31_212_UmsaetzeGesamt - pdKP31_412_UmsaetzeGesamt;
            }
        }

        // Prozent
        /// <summary>
        /// KP22_201_Fibu Fibu
        /// </summary>
        public decimal pdKP31_701_Fibu
        {
            get
            {
                // Each 7xx value passes the 6xx difference and the VorJahr value, for example 20
                // and 100, to gdProzent. The VorJahr figure, not the plan figure, is the base of
                // the change.
                return KanMonStaticBasics.gdProzent(pdKP31_601_Fibu, pdKP31_401_Fibu);
            }
        }
        /// <summary>
        /// KP31_702_Lohn Lohn
        /// </summary>
        public decimal pdKP31_702_Lohn
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP31_602_Lohn, pdKP31_402_Lohn);
            }
        }
        /// <summary>
        /// KP31_703_JahresAbschluesse Jahresabschlüsse
        /// </summary>
        public decimal pdKP31_703_JahresAbschluesse
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP31_603_JahresAbschluesse, pdKP31_403_JahresAbschluesse);
            }
        }
        /// <summary>
        /// KP31_704_Steuern Steuern
        /// </summary>
        public decimal pdKP31_704_Steuern
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP31_604_Steuern, pdKP31_404_Steuern);
            }
        }
        /// <summary>
        /// KP31_705_Beratung Beratung
        /// </summary>
        public decimal pdKP31_705_Beratung
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP31_605_Beratung, pdKP31_405_Beratung);
            }
        }
        /// <summary>
        /// KP31_706_WPTaetigkeit WP-Tätigkeit
        /// </summary>
        public decimal pdKP31_706_WPTaetigkeit
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP31_606_WPTaetigkeit, pdKP31_406_WPTaetigkeit);
            }
        }
        /// <summary>
        /// KP31_707_Auslagen_P16 Auslagen gem. §16 Abs.1 …
        /// </summary>
        public decimal pdKP31_707_Auslagen_P16
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP31_607_Auslagen_P16, pdKP31_407_Auslagen_P16);
            }
        }
        /// <summary>
        /// KP31_708_VeraenderungBestand Veränderung § 16 Abs. 2 …
        /// </summary>
        public decimal pdKP31_708_VeraenderungBestand
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP31_608_VeraenderungBestand, pdKP31_408_VeraenderungBestand);
            }
        }
        /// <summary>
        /// KP31_709_UmsaetzeSTB  Umsätze STB-Mandanten
        /// </summary>
        /// 
        public decimal pdKP31_709_UmsaetzeSTB
        {
            get
            {
                // Built on the derived 609 and 409 sums, so it also follows the area mode.
                return KanMonStaticBasics.gdProzent(pdKP31_609_UmsaetzeSTB, pdKP31_409_UmsaetzeSTB);
            }
        }
        /// <summary>
        /// KP31_710_SonstigeWeiterBel  Sonstige (weiter) berechnete Beträge …
        /// </summary>
        public decimal pdKP31_710_SonstigeWeiterBel
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP31_610_SonstigeWeiterBel, pdKP31_410_SonstigeWeiterBel);
            }
        }
        /// <summary>
        /// KP31_711_SonstigeUmsaetze  Sonstige Umsätze
        /// (Konkurrenzschutzentschädigung, 
        ///  Vergütungen für Ämterübertragung, 
        ///  Beiratstätigkeit etc.) …
        /// </summary>
        public decimal pdKP31_711_SonstigeUmsaetze
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP31_611_SonstigeUmsaetze, pdKP31_411_SonstigeUmsaetze);
            }
        }
        /// <summary>
        /// KP31_212_UmsaetzeGesamt Umsätze Gesamt
        /// </summary>
        public decimal pdKP31_712_UmsaetzeGesamt
        {
            get
            {
                // Change of the whole revenue, based on the VorJahr total 412.
                return KanMonStaticBasics.gdProzent(pdKP31_612_UmsaetzeGesamt, pdKP31_412_UmsaetzeGesamt);
            }
        }
        /// <summary>
        /// Unlike the other 3xx and 5xx entries, the two total-share entries are plain fields fixed
        /// at 100 rather than computed. Since they are public, a caller can overwrite them.
        /// </summary>
        public decimal pdKP31_312_UmsaetzeGesamt = 100;
        public decimal pdKP31_512_UmsaetzeGesamt = 100;

        #endregion

        #region gSave, gLoad
        /// <summary>
        /// Writes ten rows, each laid out as type tag, running number 1–10, empty string, VorJahr
        /// value, plan value. Derived sums, the area list and the 2xx/4xx 9 items are not stored.
        /// With false, LoadDataRow does not call AcceptChanges, so the rows stay pending in the
        /// table. If the table has a primary key, a matching row is updated instead of added.
        /// </summary>
        public void gSave(KaMonDataSet.ErgebnisplanungDataTable oDatasetEPlanung, int lVersionsNummer)
        {
            //201 - 208 und 210 - 211
            oDatasetEPlanung.LoadDataRow(new object[] { mlTYPE, 1, "", pdKP31_401_Fibu, pdKP31_201_Fibu }, false);
            oDatasetEPlanung.LoadDataRow(new object[] { mlTYPE, 2, "", pdKP31_402_Lohn, pdKP31_202_Lohn }, false);
            oDatasetEPlanung.LoadDataRow(new object[] { mlTYPE, 3, "", pdKP31_403_JahresAbschluesse, pdKP31_203_JahresAbschluesse }, false);
            oDatasetEPlanung.LoadDataRow(new object[] { mlTYPE, 4, "", pdKP31_404_Steuern, pdKP31_204_Steuern }, false);
            oDatasetEPlanung.LoadDataRow(new object[] { mlTYPE, 5, "", pdKP31_405_Beratung, pdKP31_205_Beratung }, false);
            oDatasetEPlanung.LoadDataRow(new object[] { mlTYPE, 6, "", pdKP31_406_WPTaetigkeit, pdKP31_206_WPTaetigkeit }, false);
            oDatasetEPlanung.LoadDataRow(new object[] { mlTYPE, 7, "", pdKP31_407_Auslagen_P16, pdKP31_207_Auslagen_P16 }, false);
            oDatasetEPlanung.LoadDataRow(new object[] { mlTYPE, 8, "", pdKP31_408_VeraenderungBestand, pdKP31_208_VeraenderungBestand }, false);
            // Row 9 carries 210/410 because the 209/409 sums are derived and skipped, so the
            // numbering no longer matches the field numbers from here on.
            oDatasetEPlanung.LoadDataRow(new object[] { mlTYPE, 9, "", pdKP31_410_SonstigeWeiterBel, pdKP31_210_SonstigeWeiterBel }, false);
            oDatasetEPlanung.LoadDataRow(new object[] { mlTYPE, 10, "", pdKP31_411_SonstigeUmsaetze, pdKP31_211_SonstigeUmsaetze }, false);
        }

        /// <summary>
        /// Copies the plan and VJ columns of one row into the two referenced fields. Access is by
        /// column property, so it does not depend on the order of values in the array that gSave
        /// builds.
        /// </summary>
        private void mReadRow(KaMonDataSet.ErgebnisplanungRow oRow, ref decimal dValuePlanJahr, ref decimal dValueVJ)
        {
            dValuePlanJahr = oRow.ValuePlanjahr;
            dValueVJ = oRow.ValueVJ;            
        }
        /// <summary>
        /// Finds the index of the first row tagged mlTYPE and reads the next ten rows purely by
        /// position, in the same order gSave writes them. Foreign rows inside that block would be
        /// read as revenue data. If no tagged row exists, nothing changes and all fields keep their
        /// previous values.
        /// </summary>
        public void gLoad(KaMonDataSet.ErgebnisplanungDataTable oDatasetEPlanung, int lVersionsNummer)
        {
            int iRow = 0;
            bool bFound = false;
            // Den Anfang suchen
            foreach (KaMonDataSet.ErgebnisplanungRow oRow in oDatasetEPlanung)
            {
                // The first match ends the scan, so a table holding several tagged blocks only
                // loads the first one.
                if (oRow.ControlType == mlTYPE)
                {
                    bFound = true;
                    break;
                }
                // iRow counts the rows skipped, so at the match it equals that row's index in
                // Rows, since the enumeration runs in Rows order.
                iRow ++;
            }
            if (bFound)
            {                
                // 201 - 208 und 210 - 211
                mReadRow((KaMonDataSet.ErgebnisplanungRow)oDatasetEPlanung.Rows[iRow], ref pdKP31_201_Fibu, ref pdKP31_401_Fibu);
                iRow++;
                // Each read advances iRow by one. If fewer than ten rows follow the start, the
                // Rows indexer throws before the remaining fields are set, leaving the earlier
                // fields already overwritten.
                mReadRow((KaMonDataSet.ErgebnisplanungRow)oDatasetEPlanung.Rows[iRow], ref pdKP31_202_Lohn, ref pdKP31_402_Lohn);
                iRow++;
                mReadRow((KaMonDataSet.ErgebnisplanungRow)oDatasetEPlanung.Rows[iRow], ref pdKP31_203_JahresAbschluesse, ref pdKP31_403_JahresAbschluesse);
                iRow++;
                mReadRow((KaMonDataSet.ErgebnisplanungRow)oDatasetEPlanung.Rows[iRow], ref pdKP31_204_Steuern, ref pdKP31_404_Steuern);
                iRow++;
                mReadRow((KaMonDataSet.ErgebnisplanungRow)oDatasetEPlanung.Rows[iRow], ref pdKP31_205_Beratung, ref pdKP31_405_Beratung);
                iRow++;
                mReadRow((KaMonDataSet.ErgebnisplanungRow)oDatasetEPlanung.Rows[iRow], ref pdKP31_206_WPTaetigkeit, ref pdKP31_406_WPTaetigkeit);
                iRow++;
                mReadRow((KaMonDataSet.ErgebnisplanungRow)oDatasetEPlanung.Rows[iRow], ref pdKP31_207_Auslagen_P16, ref pdKP31_407_Auslagen_P16);
                iRow++;
                mReadRow((KaMonDataSet.ErgebnisplanungRow)oDatasetEPlanung.Rows[iRow], ref pdKP31_208_VeraenderungBestand, ref pdKP31_408_VeraenderungBestand);
                iRow++;
                // The ninth row maps to 210/410, matching gSave's row 9; the 209/409 sums are
                // recomputed rather than loaded.
                mReadRow((KaMonDataSet.ErgebnisplanungRow)oDatasetEPlanung.Rows[iRow], ref pdKP31_210_SonstigeWeiterBel, ref pdKP31_410_SonstigeWeiterBel);
                iRow++;
                mReadRow((KaMonDataSet.ErgebnisplanungRow)oDatasetEPlanung.Rows[iRow], ref pdKP31_211_SonstigeUmsaetze, ref pdKP31_411_SonstigeUmsaetze);
                iRow++;
            }
        }
        #endregion
    }

}
