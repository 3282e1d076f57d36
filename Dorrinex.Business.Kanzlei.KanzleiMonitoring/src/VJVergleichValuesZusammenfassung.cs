/*
 * Builds a year-on-year summary of a firm's result: revenue, staff costs, other costs, operating
 * result, extraordinary result and total result, for the plan year (2xx) and the previous year
 * (4xx). Each of these also has a share of revenue (3xx/5xx), an absolute difference (6xx) and a
 * percentage difference (7xx). All values are computed on read from the parent KaMonStdSatzCalcBO
 * and its VJVergleichValues* detail objects. Four detail flags decide whether a line takes the
 * detail object's total or a value stored here. gSave and gLoad carry the flags and stored values
 * through an ErgebnisplanungDataTable as eight rows.
 */
using System;
using Dorrinex.Business.Base;

#nullable disable
namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
  /// <summary>
  /// Holds no totals of its own except the manual fallbacks, so poParent must be set before any
  /// pdKP30_* getter is read, or the first dereference fails.
  /// </summary>
  public class VJVergleichValuesZusammenfassung
  {
    public KaMonStdSatzCalcBO poParent;
    /// <summary>
    /// When a flag is true, the matching getters take their value from the parent's detail object.
    /// When it is false, they return whatever was last stored through the setter or gLoad.
    /// </summary>
    public bool pbKP30_101_Detail_KanzleiUmsaetze = true;
    public bool pbKP30_104_Detail_PersonalNK = true;
    public bool pbKP30_106_Detail_SachKosten = true;
    public bool pbKP30_108_Detail_AO_Ergebnis = true;
    private const int mlTYPE = 5;
    /// <summary>
    /// Backing fields double as a cache: while the flag is true, each getter overwrites the field
    /// with the detail total, so a later gSave persists that last-read value.
    /// </summary>
    private decimal mdKP30_201_KanzleiUmsaetze;
    private decimal mdKP30_204_PersonalNK;
    private decimal mdKP30_206_SachKosten;
    private decimal mdKP30_208_AO_Ergebnis;
    private decimal mdKP30_401_KanzleiUmsaetze;
    private decimal mdKP30_402_Kosten_MA;
    private decimal mdKP30_403_Kosten_Partner;
    private decimal mdKP30_404_PersonalNK;
    private decimal mdKP30_406_SachKosten;
    private decimal mdKP30_408_AO_Ergebnis;

    // Plan Jahr ---------------
    public decimal pdKP30_201_KanzleiUmsaetze
    {
        get
        {
            // A value assigned through the setter while this flag is true is replaced on the next
            // read.
            if (pbKP30_101_Detail_KanzleiUmsaetze)
            {
                mdKP30_201_KanzleiUmsaetze = poParent.poVJVergleichValuesUmsatz.pdKP31_212_UmsaetzeGesamt;
            }
            return mdKP30_201_KanzleiUmsaetze;
        }
        set
        {
            mdKP30_201_KanzleiUmsaetze = value;
        }
    }
    /// <summary>
    /// Plan-year staff costs for employees and partners have no flag and no setter; they always
    /// come straight from the parent's sums.
    /// </summary>
    public decimal pdKP30_202_Kosten_MA
    {
        get
        {
            return poParent.pdKP99_001_Summe_PK_MA;
        }
    }
    public decimal pdKP30_203_Kosten_Partner
    {
        get
        {
            return poParent.pdKP98_001_Summe_PK_GF_Partner;
        }
    }
    public decimal pdKP30_204_PersonalNK
    {
        get
        {
            if (pbKP30_104_Detail_PersonalNK)
            {
                mdKP30_204_PersonalNK = poParent.poVJVergleichValuesPersKost.pdKP32_107_PersonalNebenKosten;
            }
            return mdKP30_204_PersonalNK;
        }
        set
        {
            mdKP30_204_PersonalNK = value;
        }
    }
    public decimal pdKP30_205_PK_Gesamt
    {
        get
        {
            // With details on, the total comes as a whole from the detail object rather than from
            // the three lines above, so the lines need not add up to it.
            if (pbKP30_104_Detail_PersonalNK)
            {
                return poParent.poVJVergleichValuesPersKost.pdKP32_108_PKGesamt;
            }
            else
            {
                // Example with details off: employees 200000 + partners 90000 + stored ancillary
                // costs 30000 gives 320000.
                return pdKP30_202_Kosten_MA + pdKP30_203_Kosten_Partner + pdKP30_204_PersonalNK;
            }
        }
    }

    public decimal pdKP30_206_SachKosten
    {
      get
      {
        if (this.pbKP30_106_Detail_SachKosten)
          this.mdKP30_206_SachKosten = this.poParent.poVJVergleichValuesSachKost.pdKP33_118_SachkostenGesamt;
        return this.mdKP30_206_SachKosten;
      }
      set => this.mdKP30_206_SachKosten = value;
    }

    /// <summary>
    /// Example: revenue 500000 minus staff costs 320000 minus other costs 80000 gives an operating
    /// result of 100000.
    /// </summary>
    public decimal pdKP30_207_BetriebsErgebnis => this.pdKP30_201_KanzleiUmsaetze - this.pdKP30_205_PK_Gesamt - this.pdKP30_206_SachKosten;

    public decimal pdKP30_208_AO_Ergebnis
    {
        get
        {
            if (pbKP30_108_Detail_AO_Ergebnis)
            {
                mdKP30_208_AO_Ergebnis = poParent.poVJVergleichValuesAOErgebnis.pdKP34_110_AO_Ergebnis_Gesamt;
            }
            return mdKP30_208_AO_Ergebnis;
        }
        set
        {
            mdKP30_208_AO_Ergebnis = value;
        }
    }

    /// <summary>
    /// Adding an extraordinary result of 5000 to that 100000 gives a total result of 105000.
    /// </summary>
    public decimal pdKP30_209_GesamtErgebnis => this.pdKP30_207_BetriebsErgebnis + this.pdKP30_208_AO_Ergebnis;

    /// <summary>
    /// Revenue is the base of every share in the 3xx block, so its own share is fixed at 100 rather
    /// than computed.
    /// </summary>
    public decimal pdKP30_301_KanzleiUmsaetze
    {
      get
      {
        return new Decimal(100);
      }
    }

    /// <summary>
    /// Each 3xx line passes its plan-year amount and plan-year revenue to
    /// KanMonStaticBasics.gdProzent. Any zero-revenue handling is up to that helper.
    /// </summary>
    public decimal pdKP30_302_Kosten_MA
    {
      get
      {
        return KanMonStaticBasics.gdProzent(this.pdKP30_202_Kosten_MA, this.pdKP30_201_KanzleiUmsaetze);
      }
    }

    public decimal pdKP30_303_Kosten_Partner
    {
      get
      {
        return KanMonStaticBasics.gdProzent(this.pdKP30_203_Kosten_Partner, this.pdKP30_201_KanzleiUmsaetze);
      }
    }

    public decimal pdKP30_304_PersonalNK
    {
      get
      {
        return KanMonStaticBasics.gdProzent(this.pdKP30_204_PersonalNK, this.pdKP30_201_KanzleiUmsaetze);
      }
    }

    public decimal pdKP30_305_PK_Gesamt
    {
      get
      {
        return KanMonStaticBasics.gdProzent(this.pdKP30_205_PK_Gesamt, this.pdKP30_201_KanzleiUmsaetze);
      }
    }

    public decimal pdKP30_306_SachKosten
    {
      get
      {
        return KanMonStaticBasics.gdProzent(this.pdKP30_206_SachKosten, this.pdKP30_201_KanzleiUmsaetze);
      }
    }

    public decimal pdKP30_307_BetriebsErgebnis
    {
      get
      {
        return KanMonStaticBasics.gdProzent(this.pdKP30_207_BetriebsErgebnis, this.pdKP30_201_KanzleiUmsaetze);
      }
    }

    public decimal pdKP30_308_AO_Ergebnis
    {
      get
      {
        return KanMonStaticBasics.gdProzent(this.pdKP30_208_AO_Ergebnis, this.pdKP30_201_KanzleiUmsaetze);
      }
    }

    public decimal pdKP30_309_GesamtErgebnis
    {
      get
      {
        return KanMonStaticBasics.gdProzent(this.pdKP30_209_GesamtErgebnis, this.pdKP30_201_KanzleiUmsaetze);
      }
    }


    // Vorjahr ---------------
    public decimal pdKP30_401_KanzleiUmsaetze
      {
        // Previous-year revenue follows the same flag as the plan year, but reads the detail
        // object's previous-year total (412 instead of 212).
        get
        {
            if (pbKP30_101_Detail_KanzleiUmsaetze)
            {
                mdKP30_401_KanzleiUmsaetze = poParent.poVJVergleichValuesUmsatz.pdKP31_412_UmsaetzeGesamt;
            }
            return mdKP30_401_KanzleiUmsaetze;
        }
        set
        {
            mdKP30_401_KanzleiUmsaetze = value;
        }

    }

    /// <summary>
    /// Unlike the plan year, previous-year employee and partner costs come from the staff-cost
    /// detail object rather than from the parent's sums, and ignore every flag.
    /// </summary>
    public decimal pdKP30_402_Kosten_MA
      {
          get
          {
              return poParent.poVJVergleichValuesPersKost.pdKP32_301_MA_Kosten;
          }
      }

    public decimal pdKP30_403_Kosten_Partner
      {
          get
          {
              return poParent.poVJVergleichValuesPersKost.pdKP32_302_PartnerVerguetung;
          }
      }

    public decimal pdKP30_404_PersonalNK
    {
        get
        {
            if (pbKP30_104_Detail_PersonalNK)
            {
                mdKP30_404_PersonalNK = poParent.poVJVergleichValuesPersKost.pdKP32_307_PersonalNebenKosten;
            }
            return mdKP30_404_PersonalNK;
        }
        set
        {
            mdKP30_404_PersonalNK = value;
        }
    }

    public decimal pdKP30_405_PK_Gesamt
      {
          get
          {
              // Previous-year staff costs follow the same rule as pdKP30_205: the detail total
              // when the flag is on, otherwise the sum of the 402, 403 and 404 lines.
              if (pbKP30_104_Detail_PersonalNK)
              {
                  return poParent.poVJVergleichValuesPersKost.pdKP32_308_PKGesamt;
              }
              else
              {
                  return pdKP30_402_Kosten_MA + pdKP30_403_Kosten_Partner + pdKP30_404_PersonalNK;
              }
          }
      }

    public decimal pdKP30_406_SachKosten
    {
      get
      {
        if (this.pbKP30_106_Detail_SachKosten)
          this.mdKP30_406_SachKosten = this.poParent.poVJVergleichValuesSachKost.pdKP33_318_SachkostenGesamtVorjahr;
        return this.mdKP30_406_SachKosten;
      }
      set => this.mdKP30_406_SachKosten = value;
    }

    /// <summary>
    /// The previous-year operating and total results mirror 207 and 209, using only 4xx inputs.
    /// </summary>
    public decimal pdKP30_407_BetriebsErgebnis
      {
          get
          {
              return pdKP30_401_KanzleiUmsaetze - pdKP30_405_PK_Gesamt - pdKP30_406_SachKosten;
          }
      }

    public decimal pdKP30_408_AO_Ergebnis
    {
        get
        {
            if (pbKP30_108_Detail_AO_Ergebnis)
            {
                mdKP30_408_AO_Ergebnis = poParent.poVJVergleichValuesAOErgebnis.pdKP34_310_AO_Ergebnis_Gesamt;
            }
            return mdKP30_408_AO_Ergebnis;
        }
        set
        {
            mdKP30_408_AO_Ergebnis = value;
        }
    }

    public decimal pdKP30_409_GesamtErgebnis
      {
          get
          {
              return pdKP30_407_BetriebsErgebnis + pdKP30_408_AO_Ergebnis;
          }
      }

    /// <summary>
    /// The previous-year shares in the 5xx block divide by previous-year revenue, not plan-year
    /// revenue, so plan and previous-year percentages each use their own base.
    /// </summary>
    public decimal pdKP30_501_KanzleiUmsaetze
    {
      get
      {
        return new Decimal(100);
      }
    }

    public decimal pdKP30_502_Kosten_MA
    {
      get
      {
        return KanMonStaticBasics.gdProzent(this.pdKP30_402_Kosten_MA, this.pdKP30_401_KanzleiUmsaetze);
      }
    }

    public decimal pdKP30_503_Kosten_Partner
    {
      get
      {
        return KanMonStaticBasics.gdProzent(this.pdKP30_403_Kosten_Partner, this.pdKP30_401_KanzleiUmsaetze);
      }
    }

    public decimal pdKP30_504_PersonalNK
    {
      get
      {
        return KanMonStaticBasics.gdProzent(this.pdKP30_404_PersonalNK, this.pdKP30_401_KanzleiUmsaetze);
      }
    }

    public decimal pdKP30_505_PK_Gesamt
    {
      get
      {
        return KanMonStaticBasics.gdProzent(this.pdKP30_405_PK_Gesamt, this.pdKP30_401_KanzleiUmsaetze);
      }
    }

    public decimal pdKP30_506_SachKosten
    {
      get
      {
        return KanMonStaticBasics.gdProzent(this.pdKP30_406_SachKosten, this.pdKP30_401_KanzleiUmsaetze);
      }
    }

    public decimal pdKP30_507_BetriebsErgebnis
    {
      get
      {
        return KanMonStaticBasics.gdProzent(this.pdKP30_407_BetriebsErgebnis, this.pdKP30_401_KanzleiUmsaetze);
      }
    }

    public decimal pdKP30_508_AO_Ergebnis
    {
      get
      {
        return KanMonStaticBasics.gdProzent(this.pdKP30_408_AO_Ergebnis, this.pdKP30_401_KanzleiUmsaetze);
      }
    }

    public decimal pdKP30_509_GesamtErgebnis
    {
      get
      {
        return KanMonStaticBasics.gdProzent(this.pdKP30_409_GesamtErgebnis, this.pdKP30_401_KanzleiUmsaetze);
      }
    }

    // Differenz ---------------
    public decimal pdKP30_601_KanzleiUmsaetze => this.pdKP30_201_KanzleiUmsaetze - this.pdKP30_401_KanzleiUmsaetze;

    /// <summary>
    /// Each 6xx line subtracts the previous-year value from the plan-year value, e.g. revenue
    /// 550000 minus 500000 gives 50000. A negative result means the plan year is lower.
    /// </summary>
    public decimal pdKP30_602_Kosten_MA => this.pdKP30_202_Kosten_MA - this.pdKP30_402_Kosten_MA;

    public decimal pdKP30_603_Kosten_Partner => this.pdKP30_203_Kosten_Partner - this.pdKP30_403_Kosten_Partner;

    public decimal pdKP30_604_PersonalNK => this.pdKP30_204_PersonalNK - this.pdKP30_404_PersonalNK;

    public decimal pdKP30_605_PK_Gesamt => this.pdKP30_205_PK_Gesamt - this.pdKP30_405_PK_Gesamt;

    public decimal pdKP30_606_SachKosten => this.pdKP30_206_SachKosten - this.pdKP30_406_SachKosten;

    public decimal pdKP30_607_BetriebsErgebnis => this.pdKP30_207_BetriebsErgebnis - this.pdKP30_407_BetriebsErgebnis;

    public decimal pdKP30_608_AO_Ergebnis => this.pdKP30_208_AO_Ergebnis - this.pdKP30_408_AO_Ergebnis;

    public decimal pdKP30_609_GesamtErgebnis => this.pdKP30_209_GesamtErgebnis - this.pdKP30_409_GesamtErgebnis;

    // % differenz ---------------
    public decimal pdKP30_701_KanzleiUmsaetze
      {
          // Each 7xx line relates the 6xx difference to the previous-year value of the same line,
          // e.g. gdProzent(50000, 500000) for revenue. A line with a previous-year value of zero
          // leaves the outcome to the helper.
          get
          {
              return KanMonStaticBasics.gdProzent(pdKP30_601_KanzleiUmsaetze, pdKP30_401_KanzleiUmsaetze);
          }
      }

    public decimal pdKP30_702_Kosten_MA
    {
      get
      {
        return KanMonStaticBasics.gdProzent(this.pdKP30_602_Kosten_MA, this.pdKP30_402_Kosten_MA);
      }
    }

    public decimal pdKP30_703_Kosten_Partner
    {
      get
      {
        return KanMonStaticBasics.gdProzent(this.pdKP30_603_Kosten_Partner, this.pdKP30_403_Kosten_Partner);
      }
    }

    public decimal pdKP30_704_PersonalNK
    {
      get
      {
        return KanMonStaticBasics.gdProzent(this.pdKP30_604_PersonalNK, this.pdKP30_404_PersonalNK);
      }
    }

    public decimal pdKP30_705_PK_Gesamt
    {
      get
      {
        return KanMonStaticBasics.gdProzent(this.pdKP30_605_PK_Gesamt, this.pdKP30_405_PK_Gesamt);
      }
    }

    public decimal pdKP30_706_SachKosten
    {
      get
      {
        return KanMonStaticBasics.gdProzent(this.pdKP30_606_SachKosten, this.pdKP30_406_SachKosten);
      }
    }

    public decimal pdKP30_707_BetriebsErgebnis
    {
      get
      {
        return KanMonStaticBasics.gdProzent(this.pdKP30_607_BetriebsErgebnis, this.pdKP30_407_BetriebsErgebnis);
      }
    }

    public decimal pdKP30_708_AO_Ergebnis
    {
      get
      {
        return KanMonStaticBasics.gdProzent(this.pdKP30_608_AO_Ergebnis, this.pdKP30_408_AO_Ergebnis);
      }
    }

    public decimal pdKP30_709_GesamtErgebnis
    {
      get
      {
        return KanMonStaticBasics.gdProzent(this.pdKP30_609_GesamtErgebnis, this.pdKP30_409_GesamtErgebnis);
      }
    }


    /// <summary>
    /// Flags are stored as decimals because every persisted row carries two decimal value columns;
    /// true becomes 1 and false becomes 0.
    /// </summary>
    private decimal mdBooleanToDecimal(bool bValue)
    {
      if (bValue)
        return Decimal.One;
      return Decimal.Zero;
    }

    /// <summary>
    /// Any non-zero value reads back as true, not just 1.
    /// </summary>
    private bool mbDecimalToBoolean(decimal iValue)
    {
      return iValue != Decimal.Zero;
    }

    /// <summary>
    /// Writes eight rows in a fixed order. The first element of every row is 5 and the second is
    /// the row number 1 to 8, followed by an empty string and two decimal values. The fields are
    /// written as they stand, so getters should be read first if the detail totals are to be
    /// persisted.
    /// </summary>
    public void gSave(
      KaMonDataSet.ErgebnisplanungDataTable oDatasetEPlanung,
      int lVersionsNummer)
    {
        // Rows 4 and 5 carry this zero in their first value slot, since plan-year employee and
        // partner costs always come from the parent and have no stored value here.
        decimal dDummy = 0;
      // DataTable.LoadDataRow updates a row whose primary key matches, if the table has a key, and
      // otherwise adds a new row. Passing false leaves the change pending rather than accepted.
      oDatasetEPlanung.LoadDataRow((object[]) new object[5]
      {
                    (object) 5,
                    (object) 1,
                    (object) "",
                    (object) mdBooleanToDecimal(this.pbKP30_101_Detail_KanzleiUmsaetze),
                    (object) mdBooleanToDecimal(this.pbKP30_104_Detail_PersonalNK)
                }, false);
      oDatasetEPlanung.LoadDataRow((object[]) new object[5]
      {

                    (object) 5,
                    (object) 2,
                    (object) "",
                    (object) mdBooleanToDecimal(this.pbKP30_106_Detail_SachKosten),
                    (object) mdBooleanToDecimal(this.pbKP30_108_Detail_AO_Ergebnis)
                }, false);
      // Row 3 carries the stored plan-year and previous-year revenue, in that order.
      oDatasetEPlanung.LoadDataRow((object[]) new object[5]
      {

                    (object) 5,
                    (object) 3,
                    (object) "",
                    (object) this.mdKP30_201_KanzleiUmsaetze,
                    (object) this.mdKP30_401_KanzleiUmsaetze
                }, false);
      // Rows 4 and 5 persist only previous-year values; their getters never read these fields.
      oDatasetEPlanung.LoadDataRow((object[]) new object[5]
      {

                    (object) 5,
                    (object) 4,
                    (object) "",
                    (object) dDummy,
                    (object) this.mdKP30_402_Kosten_MA
                }, false);
      oDatasetEPlanung.LoadDataRow((object[]) new object[5]
      {

                    (object) 5,
                    (object) 5,
                    (object) "",
                    (object) dDummy,
                    (object) this.mdKP30_403_Kosten_Partner
                }, false);
      oDatasetEPlanung.LoadDataRow((object[]) new object[5]
      {

                    (object) 5,
                    (object) 6,
                    (object) "",
                    (object) this.mdKP30_204_PersonalNK,
                    (object) this.mdKP30_404_PersonalNK
                }, false);
      oDatasetEPlanung.LoadDataRow((object[]) new object[5]
      {

                    (object) 5,
                    (object) 7,
                    (object) "",
                    (object) this.mdKP30_206_SachKosten,
                    (object) this.mdKP30_406_SachKosten
                }, false);
      oDatasetEPlanung.LoadDataRow((object[]) new object[5]
      {

                    (object) 5,
                    (object) 8,
                    (object) "",
                    (object) this.mdKP30_208_AO_Ergebnis,
                    (object) this.mdKP30_408_AO_Ergebnis
                }, false);
    }

    /// <summary>
    /// Copies ValuePlanjahr into the first ref target and ValueVJ into the second. Passing fields
    /// by ref writes them directly and bypasses the property setters.
    /// </summary>
    private void mReadRow(
      KaMonDataSet.ErgebnisplanungRow oRow,
      ref decimal dValuePlanJahr,
      ref decimal dValueVJ)
    {
      dValuePlanJahr = oRow.ValuePlanjahr;
      dValueVJ = oRow.ValueVJ;
    }

    /// <summary>
    /// Reads the same eight-row layout back, starting at the first row whose ControlType is 5. If
    /// there is no such row, nothing changes and all flags and fields keep their current values.
    /// </summary>
    public void gLoad(
      KaMonDataSet.ErgebnisplanungDataTable oDatasetEPlanung,
      int lVersionsNummer)
    {
        // lStart counts rows in enumeration order, so after the loop it is the index of the first
        // type-5 row in Rows. The following rows are assumed to belong to this block.
        int lStart = 0;
        bool valid = false;
        foreach (KaMonDataSet.ErgebnisplanungRow row in oDatasetEPlanung)
        {
            if(row.ControlType == 5)
            {
                valid = true;
                break;
            }
            lStart++;
        }

      if (valid)
      {
        // After the start row there must be seven more rows; if the table ends earlier,
        // Rows[lStart] throws.
        decimal dValuePlanJahr = 0;
        decimal dValueVJ = 0;
  
        // Row ok
        mReadRow((KaMonDataSet.ErgebnisplanungRow) oDatasetEPlanung.Rows[lStart], ref dValuePlanJahr, ref dValueVJ);
        ++lStart;
        // Row 1: ValuePlanjahr sets the staff-cost flag and ValueVJ sets the revenue flag.
        this.pbKP30_104_Detail_PersonalNK = this.mbDecimalToBoolean(dValuePlanJahr);
        this.pbKP30_101_Detail_KanzleiUmsaetze = this.mbDecimalToBoolean(dValueVJ);
        // Row ok
        mReadRow((KaMonDataSet.ErgebnisplanungRow) oDatasetEPlanung.Rows[lStart], ref dValuePlanJahr, ref dValueVJ);
        ++lStart;
        this.pbKP30_108_Detail_AO_Ergebnis = this.mbDecimalToBoolean(dValuePlanJahr);
        // Row 2: ValuePlanjahr sets the extraordinary-result flag and ValueVJ sets the other-costs
        // flag.
        this.pbKP30_106_Detail_SachKosten = this.mbDecimalToBoolean(dValueVJ);
        // Row ok
        mReadRow((KaMonDataSet.ErgebnisplanungRow) oDatasetEPlanung.Rows[lStart], ref this.mdKP30_401_KanzleiUmsaetze, ref this.mdKP30_201_KanzleiUmsaetze);
        // Row 3 fills both revenue fields directly; the first slot goes to the previous-year field
        // and the second to the plan-year field.
        ++lStart;
        // Row ok
        mReadRow((KaMonDataSet.ErgebnisplanungRow) oDatasetEPlanung.Rows[lStart], ref dValuePlanJahr, ref this.mdKP30_402_Kosten_MA);
        // Rows 4 and 5 discard their first value into dValuePlanJahr and store only the second
        // into the previous-year cost fields.
        ++lStart;
        // Row ok
        mReadRow((KaMonDataSet.ErgebnisplanungRow) oDatasetEPlanung.Rows[lStart], ref dValuePlanJahr, ref this.mdKP30_403_Kosten_Partner);
        ++lStart;
        // Row ok
        mReadRow((KaMonDataSet.ErgebnisplanungRow) oDatasetEPlanung.Rows[lStart], ref this.mdKP30_404_PersonalNK, ref this.mdKP30_204_PersonalNK);
        // Rows 6 to 8 follow row 3's order: the first slot fills the 4xx field and the second
        // fills the 2xx field. While a flag is true, these stored values are replaced on the next
        // getter read.
        ++lStart;
        //Row ok
        mReadRow((KaMonDataSet.ErgebnisplanungRow) oDatasetEPlanung.Rows[lStart], ref this.mdKP30_406_SachKosten, ref this.mdKP30_206_SachKosten);

        ++lStart;
        //Row ok
        mReadRow((KaMonDataSet.ErgebnisplanungRow) oDatasetEPlanung.Rows[lStart], ref this.mdKP30_408_AO_Ergebnis, ref this.mdKP30_208_AO_Ergebnis);
        ++lStart;
      }
    }
  }
}
