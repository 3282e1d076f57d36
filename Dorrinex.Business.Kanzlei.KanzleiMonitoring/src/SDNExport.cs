using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dorrinex.Business.Beratung.Base;
using Dorrinex.Data;
using Dorrinex.App.Kanzlei.Planung;
using WeldeVia.Definitions;
using SDN.Resources.RConnect;

namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
    public static class CSDN
    {
        /// <summary>
        /// Appends this plan's rows to xData. After each row it checks the popup's abort flag, sets
        /// canceled and stops; rows added before the abort stay in the list.
        /// </summary>
        private static void exportPlanung(bool b10it, List<MitarbeiterPlandaten> xData, PopUpStatus _status, int indexProgressPlanung, int idPlanung, int lPlanjahr, string namePlanung, long lKanzID, string sDBFileName, int opened, ref bool canceled)
        {
            int indexProgressSaving = 0;

            // This flag is true, so the monthly branch runs: the hours and results dictionaries
            // are filled, and each employee yields twelve rows.
            bool b_wMtlErgebnisseStunden = true;
            if (_status != null)
            {
                _status.SetText(indexProgressPlanung, "Exportieren der Planung " + namePlanung);
                _status.SetText(indexProgressSaving, "");
            }

            // Both dictionaries are keyed by employee number and filled by gaoGetMtlStunden below.
            Dictionary<long, CMtlAuswertungenStunden> dicStdwerteAnw = new Dictionary<long, CMtlAuswertungenStunden>();
            Dictionary<long, CMtlAuswertungenStunden> dicStdwerteBez = new Dictionary<long, CMtlAuswertungenStunden>();

            // Stays null unless the monthly branch fills it. The lookups in the employee loop
            // depend on that branch.
            Dictionary<long, CMtlAuswertungenGesamt> dicMtlGesamt = null;

            KaMonStdSatzCalcBO oCalcBO = new KaMonStdSatzCalcBO(sDBFileName, b10it, lKanzID);
            // In 10it mode the Kanzlei id is narrowed to int for the mode switch.
            if (b10it)
                oCalcBO.gSet10itMode((int)lKanzID);
            oCalcBO.plKP01_103_Planjahr = lPlanjahr;
            oCalcBO.psNamePlanung = namePlanung;

            // Settings, personnel plan and result plan are loaded in this order on the same
            // object, all before any monthly values are requested.
            oCalcBO.gLoadBasicSettings(sDBFileName, oCalcBO.psNamePlanung, lPlanjahr);
            oCalcBO.gbLoadPersonalPlanung(oCalcBO.psNamePlanung, false);
            oCalcBO.gbLoadErgebnisPlanung(oCalcBO.psNamePlanung, false);

            if (b_wMtlErgebnisseStunden)
            {
                oCalcBO.paoMonatlicheWerte.Clear();
                // Buffering is switched on only around the hours query and switched off again
                // before the monthly results are read.
                oCalcBO.pbGemeinkosten_StdSatz_Puffern = true;
                // Fills both dictionaries keyed by employee number: paid hours and attendance
                // hours per month.
                oCalcBO.gaoGetMtlStunden(dicStdwerteBez, dicStdwerteAnw, true);
                oCalcBO.pbGemeinkosten_StdSatz_Puffern = false;

                // Keyed by employee number like the hours dictionaries; each entry carries that
                // employee's monthly result rows.
                dicMtlGesamt = oCalcBO.gaoGetMtlAuswertungen();
            }
            Dictionary<long, KaMonStdSatzCalcSTMManBO> dict = oCalcBO.paoGetMAs(true);

            int lTest = 0;

            if(_status != null)
                _status.InitProgress(indexProgressSaving, 1, dict.Count);
            
            // Twelve passes per employee in monthly mode, one pass otherwise.
            int iMonatLoad = 1;
            if (b_wMtlErgebnisseStunden)
                iMonatLoad = 12;
            foreach (KeyValuePair<long, KaMonStdSatzCalcSTMManBO> item in dict)
            {
                KaMonStdSatzCalcSTMManBO oSTMMan = item.Value;

                CMtlAuswertungenStunden mtlStdAnw = null;
                CMtlAuswertungenStunden mtlStdBez = null;

                KaMonDataSet.plan_ma_mtlAuswertungenDataTable wAuswertungen = null;
                if (b_wMtlErgebnisseStunden)
                {
                    // The number is narrowed to int and then used as a long key. An employee
                    // missing from any of the three dictionaries makes the indexer throw
                    // KeyNotFoundException.
                    int lNummer = (int)oSTMMan.plKP11_101_Nummer;
                    mtlStdAnw = dicStdwerteAnw[lNummer];
                    mtlStdBez = dicStdwerteBez[lNummer];

                    wAuswertungen = dicMtlGesamt[lNummer].poAuswertungen;
                }

                // Month numbers run from 1 to 12, matching both GetValueFromMonat and the Monat
                // column of the result rows.
                for (int iMonth = 1; iMonth <= iMonatLoad; iMonth++)
                {
                    if (!b_wMtlErgebnisseStunden)
                    {                        
                        xData.Add(new MitarbeiterPlandaten
                        {
                            PlanungId = idPlanung,
                            PlanungName = namePlanung,
                            PlanungAktiv = (opened == 1),
                            PlanJahr = oCalcBO.plKP01_103_Planjahr,
                            KanzleiNr = (int)oCalcBO.plKanzID,
                            MitarbeiterNr = (int)oSTMMan.plKP11_101_Nummer,
                            MitarbeiterName = oSTMMan.psPersNameForList,
                            ZielKosten = (double)oSTMMan.pdKP62_110_PK_inkl_GMK,
                            ZielStunden = (double)oSTMMan.pdKP40_111_Verech_Anteil_Stunden,
                            ZielUmsatz = (double)oSTMMan.pdKP60_110_Zielumsatz,
                            Gehalt = (double)oSTMMan.pdKP14_205_Brutto_Gesamt_Monat_Schnitt,
                            GesamtLohnKosten = (double)oSTMMan.pdKP14_208_KostenGesamt_Monat_Schnitt
                        });
                    }
                    else 
                    {
                        // The employee's monthly result of this month; a month without one has no targets.
                        KaMonDataSet.plan_ma_mtlAuswertungenRow row = wAuswertungen.FirstOrDefault(r => r.Monat == iMonth);

                        xData.Add(new MitarbeiterPlandaten
                        {
                            PlanMonat = iMonth,
                            PlanungId = idPlanung,
                            PlanungName = namePlanung,
                            PlanungAktiv = (opened == 1),
                            PlanJahr = oCalcBO.plKP01_103_Planjahr,
                            KanzleiNr = (int)oCalcBO.plKanzID,
                            MitarbeiterNr = (int)oSTMMan.plKP11_101_Nummer,
                            MitarbeiterName = oSTMMan.psPersNameForList,
                            ZielKosten = row == null ? 0 : (double)row.VerrechenbareKosten,
                            ZielStunden = row == null ? 0 : (double)row.VerrechenbareStunden,
                            ZielUmsatz = row == null ? 0 : (double)row.GeplanteZielumsaetze,
                            AnwesenheitsStunden = (double)mtlStdAnw.GetValueFromMonat(iMonth),
                            BezahlteStunden = (double)mtlStdBez.GetValueFromMonat(iMonth),
                            Gehalt = (double)oSTMMan.pdKP14_205_Brutto_Gesamt_Monat_Schnitt,
                            GesamtLohnKosten = (double)oSTMMan.pdKP14_208_KostenGesamt_Monat_Schnitt
                        });
                    }

                    lTest++;

                    // Without a popup the export cannot be aborted, and every row is added.
                    if (_status != null)
                    {
                        _status.SetStatus(indexProgressSaving, lTest);

                        if (_status.Abbruch)
                        {
                            canceled = true;
                            // This leaves only the month loop; the check after it also ends the
                            // employee loop.
                            break;
                        }
                    }

                }

                if (canceled)
                    break;
            }

        }

        /// <summary>
        /// Returns an empty string in 10it mode, and otherwise the XML directory reported by
        /// KaMonBasics. The result is passed as the directory for listing plans.
        /// </summary>
        private static string getXMLDir(bool b10it)
        {
            string wRet = "";

            if(!b10it)
                wRet = (new KaMonBasics()).gsXMLDir();
            return wRet;
        }

        /// <summary>
        /// Exports every saved plan found in the plan directory into xData; showprogress controls
        /// whether a status popup is shown. Returns true when the user aborted the export.
        /// </summary>
        public static bool ExportPlanungen(bool b10it, System.Windows.Forms.IWin32Window owner, bool showprogress, List<MitarbeiterPlandaten> xData)
        {
            int indexProgressPlanung = 1;

            int _planCount = 0;

            PopUpStatus _status = null;

            // With showprogress false, _status stays null, and every status call and abort check
            // below is skipped.
            if (showprogress)
                _status = new PopUpStatus(2, false, true);

            DataTable dtPlanung = new DataTable();
            XMLConnect.formatPlanungsListDataTable(ref dtPlanung);
            // Fills the formatted table with one row per plan found under the directory and
            // prefix; _planCount is updated by reference.
            XMLConnect.gListFilesPlanung(ref dtPlanung, getXMLDir(b10it), KaMonBasicsPlanung.gsPREFIX_DIRECTORY_PLANUNG, "", "", b10it, 0, 0, ref _planCount, true);

            int iColID, iColKanzID, iColName, iColPlanjahr, iColDBFileName, iColOpened;
                iColID = iColKanzID = iColName = iColPlanjahr = iColDBFileName = iColOpened = 0;

            // A missing column yields index 0, so its values would silently come from the first
            // column.
            iColID = getColIndexByName(dtPlanung, "colID");
            iColKanzID = getColIndexByName(dtPlanung, "colKanzID");
            iColName = getColIndexByName(dtPlanung, "colName");
            iColPlanjahr = getColIndexByName(dtPlanung, "colPlanjahr");
            iColDBFileName = getColIndexByName(dtPlanung, "colDBFileName");
            iColOpened = getColIndexByName(dtPlanung, "colOpened");

            int lTest = 0;

            // The popup is shown and its plan line is sized to the number of plan rows before the
            // first export starts.
            if (_status != null)
            {
                _status.ZeigeStatus(owner);
                _status.InitProgress(indexProgressPlanung, 1, dtPlanung.Rows.Count);
            }

            bool canceled = false;

            // canceled can only become true while a popup exists, which is why the break sits
            // inside the null check.
            foreach (DataRow dr in dtPlanung.Rows)
            {
                int _planId = Convert.ToInt32(dr.ItemArray[iColID]);
                string sNamePlanung = dr.ItemArray[iColName].ToString();
                int iPlanjahr = Convert.ToInt32(dr.ItemArray[iColPlanjahr]);
                // The Kanzlei id is converted as a 32-bit int and then widened to long.
                long lKanzID = Convert.ToInt32(dr.ItemArray[iColKanzID]);
                string sBendbankdatei = dr.ItemArray[iColDBFileName].ToString();
                int iOpened = Convert.ToInt32(dr.ItemArray[iColOpened]);

                // The same canceled flag is passed to every plan, so an abort inside one plan
                // stops the remaining plans as well.
                exportPlanung(b10it, xData, _status, indexProgressPlanung, _planId, iPlanjahr, sNamePlanung, lKanzID, sBendbankdatei, iOpened, ref canceled);

                lTest++;

                if (_status != null)
                {
                    _status.SetStatus(indexProgressPlanung, lTest);
                    if (_status.Abbruch)
                        canceled = true;

                    if (canceled)
                        break;
                }
            }

            // The popup is hidden whether or not the export finished. A true return value means an
            // abort, with partial rows left in xData.
            if (_status != null)
                _status.Hide();
            return canceled;
        }

        /// <summary>
        /// When withDialog is false, every plan is exported with progress shown; when it is true,
        /// the user picks one plan in a dialog. Rows are saved only if no abort and no dialog
        /// cancel happened.
        /// </summary>
        public static void Export(bool b10it, System.Windows.Forms.IWin32Window owner, bool withDialog)
        {
            int indexProgressPlanung = 1;
            bool showResult = false;

            // This popup serves only the single-plan path; ExportPlanungen creates its own.
            PopUpStatus _status = new PopUpStatus(2, false, true);

            List<MitarbeiterPlandaten> xData = new List<MitarbeiterPlandaten>();

            if (!withDialog)
            {
                showResult = true;

                // An aborted export returns true, which suppresses both the save and the message
                // box.
                if (ExportPlanungen(b10it, owner, true, xData))
                    showResult = false;
            }
            else
            {
                KaMonStdsatzOpen frm = new KaMonStdsatzOpen(b10it, 0, "", 0, false, false);
                frm.gLoadSubDirs(getXMLDir(b10it), KaMonBasicsPlanung.gsPREFIX_DIRECTORY_PLANUNG);

                frm.ShowDialog();
                // pbCanceled false means a plan was chosen. The dialog's properties then supply
                // the same six values a plan table row supplies.
                if (!frm.pbCanceled)
                {
                    bool canceled = false;

                    showResult = true;

                    int _planId = frm.plIdPlanung;
                    int iPlanjahr = frm.plPlanjahr;
                    string sNamePlanung = frm.psName;
                    long lKanzID = frm.plKanzID;
                    string sBendbankdatei = frm.psDBFileName;
                    int iOpened = frm.plOpened;

                    // A cancellation during the single-plan export skips the save below.
                    exportPlanung(b10it, xData, _status, indexProgressPlanung, _planId, iPlanjahr, sNamePlanung, lKanzID, sBendbankdatei, iOpened, ref canceled);
                    if (canceled)
                        showResult = false;
                }

            }

            if (showResult)
            {
                string sMessage = "";
                string sOutput = "";
                string sTitle = "SDN-Export";

                // On success the message reports xData.Count saved records. On failure it shows
                // SaveData's message, which is empty when the interface type was not found.
                if (SaveData(xData, out sMessage))
                {
                    sOutput = "Es wurden " + xData.Count.ToString() + " Datensätze erfolgreich gespeichert.";
                }
                else
                {
                    sOutput = "Es traten Fehler auf!\n\n" + sMessage;
                }

                System.Windows.Forms.MessageBox.Show(sOutput, sTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Finds the column by exact, case-sensitive name and returns 0 when none matches. That
        /// result cannot be told apart from a match in the first column.
        /// </summary>
        private static int getColIndexByName(DataTable dt, string colName)
        {
            int iRet = 0;

            for (int i = 0; i < dt.Columns.Count; i++)
            {
                if (dt.Columns[i].ColumnName == colName)
                { 
                    iRet = i;
                    break;
                }
            }

            return iRet;
        }

        /// <summary>
        /// Loads the named interface type from the Assemblies folder under the application base
        /// directory, passing this machine's name, and gives it the rows. It returns false when no
        /// type is found. An exception is caught, and its text goes to message.
        /// </summary>
        private static bool SaveData(List<MitarbeiterPlandaten> xData, out string message)
        {
            bool b = false;
            message = "";
            try
            {
                string assemblyPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Assemblies\SDN.Resources.Kanzlei.Interface.dll");
                string typename = "SDN.Resources.Kanzlei.Interface.KanzleiInterface";

                string machine = Environment.MachineName;

                // The using block disposes the found type after the call, including when the call
                // throws.
                using (IResourceType cl = RConnectManager.FindType(assemblyPath, typename, machine))
                {
                    if (cl != null)
                    {
                        b = cl.SetMitarbeiterPlandaten(xData);
                    }
                }
            }
            catch (Exception ex)
            {
                message = ex.Message;
            }

            return b;
        }
    }

    /// <summary>
    /// Implements IResourceType. Dispose is empty because the class holds no resources.
    /// </summary>
    public class RConnectPlanung : IResourceType
    {
        #region IResource Member
        public void Dispose()
        {

        }
        #endregion

        public bool SetMitarbeiterPlandaten(List<MitarbeiterPlandaten> Plandaten)
        {
            return true;
        }

        /// <summary>
        /// Maps the connection type to 10it mode and runs ExportPlanungen with no owner and no
        /// progress. No popup exists, so no abort can happen, every listed plan is collected, and
        /// the ignored return value is always false.
        /// </summary>
        public List<MitarbeiterPlandaten> GetMitarbeiterPlandaten(ResourceConnection.ConnectionType Legacy)
        {
            List<MitarbeiterPlandaten> data = new List<MitarbeiterPlandaten>();

            bool b10it = Legacy == ResourceConnection.ConnectionType.Dorrinex10it;
            CSDN.ExportPlanungen(b10it, null, false, data);

            return data;
        }

    }
}
