/*
 * Compares planned and actual ("Ist") personnel costs. The 1xx members are plan values, 3xx are
 * Ist values, 2xx and 4xx are shares of the plan total 108 and the Ist total 308, 5xx are plan
 * minus Ist, and 6xx relate each 5xx difference to its Ist value. The plan values 101 and 102 are
 * read live from poParent, while the other inputs are public fields set by callers or by gLoad.
 * Every derived value is recomputed on each read, so changing an input changes all dependent
 * values at once. gSave writes the six input pairs as rows tagged with mlTYPE, and gLoad finds
 * that block again and reads it back by position.
 */
using Dorrinex.Data;

namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
    public class VJVergleichValuesPersKost
    {
        #region DeclarationOfvariables
        /// <summary>
        /// Supplies the plan values for 101 and 102. It must be assigned before reading those, or
        /// anything built on them (108, every 2xx share, 501, 502, 508, 601, 602, 608), and before
        /// gSave, because the getters dereference it.
        /// </summary>
        public KaMonStdSatzCalcBO poParent;

        /// <summary>
        /// Written as the first value of every row gSave produces and compared with ControlType in
        /// gLoad, so it marks this block's rows inside the shared Ergebnisplanung table.
        /// </summary>
        private const int mlTYPE = 2;
        #endregion
        #region Plan
        public decimal pdKP32_101_MA_Kosten
        {
            get
            {
                return poParent.pdKP99_001_Summe_PK_MA;
            }
        }
        public decimal pdKP32_102_PartnerVerguetung
        {
            get //Summe aller Personalkosten nach Konkretisierungsplanung für die Partner Gesellschaften
            {
                return poParent.pdKP98_001_Summe_PK_GF_Partner;
            }
        }
        /// <summary>
        /// Plan values for the four ancillary items. Unlike 101 and 102 these are plain fields,
        /// filled by gLoad from ValuePlanjahr or set directly by a caller.
        /// </summary>
        public decimal pdKP32_103_BerufsGenossenschaft;
        public decimal pdKP32_104_Ausbildung;
        public decimal pdKP32_105_Freiw_Sozialer_Aufwand;
        public decimal pdKP32_106_SonstigePersKosten;

        /// <summary>
        /// Ist counterpart of 107: the sum of the Ist fields 303 to 306. It feeds 308 and 407, and
        /// 507 subtracts it from 107.
        /// </summary>
        public decimal pdKP32_307_PersonalNebenKosten
        {
            get
            {
                return pdKP32_303_BerufsGenossenschaft +
                    pdKP32_304_Ausbildung +
                    pdKP32_305_Freiw_Sozialer_Aufwand +
                    pdKP32_306_SonstigePersKosten;
            }
        }
        /// <summary>
        /// Plan sum of 103 to 106. It feeds 108 and 207.
        /// </summary>
        public decimal pdKP32_107_PersonalNebenKosten
        {
            get
            {
                return pdKP32_103_BerufsGenossenschaft +
                    pdKP32_104_Ausbildung +
                    pdKP32_105_Freiw_Sozialer_Aufwand +
                    pdKP32_106_SonstigePersKosten;
            }
        }
        /// <summary>
        /// Plan total and the denominator of every 2xx share. Example: 101 = 60000, 102 = 30000 and
        /// 103 to 106 summing to 10000 give 107 = 10000 and 108 = 100000.
        /// </summary>
        public decimal pdKP32_108_PKGesamt
        {
            get
            {
                return pdKP32_101_MA_Kosten +
                pdKP32_102_PartnerVerguetung +
                pdKP32_107_PersonalNebenKosten;
            }
        }
        /// <summary>
        /// Ist total, built the same way from 301, 302 and 307. It is the denominator of every 4xx
        /// share and of 608.
        /// </summary>
        public decimal pdKP32_308_PKGesamt
        {
            get
            {
                return pdKP32_301_MA_Kosten +
                        pdKP32_302_PartnerVerguetung +
                        pdKP32_307_PersonalNebenKosten;
            }
        }

        /// <summary>
        /// A fixed 100, not computed, standing for the total in the 2xx share row. 408 plays the
        /// same part for the Ist shares.
        /// </summary>
        public decimal pdKP32_208_PKGesamt = 100;

        /// <summary>
        /// Each 2xx value passes one plan item and the plan total 108 to
        /// KanMonStaticBasics.gdProzent. The result for a zero total depends entirely on that
        /// helper.
        /// </summary>
        public decimal pdKP32_201_MA_Kosten
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP32_101_MA_Kosten, pdKP32_108_PKGesamt);
            }
        }
        public decimal pdKP32_202_PartnerVerguetung
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP32_102_PartnerVerguetung, pdKP32_108_PKGesamt);
            }
        }
        public decimal pdKP32_203_BerufsGenossenschaft
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP32_103_BerufsGenossenschaft, pdKP32_108_PKGesamt);
            }
        }
        public decimal pdKP32_204_Ausbildung
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP32_104_Ausbildung, pdKP32_108_PKGesamt);
            }
        }
        public decimal pdKP32_205_Freiw_Sozialer_Aufwand
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP32_105_Freiw_Sozialer_Aufwand, pdKP32_108_PKGesamt);
            }
        }
        public decimal pdKP32_206_SonstigePersKosten
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP32_106_SonstigePersKosten, pdKP32_108_PKGesamt);
            }
        }
        public decimal pdKP32_207_PersonalNebenKosten
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP32_107_PersonalNebenKosten, pdKP32_108_PKGesamt);
            }
        }
        #endregion
        #region Ist
        /// <summary>
        /// Ist values, all plain fields. gLoad fills each of them from ValueVJ, including 301 and
        /// 302, whose plan counterparts come from poParent.
        /// </summary>
        public decimal pdKP32_301_MA_Kosten;
        public decimal pdKP32_302_PartnerVerguetung;
        public decimal pdKP32_303_BerufsGenossenschaft;
        public decimal pdKP32_304_Ausbildung;
        public decimal pdKP32_305_Freiw_Sozialer_Aufwand;
        public decimal pdKP32_306_SonstigePersKosten;

        public decimal pdKP32_408_PKGesamt = 100;

        /// <summary>
        /// Mirrors the 2xx block, but divides each Ist item by the Ist total 308 instead of the
        /// plan total.
        /// </summary>
        public decimal pdKP32_401_MA_Kosten
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP32_301_MA_Kosten, pdKP32_308_PKGesamt);
            }
        }
        public decimal pdKP32_402_PartnerVerguetung
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP32_302_PartnerVerguetung, pdKP32_308_PKGesamt);
            }
        }
        public decimal pdKP32_403_BerufsGenossenschaft
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP32_303_BerufsGenossenschaft, pdKP32_308_PKGesamt);
            }
        }
        public decimal pdKP32_404_Ausbildung
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP32_304_Ausbildung, pdKP32_308_PKGesamt);
            }
        }
        public decimal pdKP32_405_Freiw_Sozialer_Aufwand
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP32_305_Freiw_Sozialer_Aufwand, pdKP32_308_PKGesamt);
            }
        }
        public decimal pdKP32_406_SonstigePersKosten
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP32_306_SonstigePersKosten, pdKP32_308_PKGesamt);
            }
        }
        public decimal pdKP32_407_PersonalNebenKosten
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP32_307_PersonalNebenKosten, pdKP32_308_PKGesamt);
            }
        }
        #endregion
        #region IstFPlanunterlegung
        /// <summary>
        /// Each difference is plan minus Ist, so it is positive when the plan is higher. Example:
        /// plan 101 = 60000 and Ist 301 = 55000 give 501 = 5000.
        /// </summary>
        public decimal pdKP32_501_MA_Kosten
        {
            get
            {
                return pdKP32_101_MA_Kosten - pdKP32_301_MA_Kosten;
            }
        }
        public decimal pdKP32_502_PartnerVerguetung
        {
            get
            {
                return pdKP32_102_PartnerVerguetung - pdKP32_302_PartnerVerguetung;
            }
        }
        public decimal pdKP32_503_BerufsGenossenschaft
        {
            get
            {
                return pdKP32_103_BerufsGenossenschaft - pdKP32_303_BerufsGenossenschaft;
            }
        }
        public decimal pdKP32_504_Ausbildung
        {
            get
            {
                return pdKP32_104_Ausbildung - pdKP32_304_Ausbildung;
            }
        }
        public decimal pdKP32_505_Freiw_Sozialer_Aufwand
        {
            get
            {
                return pdKP32_105_Freiw_Sozialer_Aufwand - pdKP32_305_Freiw_Sozialer_Aufwand;
            }
        }
        public decimal pdKP32_506_SonstigePersKosten
        {
            get
            {
                return pdKP32_106_SonstigePersKosten - pdKP32_306_SonstigePersKosten;
            }
        }
        public decimal pdKP32_507_PersonalNebenKosten
        {
            get
            {
                return pdKP32_107_PersonalNebenKosten - pdKP32_307_PersonalNebenKosten;
            }
        }
        public decimal pdKP32_508_PKGesamt
        {
            get
            {
                return pdKP32_108_PKGesamt - pdKP32_308_PKGesamt;
            }
        }
        #endregion
        #region IstFPlanunterlegung_Prozent
        /// <summary>
        /// Each relative difference divides the 5xx difference by its Ist value, not by the plan.
        /// With 501 = 5000 and 301 = 55000, 601 passes 5000 and 55000 to gdProzent. A zero Ist item
        /// reaches the helper as a zero denominator.
        /// </summary>
        public decimal pdKP32_601_MA_Kosten
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP32_501_MA_Kosten, pdKP32_301_MA_Kosten);
            }
        }
        public decimal pdKP32_602_PartnerVerguetung
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP32_502_PartnerVerguetung, pdKP32_302_PartnerVerguetung);
            }
        }
        public decimal pdKP32_603_BerufsGenossenschaft
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP32_503_BerufsGenossenschaft, pdKP32_303_BerufsGenossenschaft);
            }
        }
        public decimal pdKP32_604_Ausbildung
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP32_504_Ausbildung, pdKP32_304_Ausbildung);
            }
        }
        public decimal pdKP32_605_Freiw_Sozialer_Aufwand
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP32_505_Freiw_Sozialer_Aufwand, pdKP32_305_Freiw_Sozialer_Aufwand);
            }
        }
        public decimal pdKP32_606_SonstigePersKosten
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP32_506_SonstigePersKosten, pdKP32_306_SonstigePersKosten);
            }
        }
        public decimal pdKP32_607_PersonalNebenKosten
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP32_507_PersonalNebenKosten, pdKP32_307_PersonalNebenKosten);
            }
        }
        public decimal pdKP32_608_PKGesamt
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP32_508_PKGesamt, pdKP32_308_PKGesamt);
            }
        }
        #endregion
        #region Save
        /// <summary>
        /// Writes six rows, one per input item numbered 1 to 6, each as type tag, item number,
        /// empty string, Ist value, plan value. LoadDataRow updates a row whose primary key
        /// matches, if the table has one, and otherwise appends a new row. Passing false leaves the
        /// change pending instead of accepting it. Totals, shares and differences are not stored,
        /// since they can be rebuilt from the six pairs.
        /// </summary>
        public void gSave(KaMonDataSet.ErgebnisplanungDataTable oDatasetEPlanung, int lVersionsNummer)
        {
            oDatasetEPlanung.LoadDataRow(new object[] { mlTYPE, 1, "", pdKP32_301_MA_Kosten, pdKP32_101_MA_Kosten }, false);
            // Items 1 and 2 store plan values read through poParent at save time.
            oDatasetEPlanung.LoadDataRow(new object[] { mlTYPE, 2, "", pdKP32_302_PartnerVerguetung, pdKP32_102_PartnerVerguetung }, false);
            oDatasetEPlanung.LoadDataRow(new object[] { mlTYPE, 3, "", pdKP32_303_BerufsGenossenschaft, pdKP32_103_BerufsGenossenschaft }, false);
            oDatasetEPlanung.LoadDataRow(new object[] { mlTYPE, 4, "", pdKP32_304_Ausbildung, pdKP32_104_Ausbildung }, false);
            oDatasetEPlanung.LoadDataRow(new object[] { mlTYPE, 5, "", pdKP32_305_Freiw_Sozialer_Aufwand, pdKP32_105_Freiw_Sozialer_Aufwand }, false);
            oDatasetEPlanung.LoadDataRow(new object[] { mlTYPE, 6, "", pdKP32_306_SonstigePersKosten, pdKP32_106_SonstigePersKosten }, false);
        }
        #endregion

        /// <summary>
        /// Copies a row's ValuePlanjahr and ValueVJ into the two ref targets, so gLoad can route
        /// each column straight into a field or a scratch variable.
        /// </summary>
        private void mReadRow(KaMonDataSet.ErgebnisplanungRow oRow, ref decimal dValuePlanJahr, ref decimal dValueVJ)
        {
            dValuePlanJahr = oRow.ValuePlanjahr;
            dValueVJ = oRow.ValueVJ;
        }
        #region Load
        /// <summary>
        /// Locates the first row tagged with mlTYPE, then reads that row and the five rows after it
        /// by position. It therefore relies on the block being stored contiguously and in the order
        /// gSave writes it. If no tagged row exists, every field keeps its current value.
        /// </summary>
        public void gLoad(KaMonDataSet.ErgebnisplanungDataTable oDatasetEPlanung, int lVersionsNummer)
        {
            int lLaufIndex = 0;
            bool blRowFound = false;
            // lLaufIndex stops at the position of the first matching row. Without a match it ends
            // at Rows.Count, which is why blRowFound guards the reads below.
            foreach (KaMonDataSet.ErgebnisplanungRow oRow in oDatasetEPlanung.Rows)
            {
                if (oRow.ControlType == mlTYPE)
                {
                    blRowFound = true;
                    break;
                }
                lLaufIndex++;
            }

            if (blRowFound)
            {
                decimal dValuePlanJahr = 0;
                // For items 1 and 2, the plan column goes into the local dValuePlanJahr and is
                // discarded, because 101 and 102 come from poParent rather than from fields here.
                // Only ValueVJ is kept, landing in 301 and 302.
                mReadRow((KaMonDataSet.ErgebnisplanungRow)oDatasetEPlanung.Rows[lLaufIndex], ref dValuePlanJahr, ref pdKP32_301_MA_Kosten);
                lLaufIndex++;
                mReadRow((KaMonDataSet.ErgebnisplanungRow)oDatasetEPlanung.Rows[lLaufIndex], ref dValuePlanJahr, ref pdKP32_302_PartnerVerguetung);
                lLaufIndex++;
                // From item 3 onward, ValuePlanjahr fills the 1xx plan field and ValueVJ fills the
                // 3xx Ist field.
                mReadRow((KaMonDataSet.ErgebnisplanungRow)oDatasetEPlanung.Rows[lLaufIndex], ref pdKP32_103_BerufsGenossenschaft, ref pdKP32_303_BerufsGenossenschaft);
                lLaufIndex++;
                mReadRow((KaMonDataSet.ErgebnisplanungRow)oDatasetEPlanung.Rows[lLaufIndex], ref pdKP32_104_Ausbildung, ref pdKP32_304_Ausbildung);
                lLaufIndex++;
                mReadRow((KaMonDataSet.ErgebnisplanungRow)oDatasetEPlanung.Rows[lLaufIndex], ref pdKP32_105_Freiw_Sozialer_Aufwand, ref pdKP32_305_Freiw_Sozialer_Aufwand);
                lLaufIndex++;
                mReadRow((KaMonDataSet.ErgebnisplanungRow)oDatasetEPlanung.Rows[lLaufIndex], ref pdKP32_106_SonstigePersKosten, ref pdKP32_306_SonstigePersKosten);
                lLaufIndex++;
            }
        }
    }
    #endregion
}
