using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Xml.Serialization;


namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
    public class KMBusinessTools
    {
        public enum eAbrechnungSortField
        {
            eErloese = 0,
            eDB = 1,
            eUmsatzArten = 2,
            eRendite = 3
        }

        /// <summary>
        /// Example: 3 and 17 give "3!17".
        /// </summary>
        public static string gsGetAngelegenheitenKey(long lAufArtNr, long lAngNr)
        {
            return "" + lAufArtNr + "!" + lAngNr;
        }

        /// <summary>
        /// Parses a displayed amount such as "1.234,56": the thousands dots are removed and the
        /// comma becomes a point, giving "1234.56", which is then parsed with oProvider. Any
        /// failure yields 0.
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
        /// Same as mdConvertToDecimal but without rewriting separators, for raw stored values. Any
        /// failure yields 0.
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

        private static bool mbColFound(List<string> asColNames, string sColName)
        {
            bool result = false;
            foreach (string item in asColNames)
            {
                if (item == sColName)
                {
                    result = true;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Makes group names unique in row order. For example, "A","A","A" becomes "A","A_1","A_2",
        /// and a suffix that is already taken is skipped.
        /// </summary>
        private static void mDoppelteNamenLoeschen(DataTable tableGruppenBezeichnung)
        {
            List<string> list = new List<string>();
            if (tableGruppenBezeichnung != null)
            {
                foreach (DataRow item in tableGruppenBezeichnung.Rows)
                {
                    string text = item["Auswertungsgruppen_Bezeichnung"].ToString();
                    bool flag = mbColFound(list, text);
                    if (flag)
                    {
                        long num = 0L;
                        while (flag)
                        {
                            num++;
                            string text2 = text + "_" + num;
                            flag = mbColFound(list, text2);
                            if (!flag)
                            {
                                item["Auswertungsgruppen_Bezeichnung"] = text2;
                                list.Add(text2);
                            }
                        }
                    }
                    else
                    {
                        list.Add(text);
                    }
                }
            }
        }

        /// <summary>
        /// Returns a caption for the "other" column that no existing column uses. "Sonstiges" is
        /// tried first, then "Weitere", then "Sonstiges_2", "Sonstiges_3" and so on.
        /// </summary>
        private static string msGetNameSonstiges(DataTable oData)
        {
            string text = "Sonstiges";
            int num = 0;
            bool flag = true;
            while (flag)
            {
                flag = false;
                for (int i = 0; i < oData.Columns.Count; i++)
                {
                    if (oData.Columns[i].Caption == text)
                    {
                        flag = true;
                        num++;
                        if (num == 1)
                        {
                            text = "Weitere";
                        }
                        else
                        {
                            text = "Sonstiges_" + num;
                        }
                    }
                }
            }
            return text;
        }

        /// <summary>
        /// A whole-number format is used only when bInt is set and decimals are not requested.
        /// Otherwise two decimals are shown.
        /// </summary>
        private static string msFormatColValue(decimal dValue, bool bInt, bool bMitNachkommaStellen)
        {
            if (bInt && !bMitNachkommaStellen)
            {
                return dValue.ToString("#,##0");
            }
            return dValue.ToString("#,##0.00");
        }

        private static string msFormatColValueProzent(decimal dValue, bool bInt, bool bMitNachkommaStellen)
        {
            if (bInt && !bMitNachkommaStellen)
            {
                return dValue.ToString("#,##0");
            }
            return dValue.ToString("#,##0.0");
        }

        private static string msFormatColValue3(decimal dValue)
        {
            return dValue.ToString("#,##0.0");
        }

        private static bool mbCheckUmsatzBereichName(DataTable oDataTable, string sName)
        {
            bool result = false;
            foreach (DataRow row in oDataTable.Rows)
            {
                if (Convert.ToString(row["Auswertungsgruppen_Bezeichnung"]) == sName)
                {
                    result = true;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Maps a display position to the child row index of the group sorted into that position.
        /// Positions beyond the list, or a null list, map to themselves.
        /// </summary>
        private static int mlGetSortedIndex(int i, List<WerteEigenschaften> adWerte)
        {
            if (adWerte != null)
            {
                if (i < adWerte.Count)
                {
                    return adWerte[i].lArrayIndex;
                }
                return i;
            }
            return i;
        }

        private static bool mbGroupToDelete(string sCaption, List<string> asCaptionsToDelete)
        {
            bool result = false;
            if (asCaptionsToDelete != null)
            {
                foreach (string item in asCaptionsToDelete)
                {
                    if (item == sCaption)
                    {
                        result = true;
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Removes each listed column together with the unit column that follows it. The unit
        /// column (i+1) is removed first so that index i still names the value column. The scan
        /// restarts after each removal because indices shift.
        /// </summary>
        private static void mDeleteColumns(DataTable oTableDataSet, List<string> asGroupNamesToHide)
        {
            bool flag = false;
            do
            {
                flag = false;
                for (int i = 0; i < oTableDataSet.Columns.Count; i++)
                {
                    if (mbGroupToDelete(oTableDataSet.Columns[i].ColumnName, asGroupNamesToHide))
                    {
                        oTableDataSet.Columns.Remove(oTableDataSet.Columns[i + 1]);
                        oTableDataSet.Columns.Remove(oTableDataSet.Columns[i]);
                        flag = true;
                        break;
                    }
                }
            }
            while (flag);
        }

        /// <summary>
        /// Inserts one row per selected office directly after the parent row, in selection order.
        /// Offices whose subtable is empty are skipped, but they still take up a list position for
        /// their subtable and dictionary lookups.
        /// </summary>
        private static void mAddKanzleiRows(DataTable oOutputDataSet, List<KaMonKonsolidierungSelected> aoKonsolidierungSelected, List<DataTable> adtKonsolidierungSubtables, int lSubRowIndex, int lParentRowIndex, int lParentRowID, NumberFormatInfo oProvider, Dictionary<int, string> asErloesartenMain, Dictionary<int, Dictionary<int, string>> asErloesarten, string sSonstiges, bool bInt, ref List<decimal> dSonstiges, List<decimal> dSonstigesProzent, bool bProzent, string sEinheitToShow, bool bMitNachkommaStellen)
        {
            object[] array = new object[oOutputDataSet.Columns.Count];
            // In subtables, values start at column 7 and the total sits at column 5, matching the
            // main table layout.
            int num = 7;
            dSonstiges.Clear();
            int num2 = 0;
            int num6 = 0;
            foreach (KaMonKonsolidierungSelected item in aoKonsolidierungSelected)
            {
                DataTable dataTable = adtKonsolidierungSubtables[num2];
                if (dataTable.Rows.Count > 0)
                {
                    DataRow dataRow = dataTable.Rows[lSubRowIndex];
                    array[0] = oOutputDataSet.Rows.Count + 1;
                    array[1] = lParentRowID;
                    array[2] = 0;
                    array[3] = 0;
                    array[4] = item.psKanzleiName;
                    int num3 = num;
                    decimal num4 = 0m + mdConvertToDecimal(dataRow.ItemArray[num - 2].ToString(), oProvider);
                    // Each consumed cell is zeroed. After the named areas have been read, whatever
                    // is left non-zero is summed into "other", so no amount is counted twice.
                    dataRow[dataTable.Columns[num - 2].ColumnName] = 0;
                    string text = dataRow.ItemArray[dataTable.Columns.Count - 1].ToString();
                    array[5] = msFormatColValue(num4, bInt, bMitNachkommaStellen);
                    array[6] = text;
                    num3 = 7;
                    // The office columns follow the main table's area order, matched by caption
                    // and not by position, because each office subtable can order its areas
                    // differently.
                    foreach (KeyValuePair<int, string> asErloesartenMain2 in asErloesartenMain)
                    {
                        if (asErloesartenMain2.Value != sSonstiges)
                        {
                            decimal rowValue = mdGetRowValue(dataRow, dataTable, asErloesartenMain2.Value, asErloesarten[num2], oProvider);
                            array[num3] = (msFormatColValue(rowValue, bInt, bMitNachkommaStellen));
                            array[num3 + 1] = text;
                            num3 += 2;
                        }
                    }
                    // An empty sSonstiges means the main table has no "other" column, so no value
                    // is written for it.
                    if (sSonstiges.Length > 0)
                    {
                        // For amount rows, "other" is the sum of the office's remaining value
                        // cells from index num onward, stepping over the unit columns. Each sum
                        // is also returned in dSonstiges for the later ratio rows.
                        if (!bProzent)
                        {
                            num3 = num;
                            decimal num5 = 0m;
                            while (num3 < dataTable.Columns.Count)
                            {
                                num5 += mdConvertToDecimal(dataRow.ItemArray[num3].ToString(), oProvider);
                                if (num3 + 1 < dataTable.Columns.Count)
                                {
                                    text = dataRow.ItemArray[num3 + 1].ToString();
                                }
                                num3 += 2;
                            }
                            dSonstiges.Add(num5);
                            array[array.Length - 2] = msFormatColValue(num5, bInt, bMitNachkommaStellen);
                            array[array.Length - 1] = text;
                        }
                        else
                        {
                            // Ratio rows take a precomputed value per office from
                            // dSonstigesProzent, indexed by the office's list position.
                            if (sEinheitToShow == "%")
                            {
                                array[array.Length - 2] = msFormatColValueProzent(dSonstigesProzent[num2], bInt: false, bMitNachkommaStellen);
                            }
                            else
                            {
                                array[array.Length - 2] = msFormatColValue(dSonstigesProzent[num2], bInt: false, bMitNachkommaStellen);
                            }
                            array[array.Length - 1] = sEinheitToShow;
                        }
                    }
                    DataRow dataRow2 = oOutputDataSet.NewRow();
                    for (int i = 0; i < dataRow2.ItemArray.Length; i++)
                    {
                        dataRow2[i] = array[i];
                    }
                    oOutputDataSet.Rows.InsertAt(dataRow2, lParentRowIndex + 1 + num6);
                    num6++;
                }
                else
                {
                    dSonstiges.Add(0m);
                }
                num2++;
            }
        }

        /// <summary>
        /// Maps each value column index (7, 9, 11, …) to its caption. Unit columns are skipped.
        /// </summary>
        private static Dictionary<int, string> masGetErloesArten(DataTable oTableDataSet)
        {
            Dictionary<int, string> dictionary = new Dictionary<int, string>();
            for (int i = 7; i < oTableDataSet.Columns.Count; i += 2)
            {
                dictionary.Add(i, oTableDataSet.Columns[i].Caption);
            }
            return dictionary;
        }

        /// <summary>
        /// Returns the value of the area named sErloesArt from this office row, or 0 when the
        /// office has no such area. The cell is zeroed after it is read, so that the "other" sum
        /// skips it.
        /// </summary>
        private static decimal mdGetRowValue(DataRow oRow, DataTable dtKanzTable, string sErloesArt, Dictionary<int, string> asErloesarten, NumberFormatInfo oProvider)
        {
            decimal result = 0m;
            foreach (KeyValuePair<int, string> asErloesarten2 in asErloesarten)
            {
                if (asErloesarten2.Value != sErloesArt)
                {
                    continue;
                }
                try
                {
                    result = mdConvertToDecimal(oRow.ItemArray[asErloesarten2.Key].ToString(), oProvider);
                    oRow[dtKanzTable.Columns[asErloesarten2.Key].ColumnName] = 0;
                }
                catch (Exception)
                {
                }
                break;
            }
            return result;
        }

        private static List<decimal> copyList(List<decimal> src)
        {
            List<decimal> list = new List<decimal>();
            foreach (decimal item in src)
            {
                list.Add(item);
            }
            return list;
        }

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
        /// Orders the groups for display. It fills adWerte with one entry per group, where
        /// lArrayIndex is the position at which the group first appears in tableGruppenWerte, and
        /// rewrites tableGruppenBezeichnung so that its rows follow the chosen order.
        /// </summary>
        private static void sortAbrechnungsTable(KaMonStdSatzCalcBO oBO, bool bAuftraege_Abrechnung, DataTable tableGruppenBezeichnung, DataTable tableAWZeile, DataTable tableGruppenWerte, List<WerteEigenschaften> adWerte, bool bHideColsWithZeroValues, NumberFormatInfo oProvider, List<int> alGroupIDsToDelete, List<string> asGroupNamesToHide, List<AuftragsArtAuswahl> auftragsArtenDetails, eAbrechnungSortField eSortMode, List<string> sortedUmsatzArten, ref int maxColumnsDetails)
        {
            List<AuftragsArtAuswahl> list = auftragsArtenDetails;
            // A non-empty preset name list forces sorting by that list and replaces the contents
            // of auftragsArtenDetails.
            if (sortedUmsatzArten != null && sortedUmsatzArten.Count > 0)
            {
                eSortMode = eAbrechnungSortField.eUmsatzArten;
                list.Clear();
                long num = 0L;
                foreach (string sortedUmsatzArten2 in sortedUmsatzArten)
                {
                    list.Add(new AuftragsArtAuswahl(num, sortedUmsatzArten2));
                    num++;
                }
            }
            DataRow dataRow = null;
            DataRow dataRow2 = null;
            DataRow dataRow3 = null;
            DataRow dataRow4 = null;
            foreach (DataRow row in tableAWZeile.Rows)
            {
                if (bAuftraege_Abrechnung)
                {
                    if (row["Text"].ToString() == "Fakturierte Erlöse")
                    {
                        dataRow = row;
                    }
                    if (row["Text"].ToString() == "zzgl. Auslagen §16 (Soll)")
                    {
                         dataRow2 = row;
                    }
                    if (row["Text"].ToString() == "abzgl. Auslagen §16 (Ist)")
                    {
                         dataRow3 = row;
                    }
                }
                else
                {
                    if (row["Text"].ToString() == "Fakturierte Erlöse incl. §16")
                    {
                        dataRow = row;
                    }
                    if (row["Text"].ToString() == "Erfasste Kosten")
                    {
                         dataRow4 = row;
                    }
                }
            }
            // Without a revenue line there is nothing to sort by, and the group order is left
            // unchanged.
            if (dataRow == null || tableGruppenWerte == null)
            {
                return;
            }
            int num2 = -1;
            int num3 = -1;
            int num4 = -1;
            int num5 = -1;
            if (dataRow != null)
            {
                num2 = Convert.ToInt32(dataRow["Id"].ToString());
            }
            if (dataRow2 != null)
            {
                num3 = Convert.ToInt32(dataRow2["Id"].ToString());
            }
            if (dataRow3 != null)
            {
                num4 = Convert.ToInt32(dataRow3["Id"].ToString());
            }
            if (dataRow4 != null)
            {
                num5 = Convert.ToInt32(dataRow4["Id"].ToString());
            }
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            foreach (DataRow row2 in tableGruppenWerte.Rows)
            {
                WerteEigenschaften werteEigenschaften = null;
                int num6 = Convert.ToInt32(row2["gruppenId"].ToString());
                int value;
                try
                {
                    value = dictionary[num6.ToString()];
                }
                catch
                {
                    value = -1;
                }
                if (value < 0)
                {
                    werteEigenschaften = new WerteEigenschaften
                    {
                        lArrayIndex = adWerte.Count,
                        lGruppenID = num6
                    };
                    adWerte.Add(werteEigenschaften);
                    dictionary.Add(num6.ToString(), werteEigenschaften.lArrayIndex);
                }
                else
                {
                    werteEigenschaften = adWerte[value];
                }
                int num7 = Convert.ToInt32(row2["zeilenId"].ToString());
                decimal num8 = mdConvertToDecimal2(row2["Auswertungsgruppen_Wert"].ToString(), oProvider);
                if (num7 == num2)
                {
                    werteEigenschaften.dWertErloese = num8;
                }
                if (num7 == num3)
                {
                    werteEigenschaften.dWertAuslagenSoll = num8;
                }
                if (num7 == num4)
                {
                    werteEigenschaften.dWertAuslagenIst = num8;
                }
                if (num7 == num5)
                {
                    werteEigenschaften.dWertKosten = num8;
                }
            }
            // Groups named in the list come first, in list order. All other groups follow in their
            // existing order. The list length becomes the visible-column limit.
            if (eSortMode == eAbrechnungSortField.eUmsatzArten)
            {
                bool flag = false;
                if (list != null && list.Count > 0)
                {
                    flag = true;
                    maxColumnsDetails = list.Count;
                    int colIndex = getColIndex(tableGruppenBezeichnung, "Id");
                    int colIndex2 = getColIndex(tableGruppenBezeichnung, "Auswertungsgruppen_Bezeichnung");
                    List<WerteEigenschaften> list2 = new List<WerteEigenschaften>();
                    foreach (AuftragsArtAuswahl item in list)
                    {
                        foreach (DataRow row3 in tableGruppenBezeichnung.Rows)
                        {
                            if (row3.ItemArray[colIndex2].ToString() != item.Name)
                            {
                                continue;
                            }
                            int num9 = Convert.ToInt32(row3.ItemArray[colIndex]);
                            bool flag2 = true;
                            while (flag2)
                            {
                                flag2 = false;
                                for (int i = 0; i < adWerte.Count; i++)
                                {
                                    WerteEigenschaften werteEigenschaften2 = adWerte[i];
                                    if (werteEigenschaften2.lGruppenID == num9)
                                    {
                                        list2.Add(werteEigenschaften2);
                                        adWerte.RemoveAt(i);
                                        flag2 = true;
                                    }
                                }
                            }
                            break;
                        }
                    }
                    for (int j = 0; j < adWerte.Count; j++)
                    {
                        list2.Add(adWerte[j]);
                    }
                    adWerte.Clear();
                    for (int k = 0; k < list2.Count; k++)
                    {
                        adWerte.Add(list2[k]);
                    }
                }
                if (!flag)
                {
                    eSortMode = eAbrechnungSortField.eUmsatzArten;
                }
            }
            // Descending by revenue, or by revenue minus costs for eDB. Any other field sorts by
            // revenue.
            if (eSortMode != eAbrechnungSortField.eUmsatzArten)
            {
                adWerte.Sort(new WerteCompairer(eSortMode));
            }
            int num10 = 1;
            List<GruppenEigenschaften> list3 = new List<GruppenEigenschaften>();
            foreach (DataRow row4 in tableGruppenBezeichnung.Rows)
            {
                GruppenEigenschaften gruppenEigenschaften = new GruppenEigenschaften();
                gruppenEigenschaften.plID = Convert.ToInt32(row4["Id"].ToString());
                gruppenEigenschaften.psName = row4["Auswertungsgruppen_Bezeichnung"].ToString();
                list3.Add(gruppenEigenschaften);
                if (num10 < gruppenEigenschaften.plID)
                {
                    num10 = gruppenEigenschaften.plID;
                }
                foreach (WerteEigenschaften item2 in adWerte)
                {
                    if (item2.lGruppenID == gruppenEigenschaften.plID)
                    {
                        decimal num11 = decimal.Zero;
                        if (oBO != null)
                        {
                            bool pbIstEigen = true;
                            num11 = oBO.gdGetPlanwertUmsatzBereich(row4["Auswertungsgruppen_Bezeichnung"].ToString(), ref pbIstEigen);
                        }
                        // A group is hidden only if all its values and its plan value are zero.
                        if (bHideColsWithZeroValues && item2.dWertErloese == decimal.Zero && item2.dWertAuslagenSoll == decimal.Zero && item2.dWertAuslagenIst == decimal.Zero && item2.dWertKosten == decimal.Zero && num11 == decimal.Zero)
                        {
                            alGroupIDsToDelete.Add(item2.lGruppenID);
                            asGroupNamesToHide.Add(gruppenEigenschaften.psName);
                            gruppenEigenschaften.pbShow = false;
                        }
                        break;
                    }
                }
            }
            // Ids are first moved above the highest existing Id so that the reassignment below
            // never collides with an Id still in use. The loop then writes the sorted group's Id
            // and name into each row.
            int num12 = num10 + 1;
            foreach (DataRow row5 in tableGruppenBezeichnung.Rows)
            {
                row5["Id"] = num12;
                num12++;
            }
            if (eSortMode != eAbrechnungSortField.eUmsatzArten && sortedUmsatzArten != null)
            {
                sortedUmsatzArten.Clear();
            }
            int num13 = 0;
            foreach (DataRow row6 in tableGruppenBezeichnung.Rows)
            {
                int num14 = Convert.ToInt32(adWerte[num13].lGruppenID);
                string text = "";
                foreach (GruppenEigenschaften item3 in list3)
                {
                    if (item3.plID == num14)
                    {
                        text = item3.psName;
                        break;
                    }
                }
                row6["Id"] = num14;
                row6["Auswertungsgruppen_Bezeichnung"] = text;
                // When the order was not preset, the first four names in the computed order are
                // returned to the caller.
                if (eSortMode != eAbrechnungSortField.eUmsatzArten && sortedUmsatzArten != null && num13 < 4)
                {
                    sortedUmsatzArten.Add(text);
                }
                num13++;
            }
        }

        /// <summary>
        /// Overload with no sort or column preset: the table is sorted by invoiced revenue, and up
        /// to four revenue areas keep their own columns before the rest are merged into the "other"
        /// column.
        /// </summary>
        public static DataTable goCreateAbrechungsTable(DataSet ds, KaMonStdSatzCalcBO oBO, string sTablePrefix, bool bSetSonstiges, bool bAuftraege_Abrechnung, List<KaMonKonsolidierungSelected> aoKonsolidierungSelected, List<DataTable> adtKonsolidierungSubtables, NumberFormatInfo oProvider, bool bNurSummenAusgeben, bool bHideColsWithZeroValues, ref string sErloesArtSonstiges, ref string sZwischensummeRowID, ref string sDeckunsbeitragRowID, ref decimal dSummeErloeseGesamt, ref decimal dSummeKosten, ref decimal dSummeStundenVerrechenbar, bool bMitNachkommaStellen)
        {
            return goCreateAbrechungsTable(ds, oBO, sTablePrefix, bSetSonstiges, bAuftraege_Abrechnung, aoKonsolidierungSelected, adtKonsolidierungSubtables, oProvider, bNurSummenAusgeben, bHideColsWithZeroValues, ref sErloesArtSonstiges, ref sZwischensummeRowID, ref sDeckunsbeitragRowID, ref dSummeErloeseGesamt, ref dSummeKosten, ref dSummeStundenVerrechenbar, bMitNachkommaStellen, null, eAbrechnungSortField.eErloese, null);
        }

        /// <summary>
        /// Builds the overview table. Column layout: 0 Id, 1 parentId, 2 gruppenId, 3 zeilenId, 4
        /// Text, 5 Summe, 6 Einheit, then one value/unit pair per revenue area starting at 7, then
        /// the "other" pair last. With 3 areas that gives 7 + 6 + 2 = 15 columns. Row values are
        /// kept as formatted strings, so any later arithmetic parses them back.
        /// </summary>
        public static DataTable goCreateAbrechungsTable(DataSet ds, KaMonStdSatzCalcBO oBO, string sTablePrefix, bool bSetSonstiges, bool bAuftraege_Abrechnung, List<KaMonKonsolidierungSelected> aoKonsolidierungSelected, List<DataTable> adtKonsolidierungSubtables, NumberFormatInfo oProvider, bool bNurSummenAusgeben, bool bHideColsWithZeroValues, ref string sErloesArtSonstiges, ref string sZwischensummeRowID, ref string sDeckunsbeitragRowID, ref decimal dSummeErloeseGesamt, ref decimal dSummeKosten, ref decimal dSummeStundenVerrechenbar, bool bMitNachkommaStellen, List<AuftragsArtAuswahl> auftragsArtenDetails, eAbrechnungSortField eSortMode, List<string> sortedUmsatzArten)
        {
            // Number of area columns that stay visible before the rest are merged into "other".
            // sortAbrechnungsTable overwrites it with the count of a preset area list.
            int num = 4;
            decimal[] array = null;
            decimal[] array2 = null;
            string sTableName = "Gruppe";
            string sTableName2 = "Zeile";
            string text = "€";
            string sPartialName = "";
            List<int> list = new List<int>();
            List<string> asGroupNamesToHide = new List<string>();
            DataTable dataTable = ds.Tables[sTablePrefix + "Auswertungsgruppenbezeichnung"];
            DataTable dataTable2 = ds.Tables[sTablePrefix + "Auswertungszeile"];
            DataTable dataTable3 = ds.Tables[sTablePrefix + "Auswertungsgruppenwerte"];
            DataTable dataTable4 = new DataTable("tmp");
            dataTable4.Columns.Add("Id");
            dataTable4.Columns.Add("parentId");
            dataTable4.Columns.Add("gruppenId");
            dataTable4.Columns.Add("zeilenId");
            dataTable4.Columns.Add("Text");
            dataTable4.Columns.Add("Summe", typeof(string));
            DataColumn dataColumn = dataTable4.Columns.Add("Einheit");
            dataColumn.Caption = " ";
            // Adds every expected revenue area that has no group yet, so each known area gets a
            // column even without data.
            if (oBO != null)
            {
                List<string> list2 = new List<string>();
                if (!oBO.poVJVergleichValuesUmsatz.pbUmsatzItemsUseDefault)
                {
                    for (int i = 0; i < oBO.poVJVergleichValuesUmsatz.plUmsatzItemsCount; i++)
                    {
                        string psName = oBO.poVJVergleichValuesUmsatz.paoUmsatzBereiche[i].psName;
                        if (!mbCheckUmsatzBereichName(dataTable, psName))
                        {
                            list2.Add(psName);
                        }
                    }
                }
                else
                {
                    if (!mbCheckUmsatzBereichName(dataTable, "Fibu"))
                    {
                        list2.Add("Fibu");
                    }
                    if (!mbCheckUmsatzBereichName(dataTable, "Lohn"))
                    {
                        list2.Add("Lohn");
                    }
                    if (!mbCheckUmsatzBereichName(dataTable, "Abschlüsse"))
                    {
                        list2.Add("Abschlüsse");
                    }
                    if (!mbCheckUmsatzBereichName(dataTable, "Steuern"))
                    {
                        list2.Add("Steuern");
                    }
                    if (!mbCheckUmsatzBereichName(dataTable, "Beratung"))
                    {
                        list2.Add("Beratung");
                    }
                    if (!mbCheckUmsatzBereichName(dataTable, "WP-Tätigkeit"))
                    {
                        list2.Add("WP-Tätigkeit");
                    }
                }
                // New groups get Ids above the current maximum. Every new group gets one
                // zero-value row per evaluation line, with unit "€". This keeps the invariant that
                // each line has one child row per group, which the indexing of childRows below
                // depends on.
                if (list2.Count > 0)
                {
                    long num2 = 0L;
                    foreach (DataRow row in dataTable.Rows)
                    {
                        long num3 = Convert.ToInt32(row["Id"]);
                        if (num3 > num2)
                        {
                            num2 = num3;
                        }
                    }
                    long num4 = 0L;
                    foreach (DataRow row2 in dataTable3.Rows)
                    {
                        long num5 = Convert.ToInt32(row2["Id"]);
                        if (num5 > num4)
                        {
                            num4 = num5;
                        }
                    }
                    List<long> list3 = new List<long>();
                    foreach (DataRow row3 in dataTable2.Rows)
                    {
                        long item = Convert.ToInt32(row3["Id"]);
                        list3.Add(item);
                    }
                    foreach (string item2 in list2)
                    {
                        num2++;
                        object[] values = new object[dataTable.Columns.Count];
                        values[0] = num2;
                        values[1] = item2;
                        dataTable.LoadDataRow(values, fAcceptChanges: false);
                        foreach (long item3 in list3)
                        {
                            num4++;
                            object[] values2 = new object[dataTable3.Columns.Count];
                            values2[0] = num4;
                            values2[1] = -1;
                            values2[2] = num2;
                            values2[3] = item3;
                            values2[4] = 0;
                            values2[5] = "€";
                            dataTable3.LoadDataRow(values2, fAcceptChanges: false);
                        }
                    }
                }
            }
            List<WerteEigenschaften> list4 = new List<WerteEigenschaften>();
            // Must run before the columns are built: it reorders the group rows, fills list4 in
            // display order, and collects the groups to hide when all their values are zero.
            sortAbrechnungsTable(oBO, bAuftraege_Abrechnung, dataTable, dataTable2, dataTable3, list4, bHideColsWithZeroValues, oProvider, list, asGroupNamesToHide, auftragsArtenDetails, eSortMode, sortedUmsatzArten, ref num);
            // Duplicate names must be made unique here because each name becomes a DataTable
            // column name, and duplicate column names throw.
            mDoppelteNamenLoeschen(dataTable);
            if (list.Count > 0)
            {
                asGroupNamesToHide.Clear();
                foreach (DataRow rowHide in dataTable.Rows)
                {
                    if (list.Contains(Convert.ToInt32(rowHide["Id"].ToString())))
                    {
                        asGroupNamesToHide.Add(rowHide["Auswertungsgruppen_Bezeichnung"].ToString());
                    }
                }
            }
            int num6 = 1;
            int num7 = 0;
            if (dataTable != null && dataTable3 != null)
            {
                // These relations are added to ds itself and stay there after the call.
                DataRelation dataRelation = new DataRelation(sTableName, dataTable.Columns["Id"], dataTable3.Columns["gruppenId"]);
                DataRelation dataRelation2 = new DataRelation(sTableName2, dataTable2.Columns["Id"], dataTable3.Columns["zeilenId"]);
                ds.Relations.Add(dataRelation);
                ds.Relations.Add(dataRelation2);
                foreach (DataRow row4 in dataTable.Rows)
                {
                    string text2 = row4["Auswertungsgruppen_Bezeichnung"].ToString();
                    // An empty name cannot be a column name, so it becomes "AW-Gruppe 1",
                    // "AW-Gruppe 2" and so on.
                    if (text2.Length == 0)
                    {
                        num7++;
                        text2 = "AW-Gruppe " + num7;
                        row4["Auswertungsgruppen_Bezeichnung"] = text2;
                    }
                    dataTable4.Columns.Add(text2);
                    dataTable4.Columns[text2].DataType = typeof(string);
                    DataColumn dataColumn2 = dataTable4.Columns.Add("Einheit_" + text2);
                    dataColumn2.Caption = " ";
                }
                // The "other" column is added after all area columns so it is always the last
                // value/unit pair.
                sPartialName = msGetNameSonstiges(dataTable4);
                sErloesArtSonstiges = sPartialName;
                dataTable4.Columns.Add(sErloesArtSonstiges);
                dataTable4.Columns[sErloesArtSonstiges].DataType = typeof(string);
                DataColumn dataColumn3 = dataTable4.Columns.Add("Einheit_" + sErloesArtSonstiges);
                dataColumn3.Caption = " ";
                KaMonAbrDiff kaMonAbrDiff = new KaMonAbrDiff();
                object[] array3 = new object[20];
                decimal[] array4 = new decimal[20];
                object[] array5 = new object[20];
                int num8 = 0;
                foreach (DataRow row5 in dataTable2.Rows)
                {
                    decimal num9 = 0m;
                    DataRow[] childRows = row5.GetChildRows(dataRelation2);
                    // Rows are sized without the trailing "other" pair (num6 = 1 pair = 2
                    // columns). LoadDataRow leaves those cells empty until the merge step fills
                    // them.
                    object[] array6 = new object[dataTable4.Columns.Count - 2 * num6];
                    decimal[] array7 = new decimal[dataTable4.Columns.Count - 2 * num6];
                    // array collects the revenue row and array2 the hours row per column, as raw
                    // decimals. They are used when merging into "other" to avoid parsing formatted
                    // strings.
                    if (array == null)
                    {
                        array = new decimal[dataTable4.Columns.Count - 2 * num6];
                        for (int j = 0; j < array.Length; j++)
                        {
                            array[j] = decimal.Zero;
                        }
                    }
                    if (array2 == null)
                    {
                        array2 = new decimal[dataTable4.Columns.Count - 2 * num6];
                        for (int k = 0; k < array2.Length; k++)
                        {
                            array2[k] = decimal.Zero;
                        }
                    }
                    array6[0] = num8;
                    array6[1] = -1;
                    array6[2] = 0;
                    array6[3] = 0;
                    array6[4] = row5["Text"];
                    // Display position l is mapped through list4 to the child row of the group at
                    // that sorted position. If list4 is shorter, the position itself is used.
                    for (int l = 0; l < dataTable.Rows.Count; l++)
                    {
                        int num10 = mlGetSortedIndex(l, list4);
                        decimal num11 = mdConvertToDecimal2(childRows[num10][4].ToString(), oProvider);
                        text = Convert.ToString(childRows[num10][5]);
                        array6[7 + 2 * l] = (msFormatColValue(num11, bInt: true, bMitNachkommaStellen));
                        array7[7 + 2 * l] = num11;
                        // num8 counts output rows, including the derived rows inserted below.
                        // Output row 4 is billable hours in both modes, so its unit is shown as
                        // "Std.".
                        array6[7 + 2 * l + 1] = ((num8 != 4) ? text : "Std.");
                        num9 += num11;
                    }
                    array6[5] = msFormatColValue(num9, bInt: true, bMitNachkommaStellen);
                    // Output row 0 is revenue and row 1 is costs. Their totals are returned
                    // through the ref parameters.
                    if (num8 == 0)
                    {
                        dSummeErloeseGesamt = num9;
                    }
                    if (num8 == 1)
                    {
                        dSummeKosten = num9;
                    }
                    array7[5] = num9;
                    if (num8 == 4)
                    {
                        dSummeStundenVerrechenbar = num9;
                        array6[6] = "Std.";
                    }
                    else
                    {
                        array6[6] = text;
                    }
                    dataTable4.LoadDataRow(array6, fAcceptChanges: false);
                    // Order-billing mode. Output rows: 0 revenue, 1 expenses §16 (Soll), 2
                    // expenses §16 (Ist), 3 derived "Potenzial", 4 hours, 5 derived hourly rate.
                    if (bAuftraege_Abrechnung)
                    {
                        // Keeps the unformatted revenue per column in array4 so the hourly rate
                        // row can divide by it later.
                        if (num8 == 0)
                        {
                            for (int m = 0; m < array.Length; m++)
                            {
                                array[m] += array7[m];
                            }
                            decimal num12 = 0m;
                            array3 = new object[dataTable4.Columns.Count - 2 * num6];
                            array4 = new decimal[dataTable4.Columns.Count - 2 * num6];
                            array3[0] = num8;
                            array3[1] = -1;
                            array3[2] = 0;
                            array3[3] = 0;
                            array3[4] = "";
                            for (int n = 0; n < dataTable.Rows.Count; n++)
                            {
                                int num13 = mlGetSortedIndex(n, list4);
                                decimal num14 = mdConvertToDecimal2(childRows[num13][4].ToString(), oProvider);
                                text = Convert.ToString(childRows[num13][5]);
                                array3[7 + 2 * n] = (msFormatColValue(num14, bInt: true, bMitNachkommaStellen));
                                array4[7 + 2 * n] = num14;
                                array3[7 + 2 * n + 1] = text;
                                num12 += num14;
                            }
                            array3[5] = msFormatColValue(num12, bInt: true, bMitNachkommaStellen);
                            array4[5] = num12;
                            array3[6] = text;
                        }
                        // Potential = row 1 minus row 2, column by column. It is inserted as row
                        // 3, and num8 is advanced so the next source line lands at index 4.
                        if (num8 == 2)
                        {
                            kaMonAbrDiff.gAdd(dataTable4.Rows[1], dataTable4.Columns.Count - 2 * num6);
                            kaMonAbrDiff.gSub(dataTable4.Rows[2], dataTable4.Columns.Count - 2 * num6);
                            num9 = decimal.Zero;
                            array6 = new object[dataTable4.Columns.Count - 2 * num6];
                            array6[0] = num8 + 1;
                            array6[1] = -1;
                            array6[2] = 0;
                            array6[3] = 0;
                            array6[4] = "Potenzial bei Auslagen 100%";
                            for (int num15 = 0; num15 < dataTable.Rows.Count; num15++)
                            {
                                decimal num16 = kaMonAbrDiff.gdGetDiffValue(7 + 2 * num15);
                                array6[7 + 2 * num15] = (msFormatColValue(num16, bInt: true, bMitNachkommaStellen));
                                array7[7 + 2 * num15] = num16;
                                array6[7 + 2 * num15 + 1] = "€";
                                num9 += num16;
                            }
                            array6[5] = msFormatColValue(num9, bInt: true, bMitNachkommaStellen);
                            array7[5] = num9;
                            array6[6] = "€";
                            dataTable4.LoadDataRow(array6, fAcceptChanges: false);
                            sZwischensummeRowID = (num8 + 1).ToString();
                            num8++;
                        }
                        // Hourly rate per column = revenue / hours. Example: 12,000 € over 80 h
                        // gives 150.00 €. A column with zero hours shows 0.00. The loop runs to <=
                        // Rows.Count so that index 5 (Summe) is included as well as every area
                        // column.
                        if (num8 == 4)
                        {
                            for (int num17 = 0; num17 < array2.Length; num17++)
                            {
                                array2[num17] += array7[num17];
                            }
                            object[] array10 = new object[dataTable4.Columns.Count - 2 * num6];
                            array10[0] = num8 + 1;
                            array10[1] = -1;
                            array10[2] = 0;
                            array10[3] = 0;
                            array10[4] = "Erreichter Std.-Satz";
                            for (int num18 = 0; num18 <= dataTable.Rows.Count; num18++)
                            {
                                array10[5 + 2 * num18 + 1] = "€";
                                int num19 = 5 + 2 * num18;
                                if (array7[num19] != decimal.Zero)
                                {
                                    array10[num19] = msFormatColValue(array4[num19] / array7[num19],bInt: false, bMitNachkommaStellen);
                                }
                                else
                                {
                                    array10[num19] = msFormatColValue(decimal.Zero, bInt: false,bMitNachkommaStellen);
                                }
                            }
                            dataTable4.LoadDataRow(array10, fAcceptChanges: false);
                            num8++;
                        }
                    }
                    else
                    {
                        // Revenue/cost mode. Output rows: 0 revenue, 1 costs, 2 derived margin, 3
                        // derived margin in %.
                        if (num8 == 0)
                        {
                            // array5 keeps the revenue row as formatted text. The "in %" row
                            // parses it back with mdConvertToDecimal.
                            decimal num20 = 0m;
                            array5 = new object[dataTable4.Columns.Count - 2 * num6];
                            array5[0] = num8;
                            array5[1] = -1;
                            array5[2] = 0;
                            array5[3] = 0;
                            array5[4] = "";
                            for (int num21 = 0; num21 < dataTable.Rows.Count; num21++)
                            {
                                int num22 = mlGetSortedIndex(num21, list4);
                                array5[7 + 2 * num21] = (msFormatColValue(mdConvertToDecimal2(childRows[num22][4].ToString(), oProvider), bInt: true, bMitNachkommaStellen));
                                num20 += array7[7 + 2 * num21];
                            }
                            array5[5] = msFormatColValue(num20, bInt: true,bMitNachkommaStellen);
                        }
                        // Margin = row 0 minus row 1 per area column. It is inserted as row 2 and
                        // its Id is returned in sDeckunsbeitragRowID.
                        if (num8 == 1)
                        {
                            kaMonAbrDiff.gAdd(dataTable4.Rows[0], dataTable4.Columns.Count - 2 * num6);
                            kaMonAbrDiff.gSub(dataTable4.Rows[1], dataTable4.Columns.Count - 2 * num6);
                            num9 = decimal.Zero;
                            array6 = new object[dataTable4.Columns.Count - 2 * num6];
                            array6[0] = num8 + 1;
                            array6[1] = -1;
                            array6[2] = 0;
                            array6[3] = 0;
                            array6[4] = "Deckungsbeitrag";
                            for (int num23 = 0; num23 < dataTable.Rows.Count; num23++)
                            {
                                decimal num24 = kaMonAbrDiff.gdGetDiffValue(7 + 2 * num23);
                                array6[7 + 2 * num23] = (msFormatColValue(num24, bInt: true, bMitNachkommaStellen));
                                array7[7 + 2 * num23] = num24;
                                array6[7 + 2 * num23 + 1] = "€";
                                num9 += num24;
                            }
                            // The total cell is taken from the returned revenue and cost totals
                            // rather than from the summed area cells.
                            num9 = dSummeErloeseGesamt - dSummeKosten;
                            array6[5] = msFormatColValue(num9, bInt: true, bMitNachkommaStellen);
                            array7[5] = num9;
                            array6[6] = "€";
                            dataTable4.LoadDataRow(array6, fAcceptChanges: false);
                            sDeckunsbeitragRowID = (num8 + 1).ToString();
                            num8++;
                            array6 = new object[dataTable4.Columns.Count - 2 * num6];
                            array6[0] = num8 + 1;
                            array6[1] = -1;
                            array6[2] = 0;
                            array6[3] = 0;
                            array6[4] = "in %";
                            // Margin percentage per column = margin * 100 / revenue. Example:
                            // 3,000 margin on 12,000 revenue gives 25.0 %. Zero revenue shows 0.0.
                            for (int num25 = 0; num25 <= dataTable.Rows.Count; num25++)
                            {
                                int num26 = 5 + 2 * num25;
                                decimal num27 = mdConvertToDecimal(array5[num26].ToString(), oProvider);
                                if (num27 != decimal.Zero)
                                {
                                    array6[num26] = msFormatColValue3(array7[num26] * 100m / num27);
                                }
                                else
                                {
                                    array6[num26] = msFormatColValue3(decimal.Zero);
                                }
                                array6[num26 + 1] = "%";
                            }
                            dataTable4.LoadDataRow(array6, fAcceptChanges: false);
                            num8++;
                        }
                    }
                    // Advances past the source line itself. The derived rows above have already
                    // added their own increment.
                    num8++;
                }
            }
            // Removes the area columns marked as all-zero, each together with its unit column.
            mDeleteColumns(dataTable4, asGroupNamesToHide);
            // Merge only when there are more than num area pairs. Example: with num = 4, 6 + 2*4 +
            // 1 = 15, so a 7th value column pair beyond that triggers the merge.
            if (dataTable4.Columns.Count - 2 * num6 > 6 + 2 * num + 1 && bSetSonstiges)
            {
                // num28 is the number of area pairs left, counted without the "other" pair.
                int num28 = (dataTable4.Columns.Count - 2 * num6 - 6) / 2;
                decimal[] array11 = new decimal[dataTable4.Rows.Count];
                string[] array12 = new string[dataTable4.Rows.Count];
                asGroupNamesToHide.Clear();
                int num29 = 0;
                foreach (DataRow row6 in dataTable4.Rows)
                {
                    // Walks from the last area down to area num+1. The value column of area n
                    // (1-based) is 6 + 2n - 1. Example: with num = 4 and 6 areas, the merged
                    // columns are 15 and 17. Their names are collected only once, on the first
                    // row.
                    for (int num30 = num28; num30 > num; num30--)
                    {
                        if (num29 == 0)
                        {
                            asGroupNamesToHide.Add(dataTable4.Columns[6 + 2 * num30 - 1].ColumnName);
                        }
                        if (!bAuftraege_Abrechnung)
                        {
                            array11[num29] += mdConvertToDecimal(row6.ItemArray[6 + 2 * num30 - 1].ToString(), oProvider);
                        }
                        else if (num29 == 0 || num29 == 4)
                        {
                            if (num29 == 0)
                            {
                                array11[num29] += array[6 + 2 * num30 - 1];
                            }
                            if (num29 == 4)
                            {
                                array11[num29] += array2[6 + 2 * num30 - 1];
                            }
                        }
                        else
                        {
                            array11[num29] += mdConvertToDecimal(row6.ItemArray[6 + 2 * num30 - 1].ToString(), oProvider);
                        }
                    }
                    // Takes the unit from the last area's unit column.
                    array12[num29] += Convert.ToString(row6.ItemArray[6 + 2 * num28]);
                    num29++;
                }
                mDeleteColumns(dataTable4, asGroupNamesToHide);
                // Ratio rows cannot be summed, so they are recomputed from the merged sums. In
                // billing mode, row 5 = revenue / hours. Otherwise, row 3 = margin * 100 /
                // revenue. A non-positive divisor-side value gives 0.
                if (bAuftraege_Abrechnung)
                {
                    if (array11[4] > decimal.Zero)
                    {
                        array11[5] = array11[0] / array11[4];
                    }
                    else
                    {
                        array11[5] = 0m;
                    }
                }
                else if (array11[0] > decimal.Zero)
                {
                    array11[3] = array11[2] / array11[0] * 100m;
                }
                else
                {
                    array11[3] = 0m;
                }
                num29 = 0;
                foreach (DataRow row7 in dataTable4.Rows)
                {
                    // Every row except the last is formatted as a whole amount. The last row is
                    // the rate or percentage and keeps its decimals.
                    if (num29 < dataTable4.Rows.Count - 1)
                    {
                        row7[sErloesArtSonstiges] = (msFormatColValue(array11[num29], bInt: true, bMitNachkommaStellen));
                    }
                    else if (bAuftraege_Abrechnung)
                    {
                        row7[sErloesArtSonstiges] = (msFormatColValue(array11[num29], bInt: false, bMitNachkommaStellen));
                    }
                    else
                    {
                        row7[sErloesArtSonstiges] = (msFormatColValueProzent(array11[num29], bInt: false, bMitNachkommaStellen));
                    }
                    row7["Einheit_" + sErloesArtSonstiges] = array12[num29];
                    num29++;
                }
            }
            else
            {
                // No merge takes place, so the empty "other" pair is dropped. sPartialName is set
                // to empty so that office rows get no "other" value.
                asGroupNamesToHide.Clear();
                asGroupNamesToHide.Add(sErloesArtSonstiges);
                mDeleteColumns(dataTable4, asGroupNamesToHide);
                sPartialName = "";
            }
            // Inserts one row per consolidated office under each output row. num31 is fixed before
            // any insertion so that the loop only visits the original rows.
            if (!bNurSummenAusgeben)
            {
                int num31 = dataTable4.Rows.Count - 1;
                Dictionary<int, string> dictionary = masGetErloesArten(dataTable4);
                Dictionary<int, Dictionary<int, string>> dictionary2 = new Dictionary<int, Dictionary<int, string>>();
                int num32 = 0;
                foreach (DataTable adtKonsolidierungSubtable in adtKonsolidierungSubtables)
                {
                    Dictionary<int, string> value = masGetErloesArten(adtKonsolidierungSubtable);
                    dictionary2.Add(num32, value);
                    num32++;
                }
                List<decimal> dSonstiges = null;
                List<decimal> dSonstigesProzent = null;
                List<decimal> dSonstiges2 = null;
                List<decimal> dSonstigesProzent2 = null;
                // Ratio rows for offices are computed from the "other" sums of earlier rows. This
                // requires the rows to be processed in ascending order: in revenue mode, rows 0
                // and 2 before row 3; in billing mode, rows 0 and 4 before row 5.
                for (int num33 = 0; num33 <= num31; num33++)
                {
                    List<decimal> list5 = new List<decimal>();
                    List<decimal> list6 = new List<decimal>();
                    string sEinheitToShow = "";
                    bool bProzent = false;
                    bool flag = true;
                    // The last row in billing mode is a rate, so it is formatted with decimals.
                    if (bAuftraege_Abrechnung && num33 == num31)
                    {
                        flag = false;
                    }
                    if (!bAuftraege_Abrechnung)
                    {
                        if (num33 == 3)
                        {
                            // Office "other" margin percentage = margin (row 2) * 100 / revenue
                            // (row 0). Zero revenue gives 0.
                            for (int num34 = 0; num34 < dSonstigesProzent2.Count; num34++)
                            {
                                if (dSonstiges[num34] != decimal.Zero)
                                {
                                    list6.Add(dSonstigesProzent2[num34] / dSonstiges[num34] * 100m);
                                }
                                else
                                {
                                    list6.Add(decimal.Zero);
                                }
                            }
                            flag = false;
                            bProzent = true;
                            sEinheitToShow = "%";
                        }
                    }
                    else if (num33 == 5)
                    {
                        // Office "other" hourly rate = revenue (row 0) / hours (row 4). Zero hours
                        // give 0.
                        for (int num35 = 0; num35 < dSonstigesProzent.Count; num35++)
                        {
                            if (dSonstiges2[num35] != decimal.Zero)
                            {
                                list6.Add(dSonstigesProzent[num35] / dSonstiges2[num35]);
                            }
                            else
                            {
                                list6.Add(decimal.Zero);
                            }
                        }
                        flag = false;
                        bProzent = true;
                        sEinheitToShow = "€";
                    }
                    // Insert position: the row count grows by one block of office rows per
                    // processed row, so Rows.Count - num31 + num33 - 1 points at the current
                    // parent row.
                    mAddKanzleiRows(dataTable4, aoKonsolidierungSelected, adtKonsolidierungSubtables, num33, dataTable4.Rows.Count - num31 + num33 - 1, num33, oProvider, dictionary, dictionary2, sPartialName, flag, ref list5, list6, bProzent, sEinheitToShow, bMitNachkommaStellen);
                    if (!bAuftraege_Abrechnung)
                    {
                        if (num33 == 0)
                        {
                            dSonstiges = copyList(list5);
                        }
                        if (num33 == 2)
                        {
                            dSonstigesProzent2 = copyList(list5);
                        }
                    }
                    else
                    {
                        if (num33 == 0)
                        {
                            dSonstigesProzent = copyList(list5);
                        }
                        if (num33 == 4)
                        {
                            dSonstiges2 = copyList(list5);
                        }
                    }
                }
            }
            return dataTable4;
        }

        /// <summary>
        /// The number is used when it is non-zero, otherwise the name. Examples: (5, 12, x) gives
        /// "5__12", and (5, 0, "X") gives "5__X".
        /// </summary>
        public static string gsCreateDictionaryManKey(long lKanzID, long lNr, string sBezeichnung)
        {
            if (lNr != 0L)
            {
                return "" + lKanzID + "__" + lNr;
            }
            return "" + lKanzID + "__" + sBezeichnung;
        }

        public static string gsCreateLeitManJeKanzleiKey(long lKanzIndex)
        {
            return "" + lKanzIndex;
        }

        /// <summary>
        /// Sorts descending. Null entries come first.
        /// </summary>
        private class WerteCompairer : IComparer<WerteEigenschaften>
        {
            private eAbrechnungSortField sortField;

            public WerteCompairer(eAbrechnungSortField _sortField)
            {
                sortField = _sortField;
            }

            private decimal getValue(WerteEigenschaften wert)
            {
                decimal result = wert.dWertErloese;
                if (sortField == eAbrechnungSortField.eDB)
                {
                    result = wert.dWertErloese - wert.dWertKosten;
                }
                return result;
            }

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

        private class WerteEigenschaften
        {
            public int lArrayIndex;
            public int lGruppenID;
            public decimal dWertErloese;
            public decimal dWertAuslagenSoll;
            public decimal dWertAuslagenIst;
            public decimal dWertKosten;
        }

        private class GruppenEigenschaften
        {
            public int plID;
            public string psName;
            public bool pbShow = true;
        }

        /// <summary>
        /// Holds one row's value cells so that another row can be subtracted column by column. Only
        /// the odd indices from 5 upward (Summe and area values) are filled.
        /// </summary>
        private class KaMonAbrDiff
        {
            private const int lSUMCOLINDEX = 5;
            private List<decimal> mdValues;

            public KaMonAbrDiff()
            {
                mdValues = new List<decimal>();
            }

            /// <summary>
            /// Appends lCount zero slots on each call and then writes into indices 5, 7, … from the
            /// start of the list.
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

            public void gSub(DataRow row, int lCount)
            {
                for (int i = lSUMCOLINDEX; i < lCount; i += 2)
                {
                    mdValues[i] -= Convert.ToDecimal(row[i]);
                }
            }

            public decimal gdGetDiffValue(int lCol)
            {
                return mdValues[lCol];
            }
        }
    }
}
