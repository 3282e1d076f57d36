/*
 * Holds seventeen cost categories for a current year and a prior year, plus a list of
 * CSachkostenAnteilig lines. From these it derives totals, each category's share of its year's
 * total, current-minus-prior differences, and those differences measured against the prior-year
 * values. The inputs are the public 1xx and 3xx fields, and nearly every other figure is a getter
 * recomputed on each read, so it follows the latest field values. Only the two sums over the
 * CSachkostenAnteilig lines are cached, and ClearSachkostenAnteile and AddSachkostenAnteil reset
 * both. gSave writes the 17 field pairs as rows tagged with mlTYPE, and gLoad finds the first such
 * row and reads 17 consecutive rows back in the same fixed category order.
 */
using System;
using Dorrinex.Business.Kanzlei.Base;

namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
    public class VJVergleichValuesSachKost
    {
        public KaMonStdSatzCalcBO poParent;

        /// <summary>
        /// gSave writes this value as the first entry of every row, and gLoad compares it against
        /// ControlType to find where this block starts. Rows saved under a different value would
        /// not be found by gLoad.
        /// </summary>
        private const int mlTYPE = 3;

        /// <summary>
        /// Each entry carries a current-year amount (WertAbsolut) and a prior-year amount
        /// (WertAbsolut_VJ), which feed the 119 and 319 sums. The list is private, and only
        /// AddSachkostenAnteil adds to it. gSave and gLoad neither write nor fill it.
        /// </summary>
        private System.Collections.Generic.List<CSachkostenAnteilig> anteiligeKosten = new System.Collections.Generic.List<CSachkostenAnteilig>();
        
        /// <summary>
        /// The current-year category amounts 101 to 117 are summed into
        /// pdKP33_118_SachkostenGesamt_OhneKanzleianteile. gLoad fills them from ValuePlanjahr, and
        /// gSave writes them as the fifth row value. Their order matches the category numbers 1 to
        /// 17 used by gSave and the 3xx prior-year fields.
        /// </summary>
        public decimal pdKP33_101_RaumKosten;
        public decimal pdKP33_102_GebuehrenBeitraege;
        public decimal pdKP33_103_Versicherungen;
        public decimal pdKP33_104_KFZ_Kosten;
        public decimal pdKP33_105_Werbung;
        public decimal pdKP33_106_ReiseKosten;
        public decimal pdKP33_107_EDV_Kosten;
        public decimal pdKP33_108_Abschreibungen;
        public decimal pdKP33_109_Leasing;
        public decimal pdKP33_110_Instandhaltungen;
        public decimal pdKP33_111_Porto_Versand;
        public decimal pdKP33_112_TeleKommunikation;
        public decimal pdKP33_113_BueroMaterial;
        public decimal pdKP33_114_Literatur;
        public decimal pdKP33_115_SonstigeKosten;
        public decimal pdKP33_116_KontokorrentZinsen;
        public decimal pdKP33_117_ForderungsVerluste;

        // Locking-Felder fuer anteilige Kosten

        bool mbSummeAnteiligeKostenSet = false;
        /// <summary>
        /// This field holds the last computed current-year sum and is returned only while
        /// mbSummeAnteiligeKostenSet is true. Both are reset together in ClearSachkostenAnteile and
        /// AddSachkostenAnteil.
        /// </summary>
        decimal mdSummeAnteiligeKosten = 0;

        /// <summary>
        /// On the first read after a reset, this sums WertAbsolut over all lines, stores the result
        /// and sets the flag. Later reads return the stored value without iterating. An empty list
        /// gives 0. Example: lines of 3,000 and 2,000 give 5,000 on the first read, and 5,000 again
        /// on every read until the next add or clear.
        /// </summary>
        public decimal pdKP33_119_SummeAnteiligeKosten
        {
            get
            {
                decimal dRV = 0;

                // The flag is false after construction and after every clear or add, so the list
                // is summed again here.
                if (!mbSummeAnteiligeKostenSet)
                {
                    foreach (CSachkostenAnteilig oItem in anteiligeKosten)
                        dRV = dRV + oItem.WertAbsolut;

                    // The sum and the flag are set together, so the cached value is never returned
                    // before it has been computed.
                    mdSummeAnteiligeKosten = dRV;
                    mbSummeAnteiligeKostenSet = true;
                }
                else
                    dRV = mdSummeAnteiligeKosten;

                return dRV;
            }
        }

        /// <summary>
        /// This is the plain sum of the 17 current-year category fields, without the
        /// CSachkostenAnteilig lines, and it is recomputed on each read. Example: categories
        /// totalling 50,000 give 50,000 here, whatever lines exist.
        /// </summary>
        public decimal pdKP33_118_SachkostenGesamt_OhneKanzleianteile
        {
            get
            {
                return
                    pdKP33_101_RaumKosten +
                    pdKP33_102_GebuehrenBeitraege +
                    pdKP33_103_Versicherungen +
                    pdKP33_104_KFZ_Kosten +
                    pdKP33_105_Werbung +
                    pdKP33_106_ReiseKosten +
                    pdKP33_107_EDV_Kosten +
                    pdKP33_108_Abschreibungen +
                    pdKP33_109_Leasing +
                    pdKP33_110_Instandhaltungen +
                    pdKP33_111_Porto_Versand +
                    pdKP33_112_TeleKommunikation +
                    pdKP33_113_BueroMaterial +
                    pdKP33_114_Literatur +
                    pdKP33_115_SonstigeKosten +
                    pdKP33_116_KontokorrentZinsen +
                    pdKP33_117_ForderungsVerluste;
            }
        }

        public decimal pdKP33_118_SachkostenGesamt
        {
            get
            {
                // The CSachkostenAnteilig sum is added to the category sum. Example: 50,000 +
                // 5,000 = 55,000. This total is the base for every 2xx share and enters the 518
                // and 618 figures.
                return pdKP33_118_SachkostenGesamt_OhneKanzleianteile + pdKP33_119_SummeAnteiligeKosten;
            }
        }

        /// <summary>
        /// Unlike the other 2xx members, this is a stored field that starts at 100 and is not
        /// computed from the categories. Nothing in this class changes it.
        /// </summary>
        public decimal pdKP33_218_SachkostenGesamt = 100;

        /// <summary>
        /// Setzt beim Bearbeiten im Formular zunaechst alle anteiligen Sachkosten zurueck.
        /// </summary>
        public void ClearSachkostenAnteile()
        {
            // Resetting both flags makes the next read of 119 and 319 recompute over the now empty
            // list, giving 0 for both years.
            anteiligeKosten.Clear();
            mbSummeAnteiligeKostenSet = false;
            mbSummeAnteiligeKostenVJSet = false;
        }

        /// <summary>
        /// Wird beim Umwandeln der Daten in Objektfelder aufgerufen.
        /// Fuegt einen anteilige Sachkostenzeile hinzu.
        /// </summary>
        /// <param name="bezeichnung"></param>
        /// <param name="wertAbsolut"></param>
        /// <param name="wertAbsolut_VJ"></param>
        public void AddSachkostenAnteil(string bezeichnung, decimal wertAbsolut, decimal wertAbsolut_VJ)
        {
            anteiligeKosten.Add(new CSachkostenAnteilig(bezeichnung, wertAbsolut, wertAbsolut_VJ));
            // The new line carries amounts for both years, so both caches are reset. Without this,
            // 119 and 319 would keep returning the sums from before the add.
            mbSummeAnteiligeKostenSet = false;
            mbSummeAnteiligeKostenVJSet = false;
        }

        /// <summary>
        /// Gibt die Anzahl der anteiligen Sachkosten zurueck. Wird im Formular benoetigt.
        /// </summary>
        /// <returns></returns>
        public int AnzahlAnteiligeSachkosten()
        {
            // Each added line is counted, including lines with identical values, because
            // AddSachkostenAnteil never merges entries.
            return anteiligeKosten.Count;
        }

        /// <summary>
        /// Gibt eine konkrete anteilige Sachkostenzeile zurueck. Wird im Formular benoetigt.
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public CSachkostenAnteilig GCSachkostenAnteilig(int index)
        {
            CSachkostenAnteilig oRV = null;

            // An out-of-range index, including a negative one, returns null instead of throwing.
            // Indexes from 0 to AnzahlAnteiligeSachkosten() - 1 always return a line.
            if (index >= 0 && index < anteiligeKosten.Count)
                oRV = anteiligeKosten[index];

            return oRV;
        }

        // Getter / Setter-Blöcke

        #region "Sachkosten %, Ist-Jahr"

        public decimal pdKP33_201_RaumKosten
        {
            get
            {
                // Each 2xx getter passes its 1xx category and the 118 total to gdProzent. The base
                // includes the CSachkostenAnteilig lines, but no numerator does. Example:
                // RaumKosten 11,000 and a total of 55,000 are passed as (11,000, 55,000).
                return KanMonStaticBasics.gdProzent(pdKP33_101_RaumKosten, pdKP33_118_SachkostenGesamt);
            }
        }

        public decimal pdKP33_202_GebuehrenBeitraege
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_102_GebuehrenBeitraege, pdKP33_118_SachkostenGesamt);
            }
        }

        public decimal pdKP33_203_Versicherungen
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_103_Versicherungen, pdKP33_118_SachkostenGesamt);
            }
        }

        public decimal pdKP33_204_KFZ_Kosten
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_104_KFZ_Kosten, pdKP33_118_SachkostenGesamt);
            }
        }

        public decimal pdKP33_205_Werbung
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_105_Werbung, pdKP33_118_SachkostenGesamt);
            }
        }

        public decimal pdKP33_206_ReiseKosten
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_106_ReiseKosten, pdKP33_118_SachkostenGesamt);
            }
        }

        public decimal pdKP33_207_EDV_Kosten
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_107_EDV_Kosten, pdKP33_118_SachkostenGesamt);
            }
        }

        public decimal pdKP33_208_Abschreibungen
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_108_Abschreibungen, pdKP33_118_SachkostenGesamt);
            }
        }

        public decimal pdKP33_209_Leasing
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_109_Leasing, pdKP33_118_SachkostenGesamt);
            }
        }

        public decimal pdKP33_210_Instandhaltungen
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_110_Instandhaltungen, pdKP33_118_SachkostenGesamt);
            }
        }

        public decimal pdKP33_211_Porto_Versand
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_111_Porto_Versand, pdKP33_118_SachkostenGesamt);
            }
        }

        public decimal pdKP33_212_TeleKommunikation
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_112_TeleKommunikation, pdKP33_118_SachkostenGesamt);
            }
        }

        public decimal pdKP33_213_BueroMaterial
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_113_BueroMaterial, pdKP33_118_SachkostenGesamt);
            }
        }

        public decimal pdKP33_214_Literatur
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_114_Literatur, pdKP33_118_SachkostenGesamt);
            }
        }

        public decimal pdKP33_215_SonstigeKosten
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_115_SonstigeKosten, pdKP33_118_SachkostenGesamt);
            }
        }

        public decimal pdKP33_216_KontokorrentZinsen
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_116_KontokorrentZinsen, pdKP33_118_SachkostenGesamt);
            }
        }

        public decimal pdKP33_217_ForderungsVerluste
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_117_ForderungsVerluste, pdKP33_118_SachkostenGesamt);
            }
        }

        #endregion

        #region "Sachkosten, Vorjahr"

        /// <summary>
        /// The prior-year category amounts 301 to 317 use the same 17 categories in the same order
        /// as 101 to 117. gLoad fills them from ValueVJ, and gSave writes them as the fourth row
        /// value, before the current-year value.
        /// </summary>
        public decimal pdKP33_301_RaumKosten;

        public decimal pdKP33_302_GebuehrenBeitraege;

        public decimal pdKP33_303_Versicherungen;

        public decimal pdKP33_304_KFZ_Kosten;

        public decimal pdKP33_305_Werbung;

        public decimal pdKP33_306_ReiseKosten;

        public decimal pdKP33_307_EDV_Kosten;

        public decimal pdKP33_308_Abschreibungen;

        public decimal pdKP33_309_Leasing;

        public decimal pdKP33_310_Instandhaltungen;

        public decimal pdKP33_311_Porto_Versand;

        public decimal pdKP33_312_TeleKommunikation;

        public decimal pdKP33_313_BueroMaterial;

        public decimal pdKP33_314_Literatur;

        public decimal pdKP33_315_SonstigeKosten;

        public decimal pdKP33_316_KontokorrentZinsen;

        public decimal pdKP33_317_ForderungsVerluste;

        // Summen

        // Locking-Felder fuer anteilige Kosten (Vorjahresanteile)

        bool mbSummeAnteiligeKostenVJSet = false;
        /// <summary>
        /// This cache is separate from the current-year one, with its own flag, so each year's sum
        /// is computed and stored independently. Both are reset together.
        /// </summary>
        decimal mdSummeAnteiligeKostenVJ = 0;

        /// <summary>
        /// This follows the same pattern as pdKP33_119_SummeAnteiligeKosten but sums WertAbsolut_VJ
        /// over the same list, so every line contributes to both years. Example: lines with
        /// prior-year amounts 1,000 and 4,000 give 5,000, which is cached until the next clear or
        /// add.
        /// </summary>
        public decimal pdKP33_319_SummeAnteiligeKosten
        {
            get
            {
                decimal dRV = 0;

                if (!mbSummeAnteiligeKostenVJSet)
                {
                    foreach (CSachkostenAnteilig oItem in anteiligeKosten)
                        dRV = dRV + oItem.WertAbsolut_VJ;

                    mdSummeAnteiligeKostenVJ = dRV;
                    mbSummeAnteiligeKostenVJSet = true;
                }
                else
                    dRV = mdSummeAnteiligeKostenVJ;

                return dRV;
            }
        }

        /// <summary>
        /// This is the prior-year counterpart of the 118 category sum: 301 to 317 added up, without
        /// the CSachkostenAnteilig lines.
        /// </summary>
        public decimal pdKP33_318_SachkostenGesamtVorjahr_OhneKanzleiAnteile
        {
            get
            {
                return
                    pdKP33_301_RaumKosten +
                    pdKP33_302_GebuehrenBeitraege +
                    pdKP33_303_Versicherungen +
                    pdKP33_304_KFZ_Kosten +
                    pdKP33_305_Werbung +
                    pdKP33_306_ReiseKosten +
                    pdKP33_307_EDV_Kosten +
                    pdKP33_308_Abschreibungen +
                    pdKP33_309_Leasing +
                    pdKP33_310_Instandhaltungen +
                    pdKP33_311_Porto_Versand +
                    pdKP33_312_TeleKommunikation +
                    pdKP33_313_BueroMaterial +
                    pdKP33_314_Literatur +
                    pdKP33_315_SonstigeKosten +
                    pdKP33_316_KontokorrentZinsen +
                    pdKP33_317_ForderungsVerluste;
            }
        }

        public decimal pdKP33_318_SachkostenGesamtVorjahr
        {
            get
            {
                // This prior-year total includes the WertAbsolut_VJ sum. It is the base for every
                // 4xx share, the 518 difference and the 618 figure.
                return pdKP33_318_SachkostenGesamtVorjahr_OhneKanzleiAnteile + pdKP33_319_SummeAnteiligeKosten;
            }
        }

        #endregion

        #region "Sachkosten, Vorjahr, %"

        public decimal pdKP33_401_RaumKosten
        {
            get
            {
                // Each 4xx getter pairs its 3xx category with the prior-year total including the
                // CSachkostenAnteilig lines, mirroring the 2xx current-year shares.
                return KanMonStaticBasics.gdProzent(pdKP33_301_RaumKosten, pdKP33_318_SachkostenGesamtVorjahr);
            }
        }

        public decimal pdKP33_402_GebuehrenBeitraege
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_302_GebuehrenBeitraege, pdKP33_318_SachkostenGesamtVorjahr);
            }
        }

        public decimal pdKP33_403_Versicherungen
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_303_Versicherungen, pdKP33_318_SachkostenGesamtVorjahr);
            }
        }

        public decimal pdKP33_404_KFZ_Kosten
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_304_KFZ_Kosten, pdKP33_318_SachkostenGesamtVorjahr);
            }
        }

        public decimal pdKP33_405_Werbung
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_305_Werbung, pdKP33_318_SachkostenGesamtVorjahr);
            }
        }

        public decimal pdKP33_406_ReiseKosten
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_306_ReiseKosten, pdKP33_318_SachkostenGesamtVorjahr);
            }
        }

        public decimal pdKP33_407_EDV_Kosten
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_307_EDV_Kosten, pdKP33_318_SachkostenGesamtVorjahr);
            }
        }

        public decimal pdKP33_408_Abschreibungen
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_308_Abschreibungen, pdKP33_318_SachkostenGesamtVorjahr);
            }
        }

        public decimal pdKP33_409_Leasing
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_309_Leasing, pdKP33_318_SachkostenGesamtVorjahr);
            }
        }

        public decimal pdKP33_410_Instandhaltungen
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_310_Instandhaltungen, pdKP33_318_SachkostenGesamtVorjahr);
            }
        }

        public decimal pdKP33_411_Porto_Versand
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_311_Porto_Versand, pdKP33_318_SachkostenGesamtVorjahr);
            }
        }

        public decimal pdKP33_412_TeleKommunikation
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_312_TeleKommunikation, pdKP33_318_SachkostenGesamtVorjahr);
            }
        }

        public decimal pdKP33_413_BueroMaterial
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_313_BueroMaterial, pdKP33_318_SachkostenGesamtVorjahr);
            }
        }

        public decimal pdKP33_414_Literatur
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_314_Literatur, pdKP33_318_SachkostenGesamtVorjahr);
            }
        }

        public decimal pdKP33_415_SonstigeKosten
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_315_SonstigeKosten, pdKP33_318_SachkostenGesamtVorjahr);
            }
        }

        public decimal pdKP33_416_KontokorrentZinsen
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_316_KontokorrentZinsen, pdKP33_318_SachkostenGesamtVorjahr);
            }
        }

        public decimal pdKP33_417_ForderungsVerluste
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_317_ForderungsVerluste, pdKP33_318_SachkostenGesamtVorjahr);
            }
        }

        public decimal pdKP33_418_SachkostenGesamt
        {
            get
            {
                // The prior-year total is passed as both arguments, so this figure sets the total
                // against itself.
                return KanMonStaticBasics.gdProzent(pdKP33_318_SachkostenGesamtVorjahr, pdKP33_318_SachkostenGesamtVorjahr);
            }
        }

        #endregion

        #region "Differenzen"

        public decimal pdKP33_501_RaumKosten
        {
            get
            {
                // Each 5xx getter subtracts the prior-year field from the current-year field of
                // the same category, so a positive value means the current year is higher.
                // Example: 12,000 - 10,000 = 2,000, and 9,000 - 10,000 = -1,000.
                return pdKP33_101_RaumKosten - pdKP33_301_RaumKosten;
            }
        }

        public decimal pdKP33_502_GebuehrenBeitraege
        {
            get
            {
                return pdKP33_102_GebuehrenBeitraege - pdKP33_302_GebuehrenBeitraege;
            }
        }

        public decimal pdKP33_503_Versicherungen
        {
            get
            {
                return pdKP33_103_Versicherungen - pdKP33_303_Versicherungen;
            }
        }

        public decimal pdKP33_504_KFZ_Kosten
        {
            get
            {
                return pdKP33_104_KFZ_Kosten - pdKP33_304_KFZ_Kosten;
            }
        }

        public decimal pdKP33_505_Werbung
        {
            get
            {
                return pdKP33_105_Werbung - pdKP33_305_Werbung;
            }
        }

        public decimal pdKP33_506_ReiseKosten
        {
            get
            {
                return pdKP33_106_ReiseKosten - pdKP33_306_ReiseKosten;
            }
        }

        public decimal pdKP33_507_EDV_Kosten
        {
            get
            {
                return pdKP33_107_EDV_Kosten - pdKP33_307_EDV_Kosten;
            }
        }

        public decimal pdKP33_508_Abschreibungen
        {
            get
            {
                return pdKP33_108_Abschreibungen - pdKP33_308_Abschreibungen;
            }
        }

        public decimal pdKP33_509_Leasing
        {
            get
            {
                return pdKP33_109_Leasing - pdKP33_309_Leasing;
            }
        }

        public decimal pdKP33_510_Instandhaltungen
        {
            get
            {
                return pdKP33_110_Instandhaltungen - pdKP33_310_Instandhaltungen;
            }
        }

        public decimal pdKP33_511_Porto_Versand
        {
            get
            {
                return pdKP33_111_Porto_Versand - pdKP33_311_Porto_Versand;
            }
        }

        public decimal pdKP33_512_TeleKommunikation
        {
            get
            {
                return pdKP33_112_TeleKommunikation - pdKP33_312_TeleKommunikation;
            }
        }

        public decimal pdKP33_513_BueroMaterial
        {
            get
            {
                return pdKP33_113_BueroMaterial - pdKP33_313_BueroMaterial;
            }
        }

        public decimal pdKP33_514_Literatur
        {
            get
            {
                return pdKP33_114_Literatur - pdKP33_314_Literatur;
            }
        }

        public decimal pdKP33_515_SonstigeKosten
        {
            get
            {
                return pdKP33_115_SonstigeKosten - pdKP33_315_SonstigeKosten;
            }
        }

        public decimal pdKP33_516_KontokorrentZinsen
        {
            get
            {
                return pdKP33_116_KontokorrentZinsen - pdKP33_316_KontokorrentZinsen;
            }
        }

        public decimal pdKP33_517_ForderungsVerluste
        {
            get
            {
                return pdKP33_117_ForderungsVerluste - pdKP33_317_ForderungsVerluste;
            }
        }

        public decimal pdKP33_518_SachkostenGesamt
        {
            get
            {
                // Both totals include the CSachkostenAnteilig lines. A change only in a line's
                // WertAbsolut or WertAbsolut_VJ therefore shows here but in none of the 501 to 517
                // differences.
                return pdKP33_118_SachkostenGesamt - pdKP33_318_SachkostenGesamtVorjahr;
            }
        }

        public decimal pdKP33_518_SachkostenGesamt_OhneKanzleianteile
        {
            get
            {
                // Both totals exclude the CSachkostenAnteilig lines, so this equals the sum of the
                // 17 category differences 501 to 517.
                return pdKP33_118_SachkostenGesamt_OhneKanzleianteile - pdKP33_318_SachkostenGesamtVorjahr_OhneKanzleiAnteile;
            }
        }

        #endregion

        #region "Anteil %"

        public decimal pdKP33_601_RaumKosten
        {
            get
            {
                // Each 6xx getter passes the category difference with the prior-year amount of
                // that category as the second argument. Example: a difference of 2,000 against a
                // prior year of 10,000 is passed as (2,000, 10,000). When the prior-year amount is
                // 0, a base of 0 is passed, and the result is decided inside gdProzent.
                return KanMonStaticBasics.gdProzent(pdKP33_501_RaumKosten, pdKP33_301_RaumKosten);
            }
        }

        public decimal pdKP33_602_GebuehrenBeitraege
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_502_GebuehrenBeitraege, pdKP33_302_GebuehrenBeitraege);
            }
        }

        public decimal pdKP33_603_Versicherungen
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_503_Versicherungen, pdKP33_303_Versicherungen);
            }
        }

        public decimal pdKP33_604_KFZ_Kosten
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_504_KFZ_Kosten, pdKP33_304_KFZ_Kosten);
            }
        }

        public decimal pdKP33_605_Werbung
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_505_Werbung, pdKP33_305_Werbung);
            }
        }

        public decimal pdKP33_606_ReiseKosten
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_506_ReiseKosten, pdKP33_306_ReiseKosten);
            }
        }

        public decimal pdKP33_607_EDV_Kosten
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_507_EDV_Kosten, pdKP33_307_EDV_Kosten);
            }
        }

        public decimal pdKP33_608_Abschreibungen
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_508_Abschreibungen, pdKP33_308_Abschreibungen);
            }
        }

        public decimal pdKP33_609_Leasing
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_509_Leasing, pdKP33_309_Leasing);
            }
        }

        public decimal pdKP33_610_Instandhaltungen
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_510_Instandhaltungen, pdKP33_310_Instandhaltungen);
            }
        }

        public decimal pdKP33_611_Porto_Versand
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_511_Porto_Versand, pdKP33_311_Porto_Versand);
            }
        }

        public decimal pdKP33_612_TeleKommunikation
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_512_TeleKommunikation, pdKP33_312_TeleKommunikation);
            }
        }

        public decimal pdKP33_613_BueroMaterial
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_513_BueroMaterial, pdKP33_313_BueroMaterial);
            }
        }

        public decimal pdKP33_614_Literatur
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_514_Literatur, pdKP33_314_Literatur);
            }
        }

        public decimal pdKP33_615_SonstigeKosten
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_515_SonstigeKosten, pdKP33_315_SonstigeKosten);
            }
        }

        public decimal pdKP33_616_KontokorrentZinsen
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_516_KontokorrentZinsen, pdKP33_316_KontokorrentZinsen);
            }
        }

        public decimal pdKP33_617_ForderungsVerluste
        {
            get
            {
                return KanMonStaticBasics.gdProzent(pdKP33_517_ForderungsVerluste, pdKP33_317_ForderungsVerluste);
            }
        }

        public decimal pdKP33_618_SachkostenGesamt
        {
            get
            {
                // The difference of the totals including the CSachkostenAnteilig lines is set
                // against the prior-year total. Example: 55,000 now against 50,000 before is
                // passed as (5,000, 50,000).
                return KanMonStaticBasics.gdProzent(pdKP33_518_SachkostenGesamt, pdKP33_318_SachkostenGesamtVorjahr);
            }
        }

        #endregion

        /// <summary>
        /// Schreibt die Sachkosten (Vorjahr und Ist) in das Dataset.
        /// </summary>
        /// <param name="oDatasetEPlanung"></param>
        public void gSave(KaMonDataSet.ErgebnisplanungDataTable oDatasetEPlanung, int lVersionsNummer)
        {
            // Each row holds mlTYPE, the category number 1 to 17, an empty string, the prior-year
            // value and the current-year value, filled into the table's columns in that order.
            // Only the 17 category pairs are written; the CSachkostenAnteilig lines and the
            // derived figures are not. gLoad ignores the category number and reads by position, so
            // the row order written here must match its read order.
            object[] oRow = { mlTYPE, 1, "", pdKP33_301_RaumKosten, pdKP33_101_RaumKosten };
            // With false, DataTable.LoadDataRow does not accept the change. A row whose primary
            // key matches is updated, otherwise a new row is added, and it stays in the Added or
            // Modified state.
            oDatasetEPlanung.LoadDataRow(oRow, false);

            oRow = new object[] { mlTYPE, 2, "", pdKP33_302_GebuehrenBeitraege, pdKP33_102_GebuehrenBeitraege };
            oDatasetEPlanung.LoadDataRow(oRow, false);

            oRow = new object[] { mlTYPE, 3, "", pdKP33_303_Versicherungen, pdKP33_103_Versicherungen };
            oDatasetEPlanung.LoadDataRow(oRow, false);

            oRow = new object[] { mlTYPE, 4, "", pdKP33_304_KFZ_Kosten, pdKP33_104_KFZ_Kosten };
            oDatasetEPlanung.LoadDataRow(oRow, false);

            oRow = new object[] { mlTYPE, 5, "", pdKP33_305_Werbung, pdKP33_105_Werbung };
            oDatasetEPlanung.LoadDataRow(oRow, false);

            oRow = new object[] { mlTYPE, 6, "", pdKP33_306_ReiseKosten, pdKP33_106_ReiseKosten };
            oDatasetEPlanung.LoadDataRow(oRow, false);

            oRow = new object[] { mlTYPE, 7, "", pdKP33_307_EDV_Kosten, pdKP33_107_EDV_Kosten };
            oDatasetEPlanung.LoadDataRow(oRow, false);

            oRow = new object[] { mlTYPE, 8, "", pdKP33_308_Abschreibungen, pdKP33_108_Abschreibungen };
            oDatasetEPlanung.LoadDataRow(oRow, false);

            oRow = new object[] { mlTYPE, 9, "", pdKP33_309_Leasing, pdKP33_109_Leasing };
            oDatasetEPlanung.LoadDataRow(oRow, false);

            oRow = new object[] { mlTYPE, 10, "", pdKP33_310_Instandhaltungen, pdKP33_110_Instandhaltungen };
            oDatasetEPlanung.LoadDataRow(oRow, false);

            oRow = new object[] { mlTYPE, 11, "", pdKP33_311_Porto_Versand, pdKP33_111_Porto_Versand };
            oDatasetEPlanung.LoadDataRow(oRow, false);

            oRow = new object[] { mlTYPE, 12, "", pdKP33_312_TeleKommunikation, pdKP33_112_TeleKommunikation };
            oDatasetEPlanung.LoadDataRow(oRow, false);

            oRow = new object[] { mlTYPE, 13, "", pdKP33_313_BueroMaterial, pdKP33_113_BueroMaterial };
            oDatasetEPlanung.LoadDataRow(oRow, false);

            oRow = new object[] { mlTYPE, 14, "", pdKP33_314_Literatur, pdKP33_114_Literatur };
            oDatasetEPlanung.LoadDataRow(oRow, false);

            oRow = new object[] { mlTYPE, 15, "", pdKP33_315_SonstigeKosten, pdKP33_115_SonstigeKosten };
            oDatasetEPlanung.LoadDataRow(oRow, false);

            oRow = new object[] { mlTYPE, 16, "", pdKP33_316_KontokorrentZinsen, pdKP33_116_KontokorrentZinsen };
            oDatasetEPlanung.LoadDataRow(oRow, false);

            // This is the seventeenth and last row of the block, matching the 17 reads in gLoad.
            oRow = new object[] { mlTYPE, 17, "", pdKP33_317_ForderungsVerluste, pdKP33_117_ForderungsVerluste };
            oDatasetEPlanung.LoadDataRow(oRow, false);
        }

        /// <summary>
        /// The helper reads one row at lRowIndex into two values and advances the index.
        /// </summary>
        private void mReadRow(KaMonDataSet.ErgebnisplanungDataTable oDatasetEPlanung, ref int lRowIndex, ref decimal dValuePlanJahr, ref decimal dValueVJ)
        {
            // The fields are passed by ref, so these writes zero the caller's fields at once. If
            // the table ends before this row, that field pair stays 0 and lRowIndex is left
            // unchanged.
            dValuePlanJahr = 0;
            dValueVJ = 0;

            if (lRowIndex < oDatasetEPlanung.Rows.Count)
            {
                // The row's ControlType and category number are not checked here; the value pair
                // is taken by position alone.
                KaMonDataSet.ErgebnisplanungRow oRow = (KaMonDataSet.ErgebnisplanungRow)oDatasetEPlanung.Rows[lRowIndex];
                // Advancing through the ref parameter lets consecutive calls in gLoad walk the
                // block one row at a time.
                ++lRowIndex;
                dValuePlanJahr = oRow.ValuePlanjahr;
                dValueVJ = oRow.ValueVJ;
            }
        }

        /// <summary>
        /// Liest die Sachkosten aus dem Dataset in die entsprechenden Felder.
        /// </summary>
        /// <param name="oDatasetEPlanung"></param>
        /// <param name="lVersionsNummer"></param>
        public void gLoad(KaMonDataSet.ErgebnisplanungDataTable oDatasetEPlanung, int lVersionsNummer)
        {
            // After the loop, count holds the index of the first row whose ControlType equals
            // mlTYPE, or the row count if none matches. Example: if rows 0 to 4 have other types
            // and row 5 has type 3, count ends at 5.
            int count = 0;
            bool bTypeFound = false;

            foreach (KaMonDataSet.ErgebnisplanungRow oDataRow in oDatasetEPlanung)
            {
                if (oDataRow.ControlType == mlTYPE)
                {
                    bTypeFound = true;
                    // The break keeps count at the first match. Without it, count would run on to
                    // the table length.
                    break;
                }

                count = count + 1;
            }

            // If no row has the type, nothing is read and all 1xx and 3xx fields keep their
            // previous values. Otherwise the 17 rows from count onward are read in category order,
            // which requires the block to be contiguous as gSave writes it. Example: type-3 rows
            // start at index 5 in a 15-row table, so rows 5 to 14 fill categories 1 to 10, and
            // categories 11 to 17 are set to 0 in both years.
            if (bTypeFound)
            {
                /* <3, 1> */
                mReadRow(oDatasetEPlanung, ref count, ref pdKP33_101_RaumKosten, ref pdKP33_301_RaumKosten);

                /* <3, 2> */
                mReadRow(oDatasetEPlanung, ref count, ref pdKP33_102_GebuehrenBeitraege, ref pdKP33_302_GebuehrenBeitraege);

                /* <3, 3> */
                mReadRow(oDatasetEPlanung, ref count, ref pdKP33_103_Versicherungen, ref pdKP33_303_Versicherungen);

                /* <3, 4> */
                mReadRow(oDatasetEPlanung, ref count, ref pdKP33_104_KFZ_Kosten, ref pdKP33_304_KFZ_Kosten);

                /* <3, 5> */
                mReadRow(oDatasetEPlanung, ref count, ref pdKP33_105_Werbung, ref pdKP33_305_Werbung);

                /* <3, 6> */
                mReadRow(oDatasetEPlanung, ref count, ref pdKP33_106_ReiseKosten, ref pdKP33_306_ReiseKosten);

                /* <3, 7> */
                mReadRow(oDatasetEPlanung, ref count, ref pdKP33_107_EDV_Kosten, ref pdKP33_307_EDV_Kosten);

                /* <3, 8> */
                mReadRow(oDatasetEPlanung, ref count, ref pdKP33_108_Abschreibungen, ref pdKP33_308_Abschreibungen);

                /* <3, 9> */
                mReadRow(oDatasetEPlanung, ref count, ref pdKP33_109_Leasing, ref pdKP33_309_Leasing);

                /* <3, 10> */
                mReadRow(oDatasetEPlanung, ref count, ref pdKP33_110_Instandhaltungen, ref pdKP33_310_Instandhaltungen);

                /* <3, 11> */
                mReadRow(oDatasetEPlanung, ref count, ref pdKP33_111_Porto_Versand, ref pdKP33_311_Porto_Versand);

                /* <3, 12> */
                mReadRow(oDatasetEPlanung, ref count, ref pdKP33_112_TeleKommunikation, ref pdKP33_312_TeleKommunikation);

                /* <3, 13> */
                mReadRow(oDatasetEPlanung, ref count, ref pdKP33_113_BueroMaterial, ref pdKP33_313_BueroMaterial);

                /* <3, 14> */
                mReadRow(oDatasetEPlanung, ref count, ref pdKP33_114_Literatur, ref pdKP33_314_Literatur);

                /* <3, 15> */
                mReadRow(oDatasetEPlanung, ref count, ref pdKP33_115_SonstigeKosten, ref pdKP33_315_SonstigeKosten);

                /* <3, 16> */
                mReadRow(oDatasetEPlanung, ref count, ref pdKP33_116_KontokorrentZinsen, ref pdKP33_316_KontokorrentZinsen);

                /* <3, 17> */
                mReadRow(oDatasetEPlanung, ref count, ref pdKP33_117_ForderungsVerluste, ref pdKP33_317_ForderungsVerluste);
            }
        }
    }
}
