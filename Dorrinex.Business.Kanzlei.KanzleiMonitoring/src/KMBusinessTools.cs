/*
 * Builds a display table for firm monitoring from three tables of a DataSet: evaluation groups,
 * evaluation lines and group values. The output has one row per line and one value/unit column
 * pair per group, plus derived rows and optional per-office rows. goCreateAbrechungsTable first
 * adds missing business areas, then calls sortAbrechnungsTable to fix the group order and to
 * collect all-zero groups to hide. It then builds columns and rows through two DataRelations,
 * removes hidden columns and may merge trailing areas into an "other" column. Last,
 * mAddKanzleiRows inserts office rows from the consolidation subtables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Xml.Serialization;


namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
    /// <summary>
    /// Static helpers for the billing and contribution tables. The private helpers share the column
    /// layout that goCreateAbrechungsTable creates: seven fixed columns, then one value/unit pair
    /// per area starting at index 7.
    /// </summary>
    public class KMBusinessTools
    {
        /// <summary>
        /// Sort keys for the area columns. In WerteCompairer only eDB uses its own value (revenue
        /// minus costs), so eRendite sorts by revenue, the same as eErloese. eUmsatzArten skips the
        /// comparer and keeps a list order.
        /// </summary>
        public enum eAbrechnungSortField
        {
            eErloese = 0,
            eDB = 1,
            eUmsatzArten = 2,
            eRendite = 3
        }

        /// <summary>
        /// Builds a key as type number, "!", item number. For example, 3 and 17 give "3!17". The
        /// leading empty string turns the + into string concatenation.
        /// </summary>
        public static string gsGetAngelegenheitenKey(long lAufArtNr, long lAngNr)
        {
            return "" + lAufArtNr + "!" + lAngNr;
        }

        /// <summary>
        /// Parses text written with '.' as thousands separator and ',' as decimal separator. All
        /// dots are removed and the comma becomes a dot, so "1.234,56" becomes "1234.56". The
        /// result matches the text only when oProvider reads '.' as the decimal point. Any
        /// conversion error gives 0.
        /// </summary>
        private static decimal mdConvertToDecimal(string sSource, NumberFormatInfo oProvider)
        {
            decimal result = 0m;
            sSource = sSource.Replace(".", "");
            sSource = sSource.Replace(",", ".");
            try
            {
                result = Convert.ToDecimal(sSource, oProvider);
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// Converts the text as it is with oProvider. Empty or non-numeric text throws inside
        /// Convert and yields 0, so such cells count as zero. It is used for raw cell values from
        /// the values table, while mdConvertToDecimal handles text this class has already
        /// formatted.
        /// </summary>
        private static decimal mdConvertToDecimal2(string sSource, NumberFormatInfo oProvider)
        {
            decimal result = 0m;
            try
            {
                result = Convert.ToDecimal(sSource, oProvider);
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// Exact, case-sensitive linear search. It returns false for an empty list.
        /// </summary>
        private static bool mbColFound(List<string> asColNames, string sColName)
        {
            bool result = false;
            foreach (string sKnownColName in asColNames)
            {
                if (sKnownColName == sColName)
                {
                    result = true;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Makes the group names unique, because each name later becomes a column name in the
        /// output table. The first occurrence keeps its name; later duplicates get the smallest
        /// free suffix. For example, A, A, A become A, A_1, A_2. A null table is left untouched.
        /// </summary>
        private static void mDoppelteNamenLoeschen(DataTable tableGruppenBezeichnung)
        {
            List<string> asUsedNames = new List<string>();
            if (tableGruppenBezeichnung != null)
            {
                foreach (DataRow drGruppe in tableGruppenBezeichnung.Rows)
                {
                    string sGruppenName = drGruppe["Auswertungsgruppen_Bezeichnung"].ToString();
                    // The check runs against every name kept so far, including names that already
                    // carry a suffix.
                    bool bNameUsed = mbColFound(asUsedNames, sGruppenName);
                    if (bNameUsed)
                    {
                        long lSuffix = 0L;
                        // Tries _1, _2, … until a free name is found. That name is written back
                        // into the group row and reserved.
                        while (bNameUsed)
                        {
                            lSuffix++;
                            string sNameWithSuffix = sGruppenName + "_" + lSuffix;
                            bNameUsed = mbColFound(asUsedNames, sNameWithSuffix);
                            if (!bNameUsed)
                            {
                                drGruppe["Auswertungsgruppen_Bezeichnung"] = sNameWithSuffix;
                                asUsedNames.Add(sNameWithSuffix);
                            }
                        }
                    }
                    else
                    {
                        asUsedNames.Add(sGruppenName);
                    }
                }
            }
        }

        /// <summary>
        /// Finds a caption for the "other" column that no existing column caption uses. The order
        /// of tries is "Sonstiges", then "Weitere", then "Sonstiges_2", "Sonstiges_3" and so on.
        /// Area columns keep their name as caption and unit columns have " ", so in practice this
        /// avoids clashes with area names.
        /// </summary>
        private static string msGetNameSonstiges(DataTable oData)
        {
            string sNameSonstiges = "Sonstiges";
            int lCollisionCount = 0;
            bool bNameUsed = true;
            // After any hit the whole column list is scanned again with the new candidate. The
            // loop ends only after a full pass without a match.
            while (bNameUsed)
            {
                bNameUsed = false;
                for (int i = 0; i < oData.Columns.Count; i++)
                {
                    if (oData.Columns[i].Caption == sNameSonstiges)
                    {
                        bNameUsed = true;
                        lCollisionCount++;
                        if (lCollisionCount == 1)
                        {
                            sNameSonstiges = "Weitere";
                        }
                        else
                        {
                            sNameSonstiges = "Sonstiges_" + lCollisionCount;
                        }
                    }
                }
            }
            return sNameSonstiges;
        }

        /// <summary>
        /// Formats with the current culture, because no provider is passed. The integer pattern
        /// applies only when bInt is set and decimals are not requested. For example, 1234.56
        /// becomes "1.235" with German settings and "1.234,56" with two decimals.
        /// </summary>
        private static string msFormatColValue(decimal dValue, bool bInt, bool bMitNachkommaStellen)
        {
            if (bInt && !bMitNachkommaStellen)
            {
                return dValue.ToString("#,##0");
            }
            return dValue.ToString("#,##0.00");
        }

        /// <summary>
        /// Same choice as msFormatColValue, but with one decimal when it is not the integer
        /// pattern. For example, 12.34 becomes "12,3" under German settings.
        /// </summary>
        private static string msFormatColValueProzent(decimal dValue, bool bInt, bool bMitNachkommaStellen)
        {
            if (bInt && !bMitNachkommaStellen)
            {
                return dValue.ToString("#,##0");
            }
            return dValue.ToString("#,##0.0");
        }

        /// <summary>
        /// Always uses one decimal. It is used for the percentage cells of the "in %" row.
        /// </summary>
        private static string msFormatColValue3(decimal dValue)
        {
            return dValue.ToString("#,##0.0");
        }

        /// <summary>
        /// Tells whether any group row has exactly this designation. Convert.ToString turns DBNull
        /// into "", so unnamed groups match only an empty name.
        /// </summary>
        private static bool mbCheckUmsatzBereichName(DataTable oDataTable, string sName)
        {
            bool result = false;
            foreach (DataRow drGruppe in oDataTable.Rows)
            {
                if (Convert.ToString(drGruppe["Auswertungsgruppen_Bezeichnung"]) == sName)
                {
                    result = true;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Maps a display position to a child-row index through the sorted list. For example, with
        /// adWerte holding lArrayIndex 2, 0, 1, position 0 gives child row 2. A null list or a
        /// position past its end gives the position itself. The result is used directly as an index
        /// into a line's child rows.
        /// </summary>
        private static int mlGetSortedIndex(int lPosition, List<WerteEigenschaften> adWerte)
        {
            if (adWerte != null)
            {
                if (lPosition < adWerte.Count)
                {
                    return adWerte[lPosition].lArrayIndex;
                }
                return lPosition;
            }
            return lPosition;
        }

        /// <summary>
        /// A null list means nothing is deleted. Names are compared exactly.
        /// </summary>
        private static bool mbGroupToDelete(string sCaption, List<string> asCaptionsToDelete)
        {
            bool result = false;
            if (asCaptionsToDelete != null)
            {
                foreach (string sCaptionToDelete in asCaptionsToDelete)
                {
                    if (sCaptionToDelete == sCaption)
                    {
                        result = true;
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Removes each listed column together with the column right after it, which is its unit
        /// column. Removal shifts the indices, so the scan stops after each removal and restarts
        /// until a full pass removes nothing. Every listed column must have a column after it.
        /// </summary>
        private static void mDeleteColumns(DataTable oTableDataSet, List<string> asGroupNamesToHide)
        {
            bool bColumnRemoved = false;
            do
            {
                bColumnRemoved = false;
                for (int i = 0; i < oTableDataSet.Columns.Count; i++)
                {
                    if (mbGroupToDelete(oTableDataSet.Columns[i].ColumnName, asGroupNamesToHide))
                    {
                        // The unit column at i+1 is removed first, so index i still points to the
                        // value column.
                        oTableDataSet.Columns.Remove(oTableDataSet.Columns[i + 1]);
                        oTableDataSet.Columns.Remove(oTableDataSet.Columns[i]);
                        bColumnRemoved = true;
                        break;
                    }
                }
            }
            while (bColumnRemoved);
        }

        /// <summary>
        /// Inserts one row per selected office directly below the parent row. Each office uses the
        /// row lSubRowIndex of its subtable. The office lists, the subtables and the asErloesarten
        /// keys must line up index for index. Cells this method reads are set to 0 in the subtable,
        /// so the subtables are changed by the call. dSonstiges returns one "other" sum per office
        /// for later ratio rows.
        /// </summary>
        private static void mAddKanzleiRows(DataTable oOutputDataSet, List<KaMonKonsolidierungSelected> aoKonsolidierungSelected, List<DataTable> adtKonsolidierungSubtables, int lSubRowIndex, int lParentRowIndex, int lParentRowID, NumberFormatInfo oProvider, Dictionary<int, string> asErloesartenMain, Dictionary<int, Dictionary<int, string>> asErloesarten, string sSonstiges, bool bInt, ref List<decimal> dSonstiges, List<decimal> dSonstigesProzent, bool bProzent, string sEinheitToShow, bool bMitNachkommaStellen)
        {
            // One buffer serves all offices. Each office overwrites columns 0–6, every area pair
            // and, when present, the final "other" pair.
            object[] aoRowValues = new object[oOutputDataSet.Columns.Count];
            int lFirstValueCol = 7;
            // The list is rebuilt on every call. Its index follows the office order, and offices
            // with empty subtables add a 0 so the positions stay aligned.
            dSonstiges.Clear();
            int lKanzleiIndex = 0;
            int lInsertedRows = 0;
            foreach (KaMonKonsolidierungSelected oKanzlei in aoKonsolidierungSelected)
            {
                DataTable dtKanzlei = adtKonsolidierungSubtables[lKanzleiIndex];
                if (dtKanzlei.Rows.Count > 0)
                {
                    DataRow drSubtableRow = dtKanzlei.Rows[lSubRowIndex];
                    // The Id is the row count before the insert plus one.
                    aoRowValues[0] = oOutputDataSet.Rows.Count + 1;
                    aoRowValues[1] = lParentRowID;
                    aoRowValues[2] = 0;
                    aoRowValues[3] = 0;
                    aoRowValues[4] = oKanzlei.psKanzleiName;
                    int lColIndex = lFirstValueCol;
                    // The subtable's sum is read from column 5, two before the first value column.
                    // The cell is then set to 0 in the subtable row.
                    decimal dSumme = 0m + mdConvertToDecimal(drSubtableRow.ItemArray[lFirstValueCol - 2].ToString(), oProvider);
                    drSubtableRow[dtKanzlei.Columns[lFirstValueCol - 2].ColumnName] = 0;
                    // The office's unit comes from the last subtable column.
                    string sEinheit = drSubtableRow.ItemArray[dtKanzlei.Columns.Count - 1].ToString();
                    aoRowValues[5] = msFormatColValue(dSumme, bInt, bMitNachkommaStellen);
                    aoRowValues[6] = sEinheit;
                    lColIndex = 7;
                    // The output area columns are filled by matching captions, so an office may
                    // list its areas in a different order. An area the office lacks shows 0.
                    foreach (KeyValuePair<int, string> oErloesArtMain in asErloesartenMain)
                    {
                        if (oErloesArtMain.Value != sSonstiges)
                        {
                            // mdGetRowValue also sets the matched cell to 0, so the leftover sum
                            // below counts only areas not shown. For example, if an office has
                            // Fibu 100, Lohn 50 and a third area 30, and Fibu and Lohn are shown,
                            // "other" becomes 30.
                            decimal rowValue = mdGetRowValue(drSubtableRow, dtKanzlei, oErloesArtMain.Value, asErloesarten[lKanzleiIndex], oProvider);
                            aoRowValues[lColIndex] = (msFormatColValue(rowValue, bInt, bMitNachkommaStellen));
                            aoRowValues[lColIndex + 1] = sEinheit;
                            lColIndex += 2;
                        }
                    }
                    // With an empty name there is no "other" pair. Nothing is written here, and
                    // offices that have rows add no entry to dSonstiges.
                    if (sSonstiges.Length > 0)
                    {
                        // For amount rows, "other" is the sum of the office's remaining value
                        // cells from index lFirstValueCol onward, stepping over the unit columns.
                        // Each sum is also returned in dSonstiges for the later ratio rows.
                        if (!bProzent)
                        {
                            lColIndex = lFirstValueCol;
                            decimal dSonstigesSumme = 0m;
                            while (lColIndex < dtKanzlei.Columns.Count)
                            {
                                dSonstigesSumme += mdConvertToDecimal(drSubtableRow.ItemArray[lColIndex].ToString(), oProvider);
                                if (lColIndex + 1 < dtKanzlei.Columns.Count)
                                {
                                    sEinheit = drSubtableRow.ItemArray[lColIndex + 1].ToString();
                                }
                                lColIndex += 2;
                            }
                            dSonstiges.Add(dSonstigesSumme);
                            aoRowValues[aoRowValues.Length - 2] = msFormatColValue(dSonstigesSumme, bInt, bMitNachkommaStellen);
                            aoRowValues[aoRowValues.Length - 1] = sEinheit;
                        }
                        else
                        {
                            // For ratio rows the office value comes precomputed from
                            // dSonstigesProzent at this office's index. "%" uses one decimal;
                            // other units use two.
                            if (sEinheitToShow == "%")
                            {
                                aoRowValues[aoRowValues.Length - 2] = msFormatColValueProzent(dSonstigesProzent[lKanzleiIndex], bInt: false, bMitNachkommaStellen);
                            }
                            else
                            {
                                aoRowValues[aoRowValues.Length - 2] = msFormatColValue(dSonstigesProzent[lKanzleiIndex], bInt: false, bMitNachkommaStellen);
                            }
                            aoRowValues[aoRowValues.Length - 1] = sEinheitToShow;
                        }
                    }
                    DataRow drOutputRow = oOutputDataSet.NewRow();
                    for (int i = 0; i < drOutputRow.ItemArray.Length; i++)
                    {
                        drOutputRow[i] = aoRowValues[i];
                    }
                    // The row goes to parent + 1 + rows already inserted, so offices keep their
                    // list order under the parent. For example, with the parent at 3, the first
                    // office lands at 4 and the second at 5.
                    oOutputDataSet.Rows.InsertAt(drOutputRow, lParentRowIndex + 1 + lInsertedRows);
                    lInsertedRows++;
                }
                else
                {
                    dSonstiges.Add(0m);
                }
                lKanzleiIndex++;
            }
        }

        /// <summary>
        /// Maps the column index to the caption for every second column from index 7, which are the
        /// value columns. For example, {7: "Fibu", 9: "Lohn"}.
        /// </summary>
        private static Dictionary<int, string> masGetErloesArten(DataTable oTableDataSet)
        {
            Dictionary<int, string> asErloesArten = new Dictionary<int, string>();
            for (int i = 7; i < oTableDataSet.Columns.Count; i += 2)
            {
                asErloesArten.Add(i, oTableDataSet.Columns[i].Caption);
            }
            return asErloesArten;
        }

        /// <summary>
        /// Reads the first column whose caption equals the area and parses it with
        /// mdConvertToDecimal. It then sets that cell to 0 so the caller's leftover sum leaves it
        /// out. No match returns 0. If writing the 0 fails, the parsed value is still returned.
        /// </summary>
        private static decimal mdGetRowValue(DataRow oRow, DataTable dtKanzTable, string sErloesArt, Dictionary<int, string> asErloesarten, NumberFormatInfo oProvider)
        {
            decimal result = 0m;
            foreach (KeyValuePair<int, string> oErloesArt in asErloesarten)
            {
                if (oErloesArt.Value != sErloesArt)
                {
                    continue;
                }
                try
                {
                    result = mdConvertToDecimal(oRow.ItemArray[oErloesArt.Key].ToString(), oProvider);
                    oRow[dtKanzTable.Columns[oErloesArt.Key].ColumnName] = 0;
                }
                catch (Exception)
                {
                }
                break;
            }
            return result;
        }

        /// <summary>
        /// Returns a separate list with the same values. Later changes to the source list then do
        /// not affect the stored row sums.
        /// </summary>
        private static List<decimal> copyList(List<decimal> src)
        {
            List<decimal> adCopy = new List<decimal>();
            foreach (decimal dValue in src)
            {
                adCopy.Add(dValue);
            }
            return adCopy;
        }

        /// <summary>
        /// Returns the position of the first column with exactly this name, or -1 if there is none.
        /// </summary>
        private static int getColIndex(DataTable table, string colName)
        {
            int result = -1;
            for (int i = 0; i < table.Columns.Count; i++)
            {
                if (table.Columns[i].ColumnName == colName)
                {
                    result = i;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Fixes the display order of the groups. It builds one WerteEigenschaften per group and
        /// sorts them, either by a name list or with WerteCompairer. It then rewrites the Id and
        /// name of each group row so that row p holds the group at sorted position p. Groups with
        /// only zero values are collected for hiding. It returns early, with adWerte empty, when
        /// the revenue line or the values table is missing.
        /// </summary>
        private static void sortAbrechnungsTable(KaMonStdSatzCalcBO oBO, bool bAuftraege_Abrechnung, DataTable tableGruppenBezeichnung, DataTable tableAWZeile, DataTable tableGruppenWerte, List<WerteEigenschaften> adWerte, bool bHideColsWithZeroValues, NumberFormatInfo oProvider, List<int> alGroupIDsToDelete, List<string> asGroupNamesToHide, List<AuftragsArtAuswahl> auftragsArtenDetails, eAbrechnungSortField eSortMode, List<string> sortedUmsatzArten, ref int maxColumnsDetails)
        {
            // This is the caller's own list. When sortedUmsatzArten has entries, the caller's list
            // is cleared and refilled with numbers 0, 1, 2, … and those names, and sorting by
            // names is forced.
            List<AuftragsArtAuswahl> aoAuftragsArten = auftragsArtenDetails;
            if (sortedUmsatzArten != null && sortedUmsatzArten.Count > 0)
            {
                eSortMode = eAbrechnungSortField.eUmsatzArten;
                aoAuftragsArten.Clear();
                long lArtNr = 0L;
                foreach (string sUmsatzArt in sortedUmsatzArten)
                {
                    aoAuftragsArten.Add(new AuftragsArtAuswahl(lArtNr, sUmsatzArt));
                    lArtNr++;
                }
            }
            DataRow drErloese = null;
            DataRow drAuslagenSoll = null;
            DataRow drAuslagenIst = null;
            DataRow drKosten = null;
            // Finds the lines by their exact text. The billing mode needs revenue and the two
            // expense lines; the other mode needs revenue including §16 and costs. If a text
            // appears twice, the later row wins.
            foreach (DataRow drAWZeile in tableAWZeile.Rows)
            {
                if (bAuftraege_Abrechnung)
                {
                    if (drAWZeile["Text"].ToString() == "Fakturierte Erlöse")
                    {
                        drErloese = drAWZeile;
                    }
                    if (drAWZeile["Text"].ToString() == "zzgl. Auslagen §16 (Soll)")
                    {
                         drAuslagenSoll = drAWZeile;
                    }
                    if (drAWZeile["Text"].ToString() == "abzgl. Auslagen §16 (Ist)")
                    {
                         drAuslagenIst = drAWZeile;
                    }
                }
                else
                {
                    if (drAWZeile["Text"].ToString() == "Fakturierte Erlöse incl. §16")
                    {
                        drErloese = drAWZeile;
                    }
                    if (drAWZeile["Text"].ToString() == "Erfasste Kosten")
                    {
                         drKosten = drAWZeile;
                    }
                }
            }
            if (drErloese == null || tableGruppenWerte == null)
            {
                return;
            }
            int lErloeseZeilenID = -1;
            int lAuslagenSollZeilenID = -1;
            int lAuslagenIstZeilenID = -1;
            int lKostenZeilenID = -1;
            if (drErloese != null)
            {
                lErloeseZeilenID = Convert.ToInt32(drErloese["Id"].ToString());
            }
            if (drAuslagenSoll != null)
            {
                lAuslagenSollZeilenID = Convert.ToInt32(drAuslagenSoll["Id"].ToString());
            }
            if (drAuslagenIst != null)
            {
                lAuslagenIstZeilenID = Convert.ToInt32(drAuslagenIst["Id"].ToString());
            }
            if (drKosten != null)
            {
                lKostenZeilenID = Convert.ToInt32(drKosten["Id"].ToString());
            }
            // Maps a group Id as text to its position in adWerte. A missing key throws
            // KeyNotFoundException, which is caught and turned into -1, meaning the group is new.
            Dictionary<string, int> alIndexByGruppenID = new Dictionary<string, int>();
            foreach (DataRow drGruppenWert in tableGruppenWerte.Rows)
            {
                WerteEigenschaften oGruppenWerte = null;
                int lWertGruppenID = Convert.ToInt32(drGruppenWert["gruppenId"].ToString());
                int lWerteIndex;
                try
                {
                    lWerteIndex = alIndexByGruppenID[lWertGruppenID.ToString()];
                }
                catch
                {
                    lWerteIndex = -1;
                }
                if (lWerteIndex < 0)
                {
                    // lArrayIndex stores the order in which each group first appears in the values
                    // table. After sorting it still tells mlGetSortedIndex which child row belongs
                    // to the group.
                    oGruppenWerte = new WerteEigenschaften
                    {
                        lArrayIndex = adWerte.Count,
                        lGruppenID = lWertGruppenID
                    };
                    adWerte.Add(oGruppenWerte);
                    alIndexByGruppenID.Add(lWertGruppenID.ToString(), oGruppenWerte.lArrayIndex);
                }
                else
                {
                    oGruppenWerte = adWerte[lWerteIndex];
                }
                // Each value row fills only the field of its own line, and values of other lines
                // are ignored. A later row for the same group and line overwrites the earlier one.
                int lZeilenID = Convert.ToInt32(drGruppenWert["zeilenId"].ToString());
                decimal dGruppenWert = mdConvertToDecimal2(drGruppenWert["Auswertungsgruppen_Wert"].ToString(), oProvider);
                if (lZeilenID == lErloeseZeilenID)
                {
                    oGruppenWerte.dWertErloese = dGruppenWert;
                }
                if (lZeilenID == lAuslagenSollZeilenID)
                {
                    oGruppenWerte.dWertAuslagenSoll = dGruppenWert;
                }
                if (lZeilenID == lAuslagenIstZeilenID)
                {
                    oGruppenWerte.dWertAuslagenIst = dGruppenWert;
                }
                if (lZeilenID == lKostenZeilenID)
                {
                    oGruppenWerte.dWertKosten = dGruppenWert;
                }
            }
            // Name-list mode moves the adWerte entries of each listed name to the front, in list
            // order, and keeps the rest in their current order. Only the first group row with that
            // name counts. For example, list [Lohn, Fibu] with groups Fibu=1, Lohn=2, Steuern=3 in
            // order 1,2,3 gives 2,1,3.
            if (eSortMode == eAbrechnungSortField.eUmsatzArten)
            {
                bool bSortedByList = false;
                if (aoAuftragsArten != null && aoAuftragsArten.Count > 0)
                {
                    bSortedByList = true;
                    // In this mode the number of listed names replaces the caller's limit on shown
                    // areas.
                    maxColumnsDetails = aoAuftragsArten.Count;
                    int lIdColIndex = getColIndex(tableGruppenBezeichnung, "Id");
                    int lBezeichnungColIndex = getColIndex(tableGruppenBezeichnung, "Auswertungsgruppen_Bezeichnung");
                    List<WerteEigenschaften> aoSortedWerte = new List<WerteEigenschaften>();
                    foreach (AuftragsArtAuswahl oAuftragsArt in aoAuftragsArten)
                    {
                        foreach (DataRow drListedGruppe in tableGruppenBezeichnung.Rows)
                        {
                            if (drListedGruppe.ItemArray[lBezeichnungColIndex].ToString() != oAuftragsArt.Name)
                            {
                                continue;
                            }
                            int lListGruppenID = Convert.ToInt32(drListedGruppe.ItemArray[lIdColIndex]);
                            bool bMoved = true;
                            // After RemoveAt(i) the next entry slides into i and is skipped by the
                            // for loop. The while therefore repeats until a pass moves nothing.
                            while (bMoved)
                            {
                                bMoved = false;
                                for (int i = 0; i < adWerte.Count; i++)
                                {
                                    WerteEigenschaften oWerteToMove = adWerte[i];
                                    if (oWerteToMove.lGruppenID == lListGruppenID)
                                    {
                                        aoSortedWerte.Add(oWerteToMove);
                                        adWerte.RemoveAt(i);
                                        bMoved = true;
                                    }
                                }
                            }
                            break;
                        }
                    }
                    for (int j = 0; j < adWerte.Count; j++)
                    {
                        aoSortedWerte.Add(adWerte[j]);
                    }
                    adWerte.Clear();
                    for (int k = 0; k < aoSortedWerte.Count; k++)
                    {
                        adWerte.Add(aoSortedWerte[k]);
                    }
                }
                // Without a list the mode stays eUmsatzArten. adWerte then keeps its
                // first-appearance order and the comparer below is not used.
                if (!bSortedByList)
                {
                    eSortMode = eAbrechnungSortField.eUmsatzArten;
                }
            }
            if (eSortMode != eAbrechnungSortField.eUmsatzArten)
            {
                // The comparer sorts in descending order, so the largest revenue or contribution
                // comes first.
                adWerte.Sort(new WerteCompairer(eSortMode));
            }
            int lMaxGruppenID = 1;
            List<GruppenEigenschaften> aoGruppen = new List<GruppenEigenschaften>();
            foreach (DataRow drGruppe in tableGruppenBezeichnung.Rows)
            {
                GruppenEigenschaften oGruppe = new GruppenEigenschaften();
                oGruppe.plID = Convert.ToInt32(drGruppe["Id"].ToString());
                oGruppe.psName = drGruppe["Auswertungsgruppen_Bezeichnung"].ToString();
                aoGruppen.Add(oGruppe);
                if (lMaxGruppenID < oGruppe.plID)
                {
                    lMaxGruppenID = oGruppe.plID;
                }
                // A group is hidden only when the flag is set and revenue, both expense values,
                // costs and the plan value from oBO are all zero. Without oBO the plan value
                // counts as zero.
                foreach (WerteEigenschaften oWerteOfGruppe in adWerte)
                {
                    if (oWerteOfGruppe.lGruppenID == oGruppe.plID)
                    {
                        decimal dPlanwert = decimal.Zero;
                        if (oBO != null)
                        {
                            bool pbIstEigen = true;
                            dPlanwert = oBO.gdGetPlanwertUmsatzBereich(drGruppe["Auswertungsgruppen_Bezeichnung"].ToString(), ref pbIstEigen);
                        }
                        if (bHideColsWithZeroValues && oWerteOfGruppe.dWertErloese == decimal.Zero && oWerteOfGruppe.dWertAuslagenSoll == decimal.Zero && oWerteOfGruppe.dWertAuslagenIst == decimal.Zero && oWerteOfGruppe.dWertKosten == decimal.Zero && dPlanwert == decimal.Zero)
                        {
                            alGroupIDsToDelete.Add(oWerteOfGruppe.lGruppenID);
                            asGroupNamesToHide.Add(oGruppe.psName);
                            oGruppe.pbShow = false;
                        }
                        break;
                    }
                }
            }
            // Moves every Id above the current maximum first. The rewrite below then never gives a
            // row an Id that another row still holds at that moment. For example, Ids 1,2,3 first
            // become 4,5,6 and are then rewritten as 2,3,1.
            int lTempID = lMaxGruppenID + 1;
            foreach (DataRow drGruppeToRenumber in tableGruppenBezeichnung.Rows)
            {
                drGruppeToRenumber["Id"] = lTempID;
                lTempID++;
            }
            // Outside name-list mode the caller's list is cleared here and refilled below with the
            // first four names in the new order.
            if (eSortMode != eAbrechnungSortField.eUmsatzArten && sortedUmsatzArten != null)
            {
                sortedUmsatzArten.Clear();
            }
            int lPosition = 0;
            foreach (DataRow drSortedGruppe in tableGruppenBezeichnung.Rows)
            {
                // This needs one adWerte entry per group row. The name is looked up by Id in the
                // snapshot taken before the rows were rewritten.
                int lSortedGruppenID = Convert.ToInt32(adWerte[lPosition].lGruppenID);
                string sSortedGruppenName = "";
                foreach (GruppenEigenschaften oGruppenEintrag in aoGruppen)
                {
                    if (oGruppenEintrag.plID == lSortedGruppenID)
                    {
                        sSortedGruppenName = oGruppenEintrag.psName;
                        break;
                    }
                }
                drSortedGruppe["Id"] = lSortedGruppenID;
                drSortedGruppe["Auswertungsgruppen_Bezeichnung"] = sSortedGruppenName;
                if (eSortMode != eAbrechnungSortField.eUmsatzArten && sortedUmsatzArten != null && lPosition < 4)
                {
                    sortedUmsatzArten.Add(sSortedGruppenName);
                }
                lPosition++;
            }
        }

        /// <summary>
        /// Overload without a list of order types: sorts by revenue and returns no name list.
        /// </summary>
        public static DataTable goCreateAbrechungsTable(DataSet ds, KaMonStdSatzCalcBO oBO, string sTablePrefix, bool bSetSonstiges, bool bAuftraege_Abrechnung, List<KaMonKonsolidierungSelected> aoKonsolidierungSelected, List<DataTable> adtKonsolidierungSubtables, NumberFormatInfo oProvider, bool bNurSummenAusgeben, bool bHideColsWithZeroValues, ref string sErloesArtSonstiges, ref string sZwischensummeRowID, ref string sDeckunsbeitragRowID, ref decimal dSummeErloeseGesamt, ref decimal dSummeKosten, ref decimal dSummeStundenVerrechenbar, bool bMitNachkommaStellen)
        {
            return goCreateAbrechungsTable(ds, oBO, sTablePrefix, bSetSonstiges, bAuftraege_Abrechnung, aoKonsolidierungSelected, adtKonsolidierungSubtables, oProvider, bNurSummenAusgeben, bHideColsWithZeroValues, ref sErloesArtSonstiges, ref sZwischensummeRowID, ref sDeckunsbeitragRowID, ref dSummeErloeseGesamt, ref dSummeKosten, ref dSummeStundenVerrechenbar, bMitNachkommaStellen, null, eAbrechnungSortField.eErloese, null);
        }

        /// <summary>
        /// Builds the output table, which holds formatted strings only. The ref parameters return
        /// the "other" column name, the Ids of the potential or contribution row, and the totals of
        /// rows 0, 1 and 4. It adds relations named "Gruppe" and "Zeile" to ds, so the DataSet must
        /// not already have relations with those names.
        /// </summary>
        public static DataTable goCreateAbrechungsTable(DataSet ds, KaMonStdSatzCalcBO oBO, string sTablePrefix, bool bSetSonstiges, bool bAuftraege_Abrechnung, List<KaMonKonsolidierungSelected> aoKonsolidierungSelected, List<DataTable> adtKonsolidierungSubtables, NumberFormatInfo oProvider, bool bNurSummenAusgeben, bool bHideColsWithZeroValues, ref string sErloesArtSonstiges, ref string sZwischensummeRowID, ref string sDeckunsbeitragRowID, ref decimal dSummeErloeseGesamt, ref decimal dSummeKosten, ref decimal dSummeStundenVerrechenbar, bool bMitNachkommaStellen, List<AuftragsArtAuswahl> auftragsArtenDetails, eAbrechnungSortField eSortMode, List<string> sortedUmsatzArten)
        {
            // Number of areas shown before the rest is merged into "other". In name-list mode
            // sortAbrechnungsTable replaces it with the number of listed names.
            int lMaxUmsatzbereiche = 4;
            decimal[] adErloese = null;
            decimal[] adStunden = null;
            string sGruppeRelationName = "Gruppe";
            string sZeileRelationName = "Zeile";
            string sEinheit = "€";
            string sPartialName = "";
            List<int> alGroupIDsToDelete = new List<int>();
            List<string> asGroupNamesToHide = new List<string>();
            // The tables are found by prefix plus a fixed name. The indexer returns null for a
            // missing table.
            DataTable dtGruppenBezeichnung = ds.Tables[sTablePrefix + "Auswertungsgruppenbezeichnung"];
            DataTable dtAWZeile = ds.Tables[sTablePrefix + "Auswertungszeile"];
            DataTable dtGruppenWerte = ds.Tables[sTablePrefix + "Auswertungsgruppenwerte"];
            DataTable dtOutput = new DataTable("tmp");
            // Columns 0–6 are fixed and the area pairs start at index 7. masGetErloesArten and
            // mAddKanzleiRows rely on that layout.
            dtOutput.Columns.Add("Id");
            dtOutput.Columns.Add("parentId");
            dtOutput.Columns.Add("gruppenId");
            dtOutput.Columns.Add("zeilenId");
            dtOutput.Columns.Add("Text");
            dtOutput.Columns.Add("Summe", typeof(string));
            DataColumn dcEinheit = dtOutput.Columns.Add("Einheit");
            dcEinheit.Caption = " ";
            // Every expected business area must appear as a group. The list comes from oBO's
            // configuration or from the six default names, and missing ones are added with zero
            // values.
            if (oBO != null)
            {
                List<string> asFehlendeUmsatzBereiche = new List<string>();
                if (!oBO.poVJVergleichValuesUmsatz.pbUmsatzItemsUseDefault)
                {
                    for (int i = 0; i < oBO.poVJVergleichValuesUmsatz.plUmsatzItemsCount; i++)
                    {
                        string psName = oBO.poVJVergleichValuesUmsatz.paoUmsatzBereiche[i].psName;
                        if (!mbCheckUmsatzBereichName(dtGruppenBezeichnung, psName))
                        {
                            asFehlendeUmsatzBereiche.Add(psName);
                        }
                    }
                }
                else
                {
                    if (!mbCheckUmsatzBereichName(dtGruppenBezeichnung, "Fibu"))
                    {
                        asFehlendeUmsatzBereiche.Add("Fibu");
                    }
                    if (!mbCheckUmsatzBereichName(dtGruppenBezeichnung, "Lohn"))
                    {
                        asFehlendeUmsatzBereiche.Add("Lohn");
                    }
                    if (!mbCheckUmsatzBereichName(dtGruppenBezeichnung, "Abschlüsse"))
                    {
                        asFehlendeUmsatzBereiche.Add("Abschlüsse");
                    }
                    if (!mbCheckUmsatzBereichName(dtGruppenBezeichnung, "Steuern"))
                    {
                        asFehlendeUmsatzBereiche.Add("Steuern");
                    }
                    if (!mbCheckUmsatzBereichName(dtGruppenBezeichnung, "Beratung"))
                    {
                        asFehlendeUmsatzBereiche.Add("Beratung");
                    }
                    if (!mbCheckUmsatzBereichName(dtGruppenBezeichnung, "WP-Tätigkeit"))
                    {
                        asFehlendeUmsatzBereiche.Add("WP-Tätigkeit");
                    }
                }
                // Each missing area gets the next group Id and one value row per line, with value
                // 0 and unit "€". For example, with a highest group Id of 12 and three lines, area
                // 13 gets three value rows. The positions assume Id and name in the group table,
                // and Id, -1, gruppenId, zeilenId, value and unit in the values table.
                if (asFehlendeUmsatzBereiche.Count > 0)
                {
                    long lMaxGruppenID = 0L;
                    foreach (DataRow drExistingGruppe in dtGruppenBezeichnung.Rows)
                    {
                        long lGruppenID = Convert.ToInt32(drExistingGruppe["Id"]);
                        if (lGruppenID > lMaxGruppenID)
                        {
                            lMaxGruppenID = lGruppenID;
                        }
                    }
                    long lMaxWertID = 0L;
                    foreach (DataRow drGruppenWert in dtGruppenWerte.Rows)
                    {
                        long lWertID = Convert.ToInt32(drGruppenWert["Id"]);
                        if (lWertID > lMaxWertID)
                        {
                            lMaxWertID = lWertID;
                        }
                    }
                    List<long> alZeilenIDs = new List<long>();
                    foreach (DataRow drZeile in dtAWZeile.Rows)
                    {
                        long lAWZeilenID = Convert.ToInt32(drZeile["Id"]);
                        alZeilenIDs.Add(lAWZeilenID);
                    }
                    foreach (string sNeuerBereich in asFehlendeUmsatzBereiche)
                    {
                        lMaxGruppenID++;
                        object[] aoNeueGruppe = new object[dtGruppenBezeichnung.Columns.Count];
                        aoNeueGruppe[0] = lMaxGruppenID;
                        aoNeueGruppe[1] = sNeuerBereich;
                        dtGruppenBezeichnung.LoadDataRow(aoNeueGruppe, fAcceptChanges: false);
                        foreach (long lZeilenID in alZeilenIDs)
                        {
                            lMaxWertID++;
                            object[] aoNeuerWert = new object[dtGruppenWerte.Columns.Count];
                            aoNeuerWert[0] = lMaxWertID;
                            aoNeuerWert[1] = -1;
                            aoNeuerWert[2] = lMaxGruppenID;
                            aoNeuerWert[3] = lZeilenID;
                            aoNeuerWert[4] = 0;
                            aoNeuerWert[5] = "€";
                            dtGruppenWerte.LoadDataRow(aoNeuerWert, fAcceptChanges: false);
                        }
                    }
                }
            }
            List<WerteEigenschaften> aoWerte = new List<WerteEigenschaften>();
            // Must run before the columns are built: it reorders the group rows, fills aoWerte in
            // display order, and collects the groups to hide when all their values are zero.
            sortAbrechnungsTable(oBO, bAuftraege_Abrechnung, dtGruppenBezeichnung, dtAWZeile, dtGruppenWerte, aoWerte, bHideColsWithZeroValues, oProvider, alGroupIDsToDelete, asGroupNamesToHide, auftragsArtenDetails, eSortMode, sortedUmsatzArten, ref lMaxUmsatzbereiche);
            // Runs after sorting and before the names become column names, since duplicate column
            // names cannot be added.
            mDoppelteNamenLoeschen(dtGruppenBezeichnung);
            // The names to hide are rebuilt from the Ids, because renaming duplicates may have
            // changed names collected during sorting.
            if (alGroupIDsToDelete.Count > 0)
            {
                asGroupNamesToHide.Clear();
                foreach (DataRow rowHide in dtGruppenBezeichnung.Rows)
                {
                    if (alGroupIDsToDelete.Contains(Convert.ToInt32(rowHide["Id"].ToString())))
                    {
                        asGroupNamesToHide.Add(rowHide["Auswertungsgruppen_Bezeichnung"].ToString());
                    }
                }
            }
            int lSonstigesColPairs = 1;
            int lUnbenannteGruppen = 0;
            if (dtGruppenBezeichnung != null && dtGruppenWerte != null)
            {
                // Both relations create constraints by default. Every gruppenId and zeilenId in
                // the values table therefore needs a parent row, or adding the relation fails.
                DataRelation oRelationGruppe = new DataRelation(sGruppeRelationName, dtGruppenBezeichnung.Columns["Id"], dtGruppenWerte.Columns["gruppenId"]);
                DataRelation oRelationZeile = new DataRelation(sZeileRelationName, dtAWZeile.Columns["Id"], dtGruppenWerte.Columns["zeilenId"]);
                ds.Relations.Add(oRelationGruppe);
                ds.Relations.Add(oRelationZeile);
                foreach (DataRow drGruppe in dtGruppenBezeichnung.Rows)
                {
                    string sGruppenName = drGruppe["Auswertungsgruppen_Bezeichnung"].ToString();
                    // Unnamed groups are called "AW-Gruppe 1", "AW-Gruppe 2", … in row order.
                    if (sGruppenName.Length == 0)
                    {
                        lUnbenannteGruppen++;
                        sGruppenName = "AW-Gruppe " + lUnbenannteGruppen;
                        drGruppe["Auswertungsgruppen_Bezeichnung"] = sGruppenName;
                    }
                    dtOutput.Columns.Add(sGruppenName);
                    dtOutput.Columns[sGruppenName].DataType = typeof(string);
                    DataColumn dcGruppeEinheit = dtOutput.Columns.Add("Einheit_" + sGruppenName);
                    dcGruppeEinheit.Caption = " ";
                }
                // Chosen after all area columns exist, so the "other" name cannot clash with an
                // area.
                sPartialName = msGetNameSonstiges(dtOutput);
                sErloesArtSonstiges = sPartialName;
                dtOutput.Columns.Add(sErloesArtSonstiges);
                dtOutput.Columns[sErloesArtSonstiges].DataType = typeof(string);
                DataColumn dcSonstigesEinheit = dtOutput.Columns.Add("Einheit_" + sErloesArtSonstiges);
                dcSonstigesEinheit.Caption = " ";
                // One instance serves the single difference row of either mode: the potential in
                // billing mode, the contribution margin otherwise.
                KaMonAbrDiff oAbrDiff = new KaMonAbrDiff();
                // These 20-slot arrays are placeholders. They are replaced by rows of full width
                // when row 0 is processed.
                object[] aoErloeseRow = new object[20];
                decimal[] adErloeseRow = new decimal[20];
                object[] aoErloeseText = new object[20];
                int lOutputRowIndex = 0;
                foreach (DataRow drAWZeile in dtAWZeile.Rows)
                {
                    decimal dZeilenSumme = 0m;
                    // Each line must have one child per group, because the child rows are indexed
                    // through mlGetSortedIndex.
                    DataRow[] childRows = drAWZeile.GetChildRows(oRelationZeile);
                    // Rows are sized without the trailing "other" pair (lSonstigesColPairs = 1
                    // pair = 2 columns). LoadDataRow leaves those cells empty until the merge step
                    // fills them.
                    object[] aoRowValues = new object[dtOutput.Columns.Count - 2 * lSonstigesColPairs];
                    decimal[] adRowValues = new decimal[dtOutput.Columns.Count - 2 * lSonstigesColPairs];
                    // adErloese collects the revenue row and adStunden the hours row per column, as
                    // raw decimals. They are used when merging into "other" to avoid parsing
                    // formatted strings.
                    if (adErloese == null)
                    {
                        adErloese = new decimal[dtOutput.Columns.Count - 2 * lSonstigesColPairs];
                        for (int j = 0; j < adErloese.Length; j++)
                        {
                            adErloese[j] = decimal.Zero;
                        }
                    }
                    if (adStunden == null)
                    {
                        adStunden = new decimal[dtOutput.Columns.Count - 2 * lSonstigesColPairs];
                        for (int k = 0; k < adStunden.Length; k++)
                        {
                            adStunden[k] = decimal.Zero;
                        }
                    }
                    aoRowValues[0] = lOutputRowIndex;
                    aoRowValues[1] = -1;
                    aoRowValues[2] = 0;
                    aoRowValues[3] = 0;
                    aoRowValues[4] = drAWZeile["Text"];
                    // Display position l is mapped through aoWerte to the child row of the group at
                    // that sorted position. If aoWerte is shorter, the position itself is used.
                    for (int l = 0; l < dtGruppenBezeichnung.Rows.Count; l++)
                    {
                        int lChildIndex = mlGetSortedIndex(l, aoWerte);
                        // Column 4 of a child row holds the value and column 5 holds the unit.
                        decimal dBereichWert = mdConvertToDecimal2(childRows[lChildIndex][4].ToString(), oProvider);
                        sEinheit = Convert.ToString(childRows[lChildIndex][5]);
                        aoRowValues[7 + 2 * l] = (msFormatColValue(dBereichWert, bInt: true, bMitNachkommaStellen));
                        adRowValues[7 + 2 * l] = dBereichWert;
                        // lOutputRowIndex counts output rows, including the derived rows inserted
                        // below. Output row 4 is billable hours in both modes, so its unit is shown
                        // as "Std.".
                        aoRowValues[7 + 2 * l + 1] = ((lOutputRowIndex != 4) ? sEinheit : "Std.");
                        dZeilenSumme += dBereichWert;
                    }
                    aoRowValues[5] = msFormatColValue(dZeilenSumme, bInt: true, bMitNachkommaStellen);
                    // The totals are taken by position: row 0 counts as revenue and row 1 as
                    // costs, whatever their texts are.
                    if (lOutputRowIndex == 0)
                    {
                        dSummeErloeseGesamt = dZeilenSumme;
                    }
                    if (lOutputRowIndex == 1)
                    {
                        dSummeKosten = dZeilenSumme;
                    }
                    adRowValues[5] = dZeilenSumme;
                    if (lOutputRowIndex == 4)
                    {
                        dSummeStundenVerrechenbar = dZeilenSumme;
                        aoRowValues[6] = "Std.";
                    }
                    else
                    {
                        aoRowValues[6] = sEinheit;
                    }
                    dtOutput.LoadDataRow(aoRowValues, fAcceptChanges: false);
                    if (bAuftraege_Abrechnung)
                    {
                        // Keeps the unformatted revenue per column in adErloeseRow so the hourly
                        // rate row can divide by it later.
                        if (lOutputRowIndex == 0)
                        {
                            // Runs only once, for row 0, so adErloese holds the revenue row. This
                            // includes index 5, the total.
                            for (int m = 0; m < adErloese.Length; m++)
                            {
                                adErloese[m] += adRowValues[m];
                            }
                            decimal dErloeseSumme = 0m;
                            aoErloeseRow = new object[dtOutput.Columns.Count - 2 * lSonstigesColPairs];
                            adErloeseRow = new decimal[dtOutput.Columns.Count - 2 * lSonstigesColPairs];
                            aoErloeseRow[0] = lOutputRowIndex;
                            aoErloeseRow[1] = -1;
                            aoErloeseRow[2] = 0;
                            aoErloeseRow[3] = 0;
                            aoErloeseRow[4] = "";
                            for (int n = 0; n < dtGruppenBezeichnung.Rows.Count; n++)
                            {
                                int lErloeseChildIndex = mlGetSortedIndex(n, aoWerte);
                                decimal dErloeseWert = mdConvertToDecimal2(childRows[lErloeseChildIndex][4].ToString(), oProvider);
                                sEinheit = Convert.ToString(childRows[lErloeseChildIndex][5]);
                                aoErloeseRow[7 + 2 * n] = (msFormatColValue(dErloeseWert, bInt: true, bMitNachkommaStellen));
                                adErloeseRow[7 + 2 * n] = dErloeseWert;
                                aoErloeseRow[7 + 2 * n + 1] = sEinheit;
                                dErloeseSumme += dErloeseWert;
                            }
                            aoErloeseRow[5] = msFormatColValue(dErloeseSumme, bInt: true, bMitNachkommaStellen);
                            // The revenue total at index 5 later becomes the numerator for the
                            // total column of the hourly-rate row.
                            adErloeseRow[5] = dErloeseSumme;
                            aoErloeseRow[6] = sEinheit;
                        }
                        // Potential = row 1 minus row 2, column by column. It is inserted as row
                        // 3, and lOutputRowIndex is advanced so the next source line lands at index
                        // 4.
                        if (lOutputRowIndex == 2)
                        {
                            oAbrDiff.gAdd(dtOutput.Rows[1], dtOutput.Columns.Count - 2 * lSonstigesColPairs);
                            oAbrDiff.gSub(dtOutput.Rows[2], dtOutput.Columns.Count - 2 * lSonstigesColPairs);
                            dZeilenSumme = decimal.Zero;
                            aoRowValues = new object[dtOutput.Columns.Count - 2 * lSonstigesColPairs];
                            aoRowValues[0] = lOutputRowIndex + 1;
                            aoRowValues[1] = -1;
                            aoRowValues[2] = 0;
                            aoRowValues[3] = 0;
                            aoRowValues[4] = "Potenzial bei Auslagen 100%";
                            for (int lPotenzialBereich = 0; lPotenzialBereich < dtGruppenBezeichnung.Rows.Count; lPotenzialBereich++)
                            {
                                decimal dPotenzialWert = oAbrDiff.gdGetDiffValue(7 + 2 * lPotenzialBereich);
                                aoRowValues[7 + 2 * lPotenzialBereich] = (msFormatColValue(dPotenzialWert, bInt: true, bMitNachkommaStellen));
                                adRowValues[7 + 2 * lPotenzialBereich] = dPotenzialWert;
                                aoRowValues[7 + 2 * lPotenzialBereich + 1] = "€";
                                dZeilenSumme += dPotenzialWert;
                            }
                            aoRowValues[5] = msFormatColValue(dZeilenSumme, bInt: true, bMitNachkommaStellen);
                            adRowValues[5] = dZeilenSumme;
                            aoRowValues[6] = "€";
                            dtOutput.LoadDataRow(aoRowValues, fAcceptChanges: false);
                            // The returned Id of the potential row.
                            sZwischensummeRowID = (lOutputRowIndex + 1).ToString();
                            lOutputRowIndex++;
                        }
                        if (lOutputRowIndex == 4)
                        {
                            for (int lStundenCol = 0; lStundenCol < adStunden.Length; lStundenCol++)
                            {
                                adStunden[lStundenCol] += adRowValues[lStundenCol];
                            }
                            object[] aoSatzRow = new object[dtOutput.Columns.Count - 2 * lSonstigesColPairs];
                            aoSatzRow[0] = lOutputRowIndex + 1;
                            aoSatzRow[1] = -1;
                            aoSatzRow[2] = 0;
                            aoSatzRow[3] = 0;
                            aoSatzRow[4] = "Erreichter Std.-Satz";
                            // Pair 0 is the sum column, pairs 1..n are the areas. Each cell is
                            // revenue divided by hours, and zero hours give 0.00. For example,
                            // 12,000 € over 100 hours gives 120.00.
                            for (int lSatzPaar = 0; lSatzPaar <= dtGruppenBezeichnung.Rows.Count; lSatzPaar++)
                            {
                                aoSatzRow[5 + 2 * lSatzPaar + 1] = "€";
                                int lSatzCol = 5 + 2 * lSatzPaar;
                                if (adRowValues[lSatzCol] != decimal.Zero)
                                {
                                    aoSatzRow[lSatzCol] = msFormatColValue(adErloeseRow[lSatzCol] / adRowValues[lSatzCol],bInt: false, bMitNachkommaStellen);
                                }
                                else
                                {
                                    aoSatzRow[lSatzCol] = msFormatColValue(decimal.Zero, bInt: false,bMitNachkommaStellen);
                                }
                            }
                            dtOutput.LoadDataRow(aoSatzRow, fAcceptChanges: false);
                            lOutputRowIndex++;
                        }
                    }
                    else
                    {
                        if (lOutputRowIndex == 0)
                        {
                            // aoErloeseText keeps the revenue row as formatted text. The "in %" row
                            // parses it back with mdConvertToDecimal.
                            decimal dErloeseTextSumme = 0m;
                            aoErloeseText = new object[dtOutput.Columns.Count - 2 * lSonstigesColPairs];
                            aoErloeseText[0] = lOutputRowIndex;
                            aoErloeseText[1] = -1;
                            aoErloeseText[2] = 0;
                            aoErloeseText[3] = 0;
                            aoErloeseText[4] = "";
                            for (int lErloeseTextBereich = 0; lErloeseTextBereich < dtGruppenBezeichnung.Rows.Count; lErloeseTextBereich++)
                            {
                                int lErloeseTextChildIndex = mlGetSortedIndex(lErloeseTextBereich, aoWerte);
                                aoErloeseText[7 + 2 * lErloeseTextBereich] = (msFormatColValue(mdConvertToDecimal2(childRows[lErloeseTextChildIndex][4].ToString(), oProvider), bInt: true, bMitNachkommaStellen));
                                dErloeseTextSumme += adRowValues[7 + 2 * lErloeseTextBereich];
                            }
                            aoErloeseText[5] = msFormatColValue(dErloeseTextSumme, bInt: true,bMitNachkommaStellen);
                        }
                        // The contribution margin per area is row 0 minus row 1. Its total is then
                        // set to dSummeErloeseGesamt − dSummeKosten, replacing the sum built in
                        // the loop.
                        if (lOutputRowIndex == 1)
                        {
                            oAbrDiff.gAdd(dtOutput.Rows[0], dtOutput.Columns.Count - 2 * lSonstigesColPairs);
                            oAbrDiff.gSub(dtOutput.Rows[1], dtOutput.Columns.Count - 2 * lSonstigesColPairs);
                            dZeilenSumme = decimal.Zero;
                            aoRowValues = new object[dtOutput.Columns.Count - 2 * lSonstigesColPairs];
                            aoRowValues[0] = lOutputRowIndex + 1;
                            aoRowValues[1] = -1;
                            aoRowValues[2] = 0;
                            aoRowValues[3] = 0;
                            aoRowValues[4] = "Deckungsbeitrag";
                            for (int lDBBereich = 0; lDBBereich < dtGruppenBezeichnung.Rows.Count; lDBBereich++)
                            {
                                decimal dDBWert = oAbrDiff.gdGetDiffValue(7 + 2 * lDBBereich);
                                aoRowValues[7 + 2 * lDBBereich] = (msFormatColValue(dDBWert, bInt: true, bMitNachkommaStellen));
                                adRowValues[7 + 2 * lDBBereich] = dDBWert;
                                aoRowValues[7 + 2 * lDBBereich + 1] = "€";
                                dZeilenSumme += dDBWert;
                            }
                            dZeilenSumme = dSummeErloeseGesamt - dSummeKosten;
                            aoRowValues[5] = msFormatColValue(dZeilenSumme, bInt: true, bMitNachkommaStellen);
                            adRowValues[5] = dZeilenSumme;
                            aoRowValues[6] = "€";
                            dtOutput.LoadDataRow(aoRowValues, fAcceptChanges: false);
                            // The returned Id of the contribution-margin row.
                            sDeckunsbeitragRowID = (lOutputRowIndex + 1).ToString();
                            lOutputRowIndex++;
                            aoRowValues = new object[dtOutput.Columns.Count - 2 * lSonstigesColPairs];
                            aoRowValues[0] = lOutputRowIndex + 1;
                            aoRowValues[1] = -1;
                            aoRowValues[2] = 0;
                            aoRowValues[3] = 0;
                            aoRowValues[4] = "in %";
                            // The percentage is contribution margin × 100 / revenue, with revenue
                            // parsed back from the text of row 0. For example, 2,500 over 10,000
                            // gives 25.0. Zero revenue shows 0.0.
                            for (int lProzentPaar = 0; lProzentPaar <= dtGruppenBezeichnung.Rows.Count; lProzentPaar++)
                            {
                                int lProzentCol = 5 + 2 * lProzentPaar;
                                decimal dErloeseBasis = mdConvertToDecimal(aoErloeseText[lProzentCol].ToString(), oProvider);
                                if (dErloeseBasis != decimal.Zero)
                                {
                                    aoRowValues[lProzentCol] = msFormatColValue3(adRowValues[lProzentCol] * 100m / dErloeseBasis);
                                }
                                else
                                {
                                    aoRowValues[lProzentCol] = msFormatColValue3(decimal.Zero);
                                }
                                aoRowValues[lProzentCol + 1] = "%";
                            }
                            dtOutput.LoadDataRow(aoRowValues, fAcceptChanges: false);
                            lOutputRowIndex++;
                        }
                    }
                    lOutputRowIndex++;
                }
            }
            // Removes the all-zero groups and their unit columns before the column count decides
            // on merging.
            mDeleteColumns(dtOutput, asGroupNamesToHide);
            // Merge only when there are more than lMaxUmsatzbereiche area pairs. Example: with
            // lMaxUmsatzbereiche = 4, 6 + 2*4 + 1 = 15, so a 7th value column pair beyond that
            // triggers the merge.
            if (dtOutput.Columns.Count - 2 * lSonstigesColPairs > 6 + 2 * lMaxUmsatzbereiche + 1 && bSetSonstiges)
            {
                // lBereichAnzahl is the number of area pairs left, counted without the "other"
                // pair.
                int lBereichAnzahl = (dtOutput.Columns.Count - 2 * lSonstigesColPairs - 6) / 2;
                // One merged "other" sum per output row, and the unit taken from the last area
                // column of that row.
                decimal[] adSonstigesSumme = new decimal[dtOutput.Rows.Count];
                string[] asSonstigesEinheit = new string[dtOutput.Rows.Count];
                // The list is reused for the area names merged into "other", which are deleted
                // after summing.
                asGroupNamesToHide.Clear();
                int lMergeRowIndex = 0;
                foreach (DataRow drMergeSource in dtOutput.Rows)
                {
                    // Walks from the last area down to area lMaxUmsatzbereiche+1. The value column
                    // of area n (1-based) is 6 + 2n - 1. Example: with lMaxUmsatzbereiche = 4 and 6
                    // areas, the merged columns are 15 and 17. Their names are collected only once,
                    // on the first row.
                    for (int lMergeBereich = lBereichAnzahl; lMergeBereich > lMaxUmsatzbereiche; lMergeBereich--)
                    {
                        if (lMergeRowIndex == 0)
                        {
                            asGroupNamesToHide.Add(dtOutput.Columns[6 + 2 * lMergeBereich - 1].ColumnName);
                        }
                        // The contribution table parses every row's text. The billing table uses
                        // the raw decimals collected earlier for rows 0 and 4, and parses text for
                        // the other rows.
                        if (!bAuftraege_Abrechnung)
                        {
                            adSonstigesSumme[lMergeRowIndex] += mdConvertToDecimal(drMergeSource.ItemArray[6 + 2 * lMergeBereich - 1].ToString(), oProvider);
                        }
                        else if (lMergeRowIndex == 0 || lMergeRowIndex == 4)
                        {
                            if (lMergeRowIndex == 0)
                            {
                                adSonstigesSumme[lMergeRowIndex] += adErloese[6 + 2 * lMergeBereich - 1];
                            }
                            if (lMergeRowIndex == 4)
                            {
                                adSonstigesSumme[lMergeRowIndex] += adStunden[6 + 2 * lMergeBereich - 1];
                            }
                        }
                        else
                        {
                            adSonstigesSumme[lMergeRowIndex] += mdConvertToDecimal(drMergeSource.ItemArray[6 + 2 * lMergeBereich - 1].ToString(), oProvider);
                        }
                    }
                    // Takes the unit column of the last area in this row.
                    asSonstigesEinheit[lMergeRowIndex] += Convert.ToString(drMergeSource.ItemArray[6 + 2 * lBereichAnzahl]);
                    lMergeRowIndex++;
                }
                mDeleteColumns(dtOutput, asGroupNamesToHide);
                // Ratio sums cannot be added up, so they are recomputed from the merged sums. In
                // billing mode, row 5 is row 0 / row 4. Otherwise, row 3 is row 2 / row 0 × 100;
                // for example, 3,000 over 12,000 gives 25.0.
                if (bAuftraege_Abrechnung)
                {
                    if (adSonstigesSumme[4] > decimal.Zero)
                    {
                        adSonstigesSumme[5] = adSonstigesSumme[0] / adSonstigesSumme[4];
                    }
                    else
                    {
                        adSonstigesSumme[5] = 0m;
                    }
                }
                else if (adSonstigesSumme[0] > decimal.Zero)
                {
                    adSonstigesSumme[3] = adSonstigesSumme[2] / adSonstigesSumme[0] * 100m;
                }
                else
                {
                    adSonstigesSumme[3] = 0m;
                }
                lMergeRowIndex = 0;
                // The last output row gets two decimals in billing mode and one-decimal percent
                // otherwise. All other rows use the integer pattern.
                foreach (DataRow drMergeTarget in dtOutput.Rows)
                {
                    if (lMergeRowIndex < dtOutput.Rows.Count - 1)
                    {
                        drMergeTarget[sErloesArtSonstiges] = (msFormatColValue(adSonstigesSumme[lMergeRowIndex], bInt: true, bMitNachkommaStellen));
                    }
                    else if (bAuftraege_Abrechnung)
                    {
                        drMergeTarget[sErloesArtSonstiges] = (msFormatColValue(adSonstigesSumme[lMergeRowIndex], bInt: false, bMitNachkommaStellen));
                    }
                    else
                    {
                        drMergeTarget[sErloesArtSonstiges] = (msFormatColValueProzent(adSonstigesSumme[lMergeRowIndex], bInt: false, bMitNachkommaStellen));
                    }
                    drMergeTarget["Einheit_" + sErloesArtSonstiges] = asSonstigesEinheit[lMergeRowIndex];
                    lMergeRowIndex++;
                }
            }
            else
            {
                // No merge, so the empty "other" pair is dropped. The empty sPartialName tells
                // mAddKanzleiRows that no "other" pair exists. sErloesArtSonstiges still returns
                // the chosen name.
                asGroupNamesToHide.Clear();
                asGroupNamesToHide.Add(sErloesArtSonstiges);
                mDeleteColumns(dtOutput, asGroupNamesToHide);
                sPartialName = "";
            }
            // Inserts one row per consolidated office under each output row. lLastRowIndex is
            // fixed before any insertion so that the loop only visits the original rows.
            if (!bNurSummenAusgeben)
            {
                int lLastRowIndex = dtOutput.Rows.Count - 1;
                // The captions are taken after all deletions and merging, so only columns still
                // shown are matched against the offices.
                Dictionary<int, string> asErloesartenMain = masGetErloesArten(dtOutput);
                Dictionary<int, Dictionary<int, string>> asErloesartenKanzlei = new Dictionary<int, Dictionary<int, string>>();
                int lSubtableIndex = 0;
                foreach (DataTable adtKonsolidierungSubtable in adtKonsolidierungSubtables)
                {
                    Dictionary<int, string> asSubtableErloesarten = masGetErloesArten(adtKonsolidierungSubtable);
                    asErloesartenKanzlei.Add(lSubtableIndex, asSubtableErloesarten);
                    lSubtableIndex++;
                }
                // Filled from earlier rows and read by the ratio rows. The ascending loop fills
                // rows 0 and 2 before row 3 in the contribution table, and rows 0 and 4 before row
                // 5 in the billing table.
                List<decimal> dSonstigesErloese = null;
                List<decimal> dSonstigesErloeseAbr = null;
                List<decimal> dSonstigesStunden = null;
                List<decimal> dSonstigesDB = null;
                for (int lRowIndex = 0; lRowIndex <= lLastRowIndex; lRowIndex++)
                {
                    List<decimal> dKanzleiSonstiges = new List<decimal>();
                    List<decimal> dKanzleiSonstigesProzent = new List<decimal>();
                    string sEinheitToShow = "";
                    bool bProzent = false;
                    bool bInt = true;
                    // The last billing row is the hourly rate, so it keeps decimals.
                    if (bAuftraege_Abrechnung && lRowIndex == lLastRowIndex)
                    {
                        bInt = false;
                    }
                    if (!bAuftraege_Abrechnung)
                    {
                        if (lRowIndex == 3)
                        {
                            // Per-office percentage of the "other" contribution margin over the
                            // "other" revenue. For example, 500 over 2,000 gives 25. Zero revenue
                            // gives 0.
                            for (int lProzentKanzlei = 0; lProzentKanzlei < dSonstigesDB.Count; lProzentKanzlei++)
                            {
                                if (dSonstigesErloese[lProzentKanzlei] != decimal.Zero)
                                {
                                    dKanzleiSonstigesProzent.Add(dSonstigesDB[lProzentKanzlei] / dSonstigesErloese[lProzentKanzlei] * 100m);
                                }
                                else
                                {
                                    dKanzleiSonstigesProzent.Add(decimal.Zero);
                                }
                            }
                            bInt = false;
                            bProzent = true;
                            sEinheitToShow = "%";
                        }
                    }
                    else if (lRowIndex == 5)
                    {
                        // Per-office "other" hourly rate, revenue divided by hours. For example,
                        // 6,000 over 50 gives 120. Zero hours give 0.
                        for (int lSatzKanzlei = 0; lSatzKanzlei < dSonstigesErloeseAbr.Count; lSatzKanzlei++)
                        {
                            if (dSonstigesStunden[lSatzKanzlei] != decimal.Zero)
                            {
                                dKanzleiSonstigesProzent.Add(dSonstigesErloeseAbr[lSatzKanzlei] / dSonstigesStunden[lSatzKanzlei]);
                            }
                            else
                            {
                                dKanzleiSonstigesProzent.Add(decimal.Zero);
                            }
                        }
                        bInt = false;
                        bProzent = true;
                        sEinheitToShow = "€";
                    }
                    // Insert position: the row count grows by one block of office rows per
                    // processed row, so Rows.Count - lLastRowIndex + lRowIndex - 1 points at the
                    // current parent row.
                    mAddKanzleiRows(dtOutput, aoKonsolidierungSelected, adtKonsolidierungSubtables, lRowIndex, dtOutput.Rows.Count - lLastRowIndex + lRowIndex - 1, lRowIndex, oProvider, asErloesartenMain, asErloesartenKanzlei, sPartialName, bInt, ref dKanzleiSonstiges, dKanzleiSonstigesProzent, bProzent, sEinheitToShow, bMitNachkommaStellen);
                    // Stores the per-office "other" sums of the rows the ratio rows need, as
                    // copies.
                    if (!bAuftraege_Abrechnung)
                    {
                        if (lRowIndex == 0)
                        {
                            dSonstigesErloese = copyList(dKanzleiSonstiges);
                        }
                        if (lRowIndex == 2)
                        {
                            dSonstigesDB = copyList(dKanzleiSonstiges);
                        }
                    }
                    else
                    {
                        if (lRowIndex == 0)
                        {
                            dSonstigesErloeseAbr = copyList(dKanzleiSonstiges);
                        }
                        if (lRowIndex == 4)
                        {
                            dSonstigesStunden = copyList(dKanzleiSonstiges);
                        }
                    }
                }
            }
            return dtOutput;
        }

        /// <summary>
        /// A nonzero number gives "ID__Nr"; a zero number uses the name instead. For example, (5,
        /// 12, x) gives "5__12" and (5, 0, "Lohn") gives "5__Lohn".
        /// </summary>
        public static string gsCreateDictionaryManKey(long lKanzID, long lNr, string sBezeichnung)
        {
            if (lNr != 0L)
            {
                return "" + lKanzID + "__" + lNr;
            }
            return "" + lKanzID + "__" + sBezeichnung;
        }

        /// <summary>
        /// The index as text.
        /// </summary>
        public static string gsCreateLeitManJeKanzleiKey(long lKanzIndex)
        {
            return "" + lKanzIndex;
        }

        /// <summary>
        /// Orders groups in descending order by revenue, or by revenue minus costs in eDB mode.
        /// Null entries sort first. List.Sort is not stable, so groups with equal values may swap
        /// places.
        /// </summary>
        private class WerteCompairer : IComparer<WerteEigenschaften>
        {
            private eAbrechnungSortField sortField;

            public WerteCompairer(eAbrechnungSortField _sortField)
            {
                sortField = _sortField;
            }

            /// <summary>
            /// Revenue in every mode except eDB. For example, revenue 800 and costs 300 give 500 in
            /// eDB.
            /// </summary>
            private decimal getValue(WerteEigenschaften wert)
            {
                decimal result = wert.dWertErloese;
                if (sortField == eAbrechnungSortField.eDB)
                {
                    result = wert.dWertErloese - wert.dWertKosten;
                }
                return result;
            }

            /// <summary>
            /// Returns -1 when x has the larger value, so that x goes first. For example, 500 goes
            /// before 300.
            /// </summary>
            public int Compare(WerteEigenschaften x, WerteEigenschaften y)
            {
                if (x == null)
                {
                    if (y == null)
                    {
                        return 0;
                    }
                    return -1;
                }
                if (y == null)
                {
                    return 1;
                }
                if (getValue(x) == getValue(y))
                {
                    return 0;
                }
                if (getValue(x) > getValue(y))
                {
                    return -1;
                }
                return 1;
            }
        }

        /// <summary>
        /// The values of one group for the lines that drive sorting and hiding.
        /// </summary>
        private class WerteEigenschaften
        {
            /// <summary>
            /// The position at creation, which is the order of first appearance in the values
            /// table. It stays with the entry after sorting and indexes the child rows.
            /// </summary>
            public int lArrayIndex;
            public int lGruppenID;
            public decimal dWertErloese;
            public decimal dWertAuslagenSoll;
            public decimal dWertAuslagenIst;
            public decimal dWertKosten;
        }

        /// <summary>
        /// A snapshot of a group row's Id and name taken before sortAbrechnungsTable rewrites the
        /// rows. It is used to look up names by Id.
        /// </summary>
        private class GruppenEigenschaften
        {
            public int plID;
            public string psName;
            public bool pbShow = true;
        }

        /// <summary>
        /// Computes one row minus another, column by column. gAdd reads the first row, gSub
        /// subtracts the second, and gdGetDiffValue returns a column. The cells hold formatted
        /// strings that Convert.ToDecimal parses with the current culture. For example, a Summe of
        /// 10,000 minus 4,000 gives 6,000 at index 5.
        /// </summary>
        private class KaMonAbrDiff
        {
            /// <summary>
            /// The sum column. From there, every second column (5, 7, 9, …) is a value column; the
            /// unit columns between them are skipped.
            /// </summary>
            private const int lSUMCOLINDEX = 5;
            private List<decimal> mdValues;

            public KaMonAbrDiff()
            {
                mdValues = new List<decimal>();
            }

            /// <summary>
            /// Appends lCount zeros, so list positions match column positions only on the first
            /// call to an instance. It then copies the value columns of the row.
            /// </summary>
            public void gAdd(DataRow row, int lCount)
            {
                for (int i = 1; i <= lCount; i++)
                {
                    mdValues.Add(decimal.Zero);
                }
                for (int j = lSUMCOLINDEX; j < lCount; j += 2)
                {
                    mdValues[j] = Convert.ToDecimal(row[j]);
                }
            }

            /// <summary>
            /// Subtracts the same value columns that gAdd filled. gAdd must run first, or the list
            /// is too short.
            /// </summary>
            public void gSub(DataRow row, int lCount)
            {
                for (int i = lSUMCOLINDEX; i < lCount; i += 2)
                {
                    mdValues[i] -= Convert.ToDecimal(row[i]);
                }
            }

            /// <summary>
            /// lCol is an output column position, 5 or a value column from 7 on.
            /// </summary>
            public decimal gdGetDiffValue(int lCol)
            {
                return mdValues[lCol];
            }
        }
    }
}
