/*
 * Holds plan-year and previous-year amounts for other income, interest and depreciation lines of a
 * result comparison. From these it derives subtotals, shares, differences and change rates as
 * read-only properties, and it moves the entered values to and from an Ergebnisplanung data table.
 * Only the seven input lines per year are stored, and every sum and percentage is recomputed on
 * each read, so nothing needs refreshing after a field changes. gSave writes one row per input
 * line tagged with mlTYPE. gLoad finds the first row with that tag and reads seven consecutive
 * rows from there by position, so both methods must agree on the row order.
 */
using System.Windows.Forms;

namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
  public class VJVergleichValuesAOErgebnis
  {
    public KaMonStdSatzCalcBO poParent;

    // Planungsaufruf im VJ-Vergleich
    private const int mlTYPE = 4;


    // Plan-Jahr
    public decimal pdKP34_101_Sonstige_Ertraege;

    public decimal pdKP34_102_ZinsErtraege;

    public decimal pdKP34_103_AO_Ertraege;

    /// <summary>
    /// Sum of the three income lines; for example 1000 + 200 + 300 = 1500.
    /// </summary>
    public decimal pdKP34_104_AO_Ertrag => pdKP34_101_Sonstige_Ertraege + pdKP34_102_ZinsErtraege + pdKP34_103_AO_Ertraege;

    public decimal pdKP34_105_AO_Aufwand;

    public decimal pdKP34_106_Abschreibungen_Praxis;

    public decimal pdKP34_107_ZinsAufwand_Praxis;

    public decimal pdKP34_108_sonstiger_ZinsAufwand;

    /// <summary>
    /// Sum of the four expense lines; for example 400 + 100 + 50 + 50 = 600.
    /// </summary>
    public decimal pdKP34_109_AO_Aufwand => pdKP34_105_AO_Aufwand + pdKP34_106_Abschreibungen_Praxis + pdKP34_107_ZinsAufwand_Praxis + pdKP34_108_sonstiger_ZinsAufwand;

    /// <summary>
    /// Income minus expenses, 1500 - 600 = 900 in the example. This total is the second argument of
    /// every 2xx share below, so a total of zero is passed on to gdProzent as is.
    /// </summary>
    public decimal pdKP34_110_AO_Ergebnis_Gesamt => pdKP34_104_AO_Ertrag - pdKP34_109_AO_Aufwand;


    /// <summary>
    /// The 3xx fields repeat the 1xx layout for the previous year. gLoad fills them from ValueVJ,
    /// and gSave writes them in the column before the plan value.
    /// </summary>
    public decimal pdKP34_301_Sonstige_Ertraege;

    public decimal pdKP34_302_ZinsErtraege;

    public decimal pdKP34_303_AO_Ertraege;

    public decimal pdKP34_304_AO_Ertrag => pdKP34_301_Sonstige_Ertraege + pdKP34_302_ZinsErtraege + pdKP34_303_AO_Ertraege;

    public decimal pdKP34_305_AO_Aufwand;

    public decimal pdKP34_306_Abschreibungen_Praxis;

    public decimal pdKP34_307_ZinsAufwand_Praxis;

    public decimal pdKP34_308_sonstiger_ZinsAufwand;

    public decimal pdKP34_309_AO_Aufwand => pdKP34_305_AO_Aufwand + pdKP34_306_Abschreibungen_Praxis + pdKP34_307_ZinsAufwand_Praxis + pdKP34_308_sonstiger_ZinsAufwand;

    public decimal pdKP34_310_AO_Ergebnis_Gesamt => pdKP34_304_AO_Ertrag - pdKP34_309_AO_Aufwand;


    /// <summary>
    /// Each 2xx line passes one plan-year amount together with the plan total 110 to gdProzent. The
    /// 4xx lines below do the same with previous-year amounts and total 310.
    /// </summary>
    public decimal pdKP34_201_Sonstige_Ertraege => KanMonStaticBasics.gdProzent(pdKP34_101_Sonstige_Ertraege, pdKP34_110_AO_Ergebnis_Gesamt);

    public decimal pdKP34_202_ZinsErtraege => KanMonStaticBasics.gdProzent(pdKP34_102_ZinsErtraege, pdKP34_110_AO_Ergebnis_Gesamt);

    public decimal pdKP34_203_AO_Ertraege => KanMonStaticBasics.gdProzent(pdKP34_103_AO_Ertraege, pdKP34_110_AO_Ergebnis_Gesamt);

    public decimal pdKP34_204_AO_Ertrag => KanMonStaticBasics.gdProzent(pdKP34_104_AO_Ertrag, pdKP34_110_AO_Ergebnis_Gesamt);

    public decimal pdKP34_205_AO_Aufwand => KanMonStaticBasics.gdProzent(pdKP34_105_AO_Aufwand, pdKP34_110_AO_Ergebnis_Gesamt);

    public decimal pdKP34_206_Abschreibungen_Praxis => KanMonStaticBasics.gdProzent(pdKP34_106_Abschreibungen_Praxis, pdKP34_110_AO_Ergebnis_Gesamt);

    public decimal pdKP34_207_ZinsAufwand_Praxis => KanMonStaticBasics.gdProzent(pdKP34_107_ZinsAufwand_Praxis, pdKP34_110_AO_Ergebnis_Gesamt);

    public decimal pdKP34_208_sonstiger_ZinsAufwand => KanMonStaticBasics.gdProzent(pdKP34_108_sonstiger_ZinsAufwand, pdKP34_110_AO_Ergebnis_Gesamt);

    public decimal pdKP34_209_AO_Aufwand => KanMonStaticBasics.gdProzent(pdKP34_109_AO_Aufwand, pdKP34_110_AO_Ergebnis_Gesamt);

    public decimal pdKP34_401_Sonstige_Ertraege => KanMonStaticBasics.gdProzent(pdKP34_301_Sonstige_Ertraege, pdKP34_310_AO_Ergebnis_Gesamt);

    public decimal pdKP34_402_ZinsErtraege => KanMonStaticBasics.gdProzent(pdKP34_302_ZinsErtraege, pdKP34_310_AO_Ergebnis_Gesamt);

    public decimal pdKP34_403_AO_Ertraege => KanMonStaticBasics.gdProzent(pdKP34_303_AO_Ertraege, pdKP34_310_AO_Ergebnis_Gesamt);

    public decimal pdKP34_404_AO_Ertrag => KanMonStaticBasics.gdProzent(pdKP34_304_AO_Ertrag, pdKP34_310_AO_Ergebnis_Gesamt);

    public decimal pdKP34_405_AO_Aufwand => KanMonStaticBasics.gdProzent(pdKP34_305_AO_Aufwand, pdKP34_310_AO_Ergebnis_Gesamt);

    public decimal pdKP34_406_Abschreibungen_Praxis => KanMonStaticBasics.gdProzent(pdKP34_306_Abschreibungen_Praxis, pdKP34_310_AO_Ergebnis_Gesamt);

    public decimal pdKP34_407_ZinsAufwand_Praxis => KanMonStaticBasics.gdProzent(pdKP34_307_ZinsAufwand_Praxis, pdKP34_310_AO_Ergebnis_Gesamt);

    public decimal pdKP34_408_sonstiger_ZinsAufwand => KanMonStaticBasics.gdProzent(pdKP34_308_sonstiger_ZinsAufwand, pdKP34_310_AO_Ergebnis_Gesamt);

    public decimal pdKP34_409_AO_Aufwand => KanMonStaticBasics.gdProzent(pdKP34_309_AO_Aufwand, pdKP34_310_AO_Ergebnis_Gesamt);

    /// <summary>
    /// The share of the total in itself is a fixed 100 for both years instead of going through
    /// gdProzent; as plain fields, they can be overwritten.
    /// </summary>
    public decimal pdKP34_210_AO_Ergebnis_Gesamt = 100;
    public decimal pdKP34_410_AO_Ergebnis_Gesamt = 100;


    public decimal pdKP34_501_Sonstige_Ertraege => pdKP34_101_Sonstige_Ertraege - pdKP34_301_Sonstige_Ertraege;

    public decimal pdKP34_502_ZinsErtraege => pdKP34_102_ZinsErtraege - pdKP34_302_ZinsErtraege;

    public decimal pdKP34_503_AO_Ertraege => pdKP34_103_AO_Ertraege - pdKP34_303_AO_Ertraege;

    public decimal pdKP34_504_AO_Ertrag => pdKP34_104_AO_Ertrag - pdKP34_304_AO_Ertrag;

    public decimal pdKP34_505_AO_Aufwand => pdKP34_105_AO_Aufwand - pdKP34_305_AO_Aufwand;

    public decimal pdKP34_506_Abschreibungen_Praxis => pdKP34_106_Abschreibungen_Praxis - pdKP34_306_Abschreibungen_Praxis;

    public decimal pdKP34_507_ZinsAufwand_Praxis => pdKP34_107_ZinsAufwand_Praxis - pdKP34_307_ZinsAufwand_Praxis;

    public decimal pdKP34_508_sonstiger_ZinsAufwand => pdKP34_108_sonstiger_ZinsAufwand - pdKP34_308_sonstiger_ZinsAufwand;

    public decimal pdKP34_509_AO_Aufwand => pdKP34_109_AO_Aufwand - pdKP34_309_AO_Aufwand;

    public decimal pdKP34_510_AO_Ergebnis_Gesamt => pdKP34_110_AO_Ergebnis_Gesamt - pdKP34_310_AO_Ergebnis_Gesamt;

    /// <summary>
    /// The 6xx lines pass each difference to gdProzent together with the previous-year amount, so
    /// the change is taken relative to the previous year, not to the plan.
    /// </summary>
    public decimal pdKP34_601_Sonstige_Ertraege => KanMonStaticBasics.gdProzent(pdKP34_501_Sonstige_Ertraege, pdKP34_301_Sonstige_Ertraege);

    public decimal pdKP34_602_ZinsErtraege => KanMonStaticBasics.gdProzent(pdKP34_502_ZinsErtraege, pdKP34_302_ZinsErtraege);

    public decimal pdKP34_603_AO_Ertraege => KanMonStaticBasics.gdProzent(pdKP34_503_AO_Ertraege, pdKP34_303_AO_Ertraege);

    public decimal pdKP34_604_AO_Ertrag => KanMonStaticBasics.gdProzent(pdKP34_504_AO_Ertrag, pdKP34_304_AO_Ertrag);

    public decimal pdKP34_605_AO_Aufwand => KanMonStaticBasics.gdProzent(pdKP34_505_AO_Aufwand, pdKP34_305_AO_Aufwand);

    public decimal pdKP34_606_Abschreibungen_Praxis => KanMonStaticBasics.gdProzent(pdKP34_506_Abschreibungen_Praxis, pdKP34_306_Abschreibungen_Praxis);

    public decimal pdKP34_607_ZinsAufwand_Praxis => KanMonStaticBasics.gdProzent(pdKP34_507_ZinsAufwand_Praxis, pdKP34_307_ZinsAufwand_Praxis);

    public decimal pdKP34_608_sonstiger_ZinsAufwand => KanMonStaticBasics.gdProzent(pdKP34_508_sonstiger_ZinsAufwand, pdKP34_308_sonstiger_ZinsAufwand);

    public decimal pdKP34_609_AO_Aufwand => KanMonStaticBasics.gdProzent(pdKP34_509_AO_Aufwand, pdKP34_309_AO_Aufwand);

    public decimal pdKP34_610_AO_Ergebnis_Gesamt => KanMonStaticBasics.gdProzent(pdKP34_510_AO_Ergebnis_Gesamt, pdKP34_310_AO_Ergebnis_Gesamt);


    /// <summary>
    /// Loads seven rows with the columns type, line index, an empty text, previous-year value and
    /// plan value. Indexes 4, 9 and 10 are skipped because those lines are sums derived on read.
    /// </summary>
    public void gSave(KaMonDataSet.ErgebnisplanungDataTable oDatasetEPlanung, int lVersionsNummer)
    {
      // With fAcceptChanges false, LoadDataRow leaves the row marked as added or modified, so the
      // change stays pending for a later save of the table.
      oDatasetEPlanung.LoadDataRow(new object[] { mlTYPE, 1, "", pdKP34_301_Sonstige_Ertraege, pdKP34_101_Sonstige_Ertraege }, false);
      oDatasetEPlanung.LoadDataRow(new object[] { mlTYPE, 2, "", pdKP34_302_ZinsErtraege, pdKP34_102_ZinsErtraege }, false);
      oDatasetEPlanung.LoadDataRow(new object[] { mlTYPE, 3, "", pdKP34_303_AO_Ertraege, pdKP34_103_AO_Ertraege }, false);

      // No row is written for index 4, so gLoad must find index 5 directly after index 3.
      oDatasetEPlanung.LoadDataRow(new object[] { mlTYPE, 5, "", pdKP34_305_AO_Aufwand, pdKP34_105_AO_Aufwand }, false);
      oDatasetEPlanung.LoadDataRow(new object[] { mlTYPE, 6, "", pdKP34_306_Abschreibungen_Praxis, pdKP34_106_Abschreibungen_Praxis }, false);
      oDatasetEPlanung.LoadDataRow(new object[] { mlTYPE, 7, "", pdKP34_307_ZinsAufwand_Praxis, pdKP34_107_ZinsAufwand_Praxis }, false);
      oDatasetEPlanung.LoadDataRow(new object[] { mlTYPE, 8, "", pdKP34_308_sonstiger_ZinsAufwand, pdKP34_108_sonstiger_ZinsAufwand }, false);
    }


    /// <summary>
    /// Copies one row's plan-year and previous-year values into the caller's fields through ref, so
    /// gLoad fills a pair of fields per row.
    /// </summary>
    private void mReadRow(KaMonDataSet.ErgebnisplanungRow oRow, ref decimal dValuePlanJahr, ref decimal dValueVJ)
    {
      dValuePlanJahr = oRow.ValuePlanjahr;
      dValueVJ = oRow.ValueVJ;
    }


    /// <summary>
    /// Reads back what gSave wrote. The type-4 rows must sit together in the table in save order
    /// (1, 2, 3, 5, 6, 7, 8); the line index column is not checked.
    /// </summary>
    public void gLoad(KaMonDataSet.ErgebnisplanungDataTable oDatasetEPlanung, int lVersionsNummer)
    {
      int iTemp = 0;

      bool bStartControlType4 = false;

      // iTemp counts rows until the first type-4 row; after the break it holds that row's position
      // in the table.
      foreach (KaMonDataSet.ErgebnisplanungRow rwData in oDatasetEPlanung)
      {
          if (rwData.ControlType == mlTYPE)
          {
            bStartControlType4 = true;
            break ;
          }

          iTemp++;
      }

      // Without any type-4 row, all fields keep their current values. If fewer than seven rows
      // follow the first match, Rows[iTemp] throws before all fields are set, and the fields
      // already read stay changed.
      if (bStartControlType4 == true)
      {
        // The plan value goes to the 1xx field and the previous-year value to the matching 3xx
        // field.
        mReadRow((KaMonDataSet.ErgebnisplanungRow)oDatasetEPlanung.Rows[iTemp], ref pdKP34_101_Sonstige_Ertraege, ref pdKP34_301_Sonstige_Ertraege);
        iTemp = iTemp + 1;
        mReadRow((KaMonDataSet.ErgebnisplanungRow)oDatasetEPlanung.Rows[iTemp], ref pdKP34_102_ZinsErtraege, ref pdKP34_302_ZinsErtraege);
        iTemp = iTemp + 1;
        mReadRow((KaMonDataSet.ErgebnisplanungRow)oDatasetEPlanung.Rows[iTemp], ref pdKP34_103_AO_Ertraege, ref pdKP34_303_AO_Ertraege);
        iTemp = iTemp + 1;


        mReadRow((KaMonDataSet.ErgebnisplanungRow)oDatasetEPlanung.Rows[iTemp], ref pdKP34_105_AO_Aufwand, ref pdKP34_305_AO_Aufwand);
        iTemp = iTemp + 1;
        mReadRow((KaMonDataSet.ErgebnisplanungRow)oDatasetEPlanung.Rows[iTemp], ref pdKP34_106_Abschreibungen_Praxis, ref pdKP34_306_Abschreibungen_Praxis);
        iTemp = iTemp + 1;
        mReadRow((KaMonDataSet.ErgebnisplanungRow)oDatasetEPlanung.Rows[iTemp], ref pdKP34_107_ZinsAufwand_Praxis, ref pdKP34_307_ZinsAufwand_Praxis);
        iTemp = iTemp + 1;
        mReadRow((KaMonDataSet.ErgebnisplanungRow)oDatasetEPlanung.Rows[iTemp], ref pdKP34_108_sonstiger_ZinsAufwand, ref pdKP34_308_sonstiger_ZinsAufwand);
        iTemp = iTemp + 1;

      }
    }
  }
}
