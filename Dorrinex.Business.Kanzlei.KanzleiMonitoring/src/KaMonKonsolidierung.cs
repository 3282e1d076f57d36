/*
 * Shows a check-box grid of planning databases and export files found in one folder and, unless
 * mb10it is set, its subfolders. The user can narrow the list to one evaluation period, and the
 * checked entries are handed back. A caller constructs the form, sets pdtAWZeitraumBeginn/-Ende,
 * optionally calls gSetImportMode, then calls gLoadDataBases, shows the form, and reads
 * pbCanceled, paoSelected, psPath and pbDeleteSourceFiles after OK or Cancel hides it.
 * mLoadDataBases fills the shared DataTable mDt through mAddEntry, and every later action (OK,
 * delete, saving or opening a named selection, cell changes) reads the check state back from mDt.
 * Named selections are stored and read through XMLConnect as lists of Kanzlei numbers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.IO;
using Dorrinex.Resources.ImageCollections;
using WeldeVia.Definitions;

namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
    /// <summary>
    /// Dialog that lists planning databases and export files of several Kanzleien, filters them by
    /// evaluation period and returns the checked ones in paoSelected.
    /// </summary>
    public class KaMonKonsolidierung : DevExpress.XtraEditors.XtraForm
    {
        #region Variablen
        #region 01. Konstanten
        /// <summary>
        /// Positions in each row's value array and ItemArray. They follow the order in which
        /// mLoadDataBases adds the columns: 0 is the running index, 1 the check box, and 9 to 12
        /// (Kanzlei ID, street, PLZ, Ort) are written as plain numbers in mAddEntry.
        /// colIndex_Checked must also match the grid's column collection, where checkCheckboxColumn
        /// looks it up.
        /// </summary>
        const int colIndex_Checked = 1;
        const int colIndex_Nr = 2;
        const int colIndex_Name = 3;
        const int colIndex_DatumExport = 4;
        const int colIndex_DatumZeitraumBeginn = 5;
        const int colIndex_DatumZeitraumEnde = 6;
        const int colIndex_Comment = 7;
        const int colIndex_FullFilename = 8;

        /// <summary>
        /// Each name is both the DataTable column name and the grid column's FieldName, which is
        /// how a grid column finds its data.
        /// </summary>
        const string ms_COLUMN_INDEX = "colIndex";
        const string ms_COLUMN_SELECTED = "colSelected";
        const string ms_COLUMN_KANZ_NR = "colKanzNr";
        const string ms_COLUMN_KANZ_NAME = "colKanzName";
        const string ms_COLUMN_DATE_EXPORT = "colDateExport";
        const string ms_COLUMN_DATE_BEGINN = "colDateZeitraumBeginn";
        const string ms_COLUMN_DATE_ENDE = "colDateZeitraumEnde";
        const string ms_COLUMN_COMMENT = "colKommentar";
        const string ms_COLUMN_FULL_FILENAME = "colDBFullFileName";
        const string ms_COLUMN_KANZ_ID = "colKanzID";
        const string ms_COLUMN_KANZ_STRASSE = "colKanzStrasse";
        const string ms_COLUMN_KANZ_PLZ = "colKanzPLZ";
        const string ms_COLUMN_KANZ_ORT = "colKanzOrt";
        #endregion


        #region 02. private Variablen
        /// <summary>
        /// Set only by gSetImportMode. It makes every row start checked in mAddEntry and makes the
        /// scan rename *.km1_exp files first.
        /// </summary>
        private bool mbImportModus = false;
        private bool mbDemoData = false;
        /// <summary>
        /// Guard for gridViewDokumente_CellValueChanged while mLoadDataBases writes rows.
        /// </summary>
        private bool mbOnLoading = false;
        /// <summary>
        /// Passed to every XMLConnect call. When it is set, subfolders are not scanned.
        /// </summary>
        private bool mb10it = false;
        private long mlKanzID = 0;
        /// <summary>
        /// The single table behind the grid. Every column except the check column is added without
        /// a type and so holds text, which is why numbers are read back with Convert.
        /// </summary>
        private DataTable mDt = new DataTable();
        private string msDefaultDBFullFileName = "";
        /// <summary>
        /// The folder that is scanned. It starts as the default database's folder and is replaced
        /// by gSetImportMode or by the folder chooser.
        /// </summary>
        private string msDefaultDBPath = "";
        private string formCaption = "";

        //public strings
        public string LoadedKonsolidierungName = "";
        #endregion


        #region 03. public Variablen
        /// <summary>
        /// The evaluation period, set by the caller before loading. While "alle Zeiträume" is
        /// unchecked, rows must match it exactly. The current-database rows display it, and
        /// mGetSelected uses the year of the begin date.
        /// </summary>
        public System.DateTime pdtAWZeitraumBeginn;
        public System.DateTime pdtAWZeitraumEnde;
        /// <summary>
        /// Stays true unless OK is used, so closing or cancelling the dialog reads as cancelled.
        /// </summary>
        public bool pbCanceled = true;
        /// <summary>
        /// Copied from the delete-source check box on OK. That check box is visible only in import
        /// mode.
        /// </summary>
        public bool pbDeleteSourceFiles = false;
        /// <summary>
        /// On input it decides which rows start checked (see mAddEntry). On OK it is replaced by a
        /// new list.
        /// </summary>
        public List<KaMonKonsolidierungSelected> paoSelected = new List<KaMonKonsolidierungSelected>();
        /// <summary>
        /// Copied from the folder field on OK.
        /// </summary>
        public string psPath = "";
        #endregion
        #endregion


        #region Konstruktoren + Destruktoren
        /// <summary>
        /// b10it must be stored before the default database name is resolved, because the lookup
        /// depends on it. The default scan folder is the directory of that database. Deleting is
        /// never enabled for demo data.
        /// </summary>
        public KaMonKonsolidierung(bool b10it, long lKanzID, bool bDemoData)
        {
            //
            // Required for Windows Form Designer support
            //
            mb10it = b10it;
            mlKanzID = lKanzID;
            // InitializeComponent creates the controls and toolbar items used in the following
            // lines, so it has to run before them.
            InitializeComponent();
            this.Text = "Konsolidierung mehrerer Kanzleien";

            // Hidden outside import mode, which keeps the period filter on. gSetImportMode shows
            // it.
            barCheckItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // Open and Save stay hidden until a caller sets EnableLoading.
            this.showSaveButtons(DevExpress.XtraBars.BarItemVisibility.Never);

            msDefaultDBFullFileName = XMLConnect.gsGetDBFileName(mb10it, "");
            msDefaultDBPath = Path.GetDirectoryName(msDefaultDBFullFileName);
            mbDemoData = bDemoData;
            mEnableZeitraumSelection();
            barButtonItemDelete.Enabled = !mbDemoData;

            // Captured after the title is set; setCaption appends a selection name in parentheses
            // to this text.
            formCaption = this.Text;
        }
        #endregion


        #region Properties
        /// <summary>
        /// Open and Save are always shown or hidden together.
        /// </summary>
        private void showSaveButtons(DevExpress.XtraBars.BarItemVisibility value)
        {
            barButtonItemOpen.Visibility = value;
            barButtonItemSave.Visibility = value;
        }

        /// <summary>
        /// The setter shows or hides Open and Save together. The getter reports only the Open
        /// button's state.
        /// </summary>
        public bool EnableLoading
        {
            get { return (barButtonItemOpen.Visibility == DevExpress.XtraBars.BarItemVisibility.Always) ? true : false; }
            set { this.showSaveButtons((value == true) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never); }
        }
        #endregion


        #region Funktionen
        /// <summary>
        /// Focuses the first row whose index field equals lIndex. If no row matches, the focus is
        /// left unchanged.
        /// </summary>
        private void mSelectRowByIndex(DevExpress.XtraGrid.Views.Grid.GridView oView, int lIndex, string sIndexFieldName)
        {
            DataRow oRow;
            int lRowHandle;

            for (int i = 0; i < oView.RowCount; i++)
            {
                oRow = oView.GetDataRow(i);
                // The index field holds text, so it is parsed to a number before the comparison.
                if (Convert.ToInt16(oRow[sIndexFieldName]) == lIndex)
                {
                    // i is a visible row position. GetRowHandle turns it into the handle that
                    // FocusedRowHandle expects.
                    lRowHandle = oView.GetRowHandle(i);
                    oView.FocusedRowHandle = lRowHandle;
                    break;
                }
            }
        }

        /// <summary>
        /// Parses an 8-character yyyyMMdd string. A wrong length, a non-numeric part or an
        /// impossible date such as month 13 all yield 1.1.1900. Because that fallback never equals
        /// a real period, such files drop out when the period filter is on.
        /// </summary>
        private System.DateTime mdtGetDateFromFileName(string sSource)
        {
            // This fallback is returned unless all three parts parse and form a valid date.
            System.DateTime dtDate = new System.DateTime(1900, 1, 1);

            if (sSource.Length == 8)
            {
                bool bConvertFailed = false;
                int iYear = 1900;
                int iMonth = 1;
                int iDay = 1;
                try
                {
                    // Example: "abcd0101" fails at the year part, so the catch sets bConvertFailed
                    // and the fallback is returned.
                    iYear = Convert.ToInt16(sSource.Substring(0, 4));
                    iMonth = Convert.ToInt16(sSource.Substring(4, 2));
                    iDay = Convert.ToInt16(sSource.Substring(6, 2));
                }
                catch
                {
                    bConvertFailed = true;
                }
                if (!bConvertFailed)
                {
                    try
                    {
                        // Parsed numbers can still form no date, such as day 31 in a 30-day month.
                        // The constructor then throws, and the empty catch keeps the fallback.
                        dtDate = new System.DateTime(iYear, iMonth, iDay);
                    }
                    catch { }
                }
            }

            return dtDate;
        }

        /// <summary>
        /// Appends one grid row and advances lIndex, which becomes the row's value in the index
        /// column. The array positions must match the column order built in mLoadDataBases (0 to
        /// 12). Reordering either side shifts values into the wrong columns.
        /// </summary>
        private void mAddEntry(DataTable Dt, ref long lIndex,
                            long lKanzNr, string sKanzName, string sKanzStrasse, string sKanzPLZ, string sKanzOrt, string sDatumExport, string sDatumZeitraumBeginn, string sDatumZeitraumEnde, string sComment, string sFullFileName, long lKanzID)
        {
            bool bValue = true;



            // Check state: in import mode, and when there is no previous selection or it is empty,
            // every row starts checked. Otherwise only rows whose file name and Kanzlei ID both
            // match an entry in paoSelected are checked.
            if (this.paoSelected != null)
            {
                if (!this.mbImportModus)
                {
                    if (this.paoSelected.Count > 0)
                    {
                        bValue = false;
                        foreach (KaMonKonsolidierungSelected obj in this.paoSelected)
                        {
                            // Example: a row for file F and Kanzlei ID 3 is checked only if some
                            // entry has file F and ID 3. An entry with the same file and ID 4 does
                            // not count.
                            if ((obj.psFileName == sFullFileName) && (obj.plKanzleiID == lKanzID))
                            {
                                bValue = true;
                                break;
                            }
                        }
                    }
                }
            }

            // Sized from the table, so it has 13 slots while the schema built by mLoadDataBases is
            // in place.
            object[] arrValues = new object[Dt.Columns.Count];
            // The caller's counter becomes the row's index value. It is incremented only after the
            // row is added, so indexes run 0, 1, 2 within one load.
            arrValues[0] = lIndex;
            arrValues[colIndex_Checked] = bValue;
            arrValues[colIndex_Nr] = lKanzNr;
            arrValues[colIndex_Name] = sKanzName;
            arrValues[colIndex_DatumExport] = sDatumExport;
            arrValues[colIndex_DatumZeitraumBeginn] = sDatumZeitraumBeginn;
            arrValues[colIndex_DatumZeitraumEnde] = sDatumZeitraumEnde;
            arrValues[colIndex_Comment] = sComment;
            arrValues[colIndex_FullFilename] = sFullFileName;
            arrValues[9] = lKanzID;
            arrValues[10] = sKanzStrasse;
            arrValues[11] = sKanzPLZ;
            arrValues[12] = sKanzOrt;

            // The table has no primary key, so LoadDataRow appends a new row. Passing false leaves
            // the row in the Added state instead of accepting changes.
            Dt.LoadDataRow(arrValues, false);
            lIndex++;
        }

        /// <summary>
        /// Rebuilds the grid from the files in sDir, or from two fixed rows when demo data is used.
        /// mbOnLoading stays true for the whole rebuild, so CellValueChanged does not recompute
        /// buttons or drop the loaded selection name midway.
        /// </summary>
        private void mLoadDataBases(string sDir, bool bDemoData)
        {
            // bMode is true while "alle Zeiträume" is unchecked. Only then must a file's period
            // match pdtAWZeitraumBeginn/-Ende exactly.
            bool bMode = !this.barCheckItem1.Checked;

            Cursor.Current = Cursors.WaitCursor;
            this.mbOnLoading = true;

            // The grid is detached while the table is cleared and refilled, and reattached
            // afterwards.
            this.grdDokumente.DataSource = null;
            this.mDt.Clear();
            this.mDt.Rows.Clear();

            // Columns are created only on the first load. Later loads keep the schema and clear
            // just the rows.
            if (this.mDt.Columns.Count == 0)
            {
                mDt.Columns.Add(ms_COLUMN_INDEX);
                colIndex.FieldName = ms_COLUMN_INDEX;

                mDt.Columns.Add(ms_COLUMN_SELECTED);
                mDt.Columns[ms_COLUMN_SELECTED].Caption = "";
                // Changing DataType is allowed here because the table has no rows yet. A boolean
                // column makes the grid show a check box.
                mDt.Columns[ms_COLUMN_SELECTED].DataType = Type.GetType("System.Boolean");
                colSelected.FieldName = ms_COLUMN_SELECTED;
                colSelected.Caption = "";

                mDt.Columns.Add(ms_COLUMN_KANZ_NR);
                colKanzNr.FieldName = ms_COLUMN_KANZ_NR;

                mDt.Columns.Add(ms_COLUMN_KANZ_NAME);
                colKanzName.FieldName = ms_COLUMN_KANZ_NAME;

                mDt.Columns.Add(ms_COLUMN_DATE_EXPORT);
                colDateExport.FieldName = ms_COLUMN_DATE_EXPORT;

                mDt.Columns.Add(ms_COLUMN_DATE_BEGINN);
                colDateZeitraumBeginn.FieldName = ms_COLUMN_DATE_BEGINN;

                mDt.Columns.Add(ms_COLUMN_DATE_ENDE);
                colDateZeitraumEnde.FieldName = ms_COLUMN_DATE_ENDE;

                mDt.Columns.Add(ms_COLUMN_COMMENT);
                colKommentar.FieldName = ms_COLUMN_COMMENT;

                mDt.Columns.Add(ms_COLUMN_FULL_FILENAME);
                colDBFullFileName.FieldName = ms_COLUMN_FULL_FILENAME;

                mDt.Columns.Add(ms_COLUMN_KANZ_ID);
                colDBFullFileName.FieldName = ms_COLUMN_KANZ_ID;

                mDt.Columns.Add(ms_COLUMN_KANZ_STRASSE);
                colKanzStrasse.FieldName = ms_COLUMN_KANZ_STRASSE;

                mDt.Columns.Add(ms_COLUMN_KANZ_PLZ);
                colKanzPLZ.FieldName = ms_COLUMN_KANZ_PLZ;

                mDt.Columns.Add(ms_COLUMN_KANZ_ORT);
                colKanzOrt.FieldName = ms_COLUMN_KANZ_ORT;
            }

            if (!bDemoData)
            {
                #region Liste der gültigen Datenbankdateien aus dem Verzeichnis generieren
                List<string> lstFileExtensions = new List<string>();

                //ImportModus: Korrigiere evtl. vorhandene *.km1_exp Dateien
                if (this.mbImportModus)
                {
                    lstFileExtensions.Add(".km1_exp"); //Altdaten: KM1-Exportserver
                    string[] arrAllExportExtensions = null;
                    if (sDir.Length > 0)
                    {
                        try
                        {
                            // If the folder cannot be read, the array stays null and nothing is
                            // renamed.
                            arrAllExportExtensions = Directory.GetFiles(sDir, "*.km1_exp", SearchOption.TopDirectoryOnly);
                        }
                        catch { }
                        if (arrAllExportExtensions != null)
                        {
                            foreach (string sOldExpFullFilename in arrAllExportExtensions)
                            {
                                if (File.Exists(sOldExpFullFilename))
                                {
                                    //Dateinamen korrigieren
                                    string sNewExpFullFilename = sOldExpFullFilename.Replace(".km1_exp", KaMonConstants.psDB_EXTENSIONS[0]);

                                    // The renamed file is passed to XMLConnect.UpdateDateBase
                                    // before the scan below looks for planning files.
                                    File.Move(sOldExpFullFilename, sNewExpFullFilename);
                                    XMLConnect.UpdateDateBase(sNewExpFullFilename);
                                }
                            }
                        }
                    }
                }
                //Suche übliche Datenbankdateien
                lstFileExtensions = Static.FilePlanungExtensions();

                string[] arrAllExtensions = null;

                // Collects matches for every planning extension into one array. A folder that
                // cannot be read is skipped, not reported. If nothing matches anywhere, the array
                // stays null and no rows are added.
                foreach (string sExtension in lstFileExtensions)
                {
                    string[] arrExtension = null;
                    try
                    {
                        arrExtension = Directory.GetFiles(sDir, "*" + sExtension, SearchOption.TopDirectoryOnly);
                    }
                    catch
                    {
                    }
                    if (arrExtension != null)
                    {
                        if (arrAllExtensions != null)
                        {
                            // Example: 3 names were found so far and 2 for this extension. The
                            // array grows to 5, and the new names are copied to positions 3 and 4.
                            int count = arrAllExtensions.Length;
                            Array.Resize(ref arrAllExtensions, arrAllExtensions.Length + arrExtension.Length);
                            Array.Copy(arrExtension, 0, arrAllExtensions, count, arrExtension.Length);
                        }
                        else
                        {
                            arrAllExtensions = arrExtension;
                        }
                    }
                }

                //Suche Datenbankdateien in den Unterverzeichnissen
                if (!this.mb10it)
                {
                    // It may add subfolder names to the same array. The loop below tells them
                    // apart by comparing each file's folder with sDir.
                    XMLConnect.gGetSubDataBases(sDir, lstFileExtensions, ref arrAllExtensions);
                }
                #endregion

                #region Datln in die Liste schreiben
                if (arrAllExtensions != null)
                {
                    long lIndex = 0;
                    foreach (string sFullDBFilename in arrAllExtensions)
                    {
                        bool bAdd = false;
                        string sDBFilename = Path.GetFileName(sFullDBFilename);
                        string sFolder = Path.GetDirectoryName(sFullDBFilename);

                        //1.Datei ist normale Datenbankdatei und liegt im Hauptverzeichnis => Aktuelles AW-Datenabschnitt
                        if ((Static.IsFilePlanung(sDBFilename)) && (sFolder == sDir))
                        {
                            // Current data: the period columns show the requested period rather
                            // than one read from the file. "aktuelle Daten" reaches the export
                            // column through the sDatumExport argument of mAddEntry.
                            long lKanzNr = 0;
                            string sKanzName = "";
                            string sDatumZeitraumBeginn = "";
                            string sDatumZeitraumEnde = "";
                            string sComment = "";
                            sComment = "aktuelle Daten";
                            sDatumZeitraumBeginn = this.pdtAWZeitraumBeginn.ToShortDateString();
                            sDatumZeitraumEnde = this.pdtAWZeitraumEnde.ToShortDateString();
                            foreach (long lDBKanzID in XMLConnect.galGetDBKanzIDs(sDBFilename, this.mb10it,
                                this.pdtAWZeitraumBeginn, this.pdtAWZeitraumEnde))
                            {
                                // Each Kanzlei gets its number and address from XMLConnect.
                                // sKanzName is declared outside the loop and is overwritten on
                                // each pass.
                                lKanzNr = XMLConnect.glGetKanzNr(this.mb10it, lDBKanzID, this.mbDemoData);
                                string sDBKanzName = "";
                                string sDBKanzStrasse = "";
                                string sDBKanzPLZ = "";
                                string sDBKanzOrt = "";
                                XMLConnect.gGetKanzleiSTMData(this.mb10it, lDBKanzID, ref sKanzName, ref sDBKanzName,
                                    ref sDBKanzStrasse, ref sDBKanzPLZ, ref sDBKanzOrt);
                                // The comment column gets an empty string. The check state is
                                // decided by full path and Kanzlei ID.
                                mAddEntry(this.mDt, ref lIndex, lKanzNr, sKanzName,
                                    sDBKanzStrasse, sDBKanzPLZ, sDBKanzOrt, sComment,
                                    sDatumZeitraumBeginn, sDatumZeitraumEnde, "", sFullDBFilename, lDBKanzID);
                            }
                        }
                        else
                        {
                            // Stays true for export files, so their own export date is shown. It
                            // is set to false for planning files in subfolders.
                            bool bIsAktuellerAW = true;

                            long lKanzNr = 0;
                            long lKanzID = 0;
                            string sKanzName = "";
                            string sKanzID = "";
                            string sKanzStrasse = "";
                            string sKanzPLZ = "";
                            string sKanzOrt = "";
                            string sDatumExport = "";
                            string sDatumZeitraumBeginn = "";
                            string sDatumZeitraumEnde = "";
                            string sKommentar = "";
                            System.DateTime dtDatumExport = System.DateTime.Now;
                            System.DateTime dtZeitraumBeginn = System.DateTime.Now;
                            System.DateTime dtZeitraumEnde = System.DateTime.Now;

                            //Alle anderen Dateien werden angezeigt, da es sich um Konsolidierungsdateien oder um *.km1_exp_*-Dateien handelt
                            if (Static.IsFilePlanung(sDBFilename))
                            {
                                bool bExist = false;
                                bAdd = true;

                                // Planning file in a subfolder: the Kanzlei number is derived from
                                // the path and also serves as the ID. If no master data exists for
                                // that ID (bExist false), the file is skipped.
                                lKanzNr = XMLConnect.glGetKanzNrOfPath(sFullDBFilename);
                                lKanzID = lKanzNr;

                                XMLConnect.gGetKanzleiSTMDataAdd(lKanzID, ref bExist, ref sKanzName,
                                            ref sKanzID, ref sKanzStrasse, ref sKanzPLZ, ref sKanzOrt);

                                bIsAktuellerAW = false;
                                if (!bExist)
                                {
                                    bAdd = false;
                                }

                                if (bAdd)
                                {
                                    //AW-Zeitraum aus Datenbankdatei lesen
                                    XMLConnect.LoadDefaultAWZeitraum(
                                        sFullDBFilename, this.mb10it, lKanzID, ref dtZeitraumBeginn, ref dtZeitraumEnde);

                                    //Prüfe nun, ob der Zeitraum auch stimmt
                                    if (bMode)
                                    {
                                        // Both begin and end must match exactly, so a file whose
                                        // period differs by a single day is dropped.
                                        bAdd = ((pdtAWZeitraumBeginn == dtZeitraumBeginn) &&
                                            (pdtAWZeitraumEnde == dtZeitraumEnde));
                                    }
                                }

                            }
                            else
                            {
                                // Export files must be named "km1_export_" plus four parts joined
                                // by '_'. Parts 2 and 3 are the period's begin and end dates as
                                // yyyyMMdd. The prefix is compared case-insensitively. Names no
                                // longer than the prefix are dropped.
                                string sFile = Path.GetFileNameWithoutExtension(sFullDBFilename);
                                string[] arrParameter = null;
                                if (sFile.Length > "km1_export_".Length)
                                {
                                    // Example: for "KM1_Export_a_b_c_d", sPrefix is "KM1_Export_",
                                    // which lowercases to the prefix. The rest splits into a, b, c
                                    // and d, four parts, so the file passes this step.
                                    string sPrefix = sFile.Substring(0, "km1_export_".Length);
                                    int lLength = sFile.Length;
                                    sFile = sFile.Substring("km1_export_".Length, lLength - "km1_export_".Length);
                                    arrParameter = sFile.Split('_');
                                    bAdd = (sPrefix.ToLower() == "km1_export_");
                                }
                                else
                                {
                                    bAdd = false;
                                }

                                // arrParameter is null only when bAdd is already false, so the
                                // index access below is never reached with null.
                                if ((arrParameter != null) & bAdd)
                                {
                                    // A name with three or five parts is dropped, whatever its
                                    // dates.
                                    bAdd = (arrParameter.Length == 4);
                                }

                                // The period is checked twice: first cheaply from the file name,
                                // then against the parameters stored in the file. Both must match
                                // the requested period.
                                if (bMode)
                                {
                                    if (bAdd)
                                    {
                                        // This is reached only with bAdd true, which guarantees
                                        // exactly four parts.
                                        System.DateTime dtBeginn = this.mdtGetDateFromFileName(arrParameter[2]);
                                        System.DateTime dtEnde = this.mdtGetDateFromFileName(arrParameter[3]);
                                        bAdd = ((this.pdtAWZeitraumBeginn == dtBeginn) && (this.pdtAWZeitraumEnde == dtEnde));
                                    }
                                }

                                if (bAdd)
                                {
                                    // Reads ID, number, address, export date, period and comment
                                    // from the file itself, overwriting the values gathered so
                                    // far.
                                    XMLConnect.gReadExportParameters(sFullDBFilename, this.mb10it,
                                        ref lKanzID, ref lKanzNr, ref sKanzName,
                                        ref sKanzStrasse, ref sKanzPLZ, ref sKanzOrt,
                                        ref dtDatumExport, ref dtZeitraumBeginn, ref dtZeitraumEnde, ref sKommentar);
                                    if (bMode)
                                    {
                                        bAdd = ((this.pdtAWZeitraumBeginn == dtZeitraumBeginn) &&
                                            (this.pdtAWZeitraumEnde == dtZeitraumEnde));
                                    }
                                }
                            }

                            if (bAdd)
                            {
                                try
                                {
                                    // ToShortDateString follows the current culture, so the grid
                                    // text depends on the machine's date format.
                                    sDatumExport = dtDatumExport.ToShortDateString();
                                    sDatumZeitraumBeginn = dtZeitraumBeginn.ToShortDateString();
                                    sDatumZeitraumEnde = dtZeitraumEnde.ToShortDateString();
                                }
                                catch { }
                            }

                            // For these planning files the export column shows "aktuelle Daten"
                            // instead of a date.
                            if (bAdd)
                            {
                                if (!bIsAktuellerAW)
                                    sDatumExport = "aktuelle Daten";

                                // Planning files from subfolders pass an empty comment, since
                                // sKommentar is only filled by gReadExportParameters.
                                mAddEntry(this.mDt, ref lIndex, lKanzNr, sKanzName, sKanzStrasse, sKanzPLZ, sKanzOrt, sDatumExport,
                                    sDatumZeitraumBeginn, sDatumZeitraumEnde, sKommentar, sFullDBFilename, lKanzID);
                            }
                        }
                    }
                }
                #endregion
            }
            else
            {
                // Two fixed rows with empty file names are listed instead of files. The first
                // shows "aktuelle Daten" in the export column, the second today's date.
                long lDemoIndex = 0;
                mAddEntry(this.mDt, ref lDemoIndex, 1, "Kanzlei 1",
                            "Musterstraße 10", "12345", "Musterstadt", "aktuelle Daten",
                            this.pdtAWZeitraumBeginn.ToShortDateString(), this.pdtAWZeitraumEnde.ToShortDateString(),
                            "", "", 1
                            );
                mAddEntry(this.mDt, ref lDemoIndex, 2, "Kanzlei 2",
                            "Musterstraße 10", "12345", "Musterstadt", System.DateTime.Now.ToShortDateString(),
                            this.pdtAWZeitraumBeginn.ToShortDateString(), this.pdtAWZeitraumEnde.ToShortDateString(),
                            "", "", 2
                            );
            }

            //Zuweisung der Quelle
            this.grdDokumente.DataSource = (mDt as object);
            // Column widths are fitted after the table is attached, once per load.
            this.gridViewDokumente.BestFitColumns();
            // A saved selection is reapplied only to real data. The demo rows keep the check state
            // from mAddEntry.
            if (!bDemoData)
            {
                // With an empty LoadedKonsolidierungName the ID stays 0, so this clears the name
                // and resets the caption. Otherwise the saved selection's check states override
                // those set by mAddEntry.
                this.loadKonsolidierung(0, this.LoadedKonsolidierungName);
            }
            // OK and Delete depend on whether any rows exist after loading. Manual changes later
            // base them on the number of checked rows.
            this.cmdOK.Enabled = (mDt.Rows.Count > 0);
            this.barButtonItemDelete.Enabled = ((mDt.Rows.Count > 0) && !this.mbDemoData);

            // Cleared last, after the saved selection has been applied, so those writes do not run
            // the CellValueChanged logic.
            this.mbOnLoading = false;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Must be called before gLoadDataBases. It switches on import mode, which affects renaming
        /// and the initial check state, and sets the folder that is scanned. The grid is moved down
        /// to make room for the folder field.
        /// </summary>
        public void gSetImportMode(string sImportDir)
        {
            this.Text = "Importieren von Daten anderer Kanzleien";
            this.cmdOK.Text = "Importieren";

            //Import-Stye
            this.mbImportModus = true;
            // Makes "alle Zeiträume" and the period button visible. The button is still enabled
            // only while the check item is unchecked.
            barCheckItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            labelControl14.Visible = true;
            buttonEdit1.Visible = true;
            buttonEdit1.Enabled = true;
            barButtonItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            msDefaultDBPath = sImportDir;
            buttonEdit1.Text = msDefaultDBPath;
            chkDeleteSourcefiles.Visible = true;
            // The grid's bottom edge stays at 258: top 32 plus height 226 before, 56 plus 202
            // after. This leaves room for the folder field at 30.
            grdDokumente.Top = 56;
            grdDokumente.Height = 202;
        }

        /// <summary>
        /// Scans the current folder, or lists the demo rows when the form was built for demo data.
        /// </summary>
        public void gLoadDataBases()
        {
            mLoadDataBases(this.msDefaultDBPath, this.mbDemoData);
        }

        /// <summary>
        /// Returns one entry per checked row. The active planning ID is looked up for the year of
        /// pdtAWZeitraumBeginn, so each selection is tied to that year.
        /// </summary>
        private List<KaMonKonsolidierungSelected> mGetSelected()
        {
            List<KaMonKonsolidierungSelected> aoSelected = new List<KaMonKonsolidierungSelected>();
            XMLConnect oXML = new XMLConnect();

            // Column positions are looked up by name, so these reads do not depend on the numeric
            // constants used in mAddEntry.
            long lFullFileNameIndex = mDt.Columns[ms_COLUMN_FULL_FILENAME].Ordinal;
            long lKanzNameIndex = mDt.Columns[ms_COLUMN_KANZ_NAME].Ordinal;
            long lKanzStrasseIndex = mDt.Columns[ms_COLUMN_KANZ_STRASSE].Ordinal;
            long lKanzPLZIndex = mDt.Columns[ms_COLUMN_KANZ_PLZ].Ordinal;
            long lKanzOrtIndex = mDt.Columns[ms_COLUMN_KANZ_ORT].Ordinal;
            long lKanzNrIndex = mDt.Columns[ms_COLUMN_KANZ_NR].Ordinal;
            long lKanzIDIndex = mDt.Columns[ms_COLUMN_KANZ_ID].Ordinal;

            foreach (DataRow oRow in mDt.Rows)
            {
                // The check column is boolean. The other values are text and are parsed back; for
                // example, a stored "42" in the Kanzlei ID column becomes 42.
                if (Convert.ToBoolean(oRow.ItemArray[colIndex_Checked]))
                {
                    long lKanzID = System.Convert.ToInt32(oRow.ItemArray[lKanzIDIndex]);
                    long lPlanungsID = 0;
                    string sFullDBFilename = oRow.ItemArray[lFullFileNameIndex].ToString();
                    string sPlannerName = "";
                    // Looks up the active planning for this row's file and Kanzlei in the year of
                    // pdtAWZeitraumBeginn, once per checked row.
                    lPlanungsID = oXML.glGetActivePlanungID(sFullDBFilename, this.mb10it, lKanzID, this.pdtAWZeitraumBeginn.Year, ref sPlannerName); 

                    aoSelected.Add(new KaMonKonsolidierungSelected(sFullDBFilename,
                        Convert.ToString(oRow.ItemArray[lKanzNameIndex]),
                        Convert.ToString(oRow.ItemArray[lKanzStrasseIndex]),
                        Convert.ToString(oRow.ItemArray[lKanzPLZIndex]),
                        Convert.ToString(oRow.ItemArray[lKanzOrtIndex]),
                        System.Convert.ToInt32(oRow.ItemArray[lKanzNrIndex]), lKanzID, lPlanungsID));
                }
            }
            return aoSelected;
        }

        /// <summary>
        /// Makes every selected Kanzlei number distinct before the list is handed back. When a
        /// number repeats, that entry gets a random number between 0 and 999,999, and the whole
        /// scan starts over with an empty dictionary. It repeats until one pass adds every number
        /// without a clash. Example: numbers 5, 5, 7 become something like 5, 482913, 7 after one
        /// change and one clean pass. A null list is left alone.
        /// </summary>
        private void mSetUniqueKanzNrs(List<KaMonKonsolidierungSelected> aoSelected)
        {
            if (aoSelected != null)
            {
                bool bUnique = true;

                do
                {
                    bUnique = true;
                    // A fresh dictionary is used on each pass, keyed by the number as text, so
                    // each pass checks the whole list against the numbers as they are now.
                    Dictionary<string, long> obDictionary = new Dictionary<string, long>();
                    foreach (KaMonKonsolidierungSelected oKonsolidierung in aoSelected)
                    {
                        try
                        {
                            // Add throws on a duplicate key, and the catch below handles exactly
                            // that case.
                            obDictionary.Add(oKonsolidierung.plKanzleiNummer.ToString(), oKonsolidierung.plKanzleiNummer);
                        }
                        catch
                        {
                            bool bEnlarge = true;

                            // This runs once per clash. If the random number is already taken, the
                            // entry keeps its old number and the outer rescan tries again.
                            do
                            {
                                System.Random rnd = new System.Random();
                                // Next(1000000) returns a value from 0 up to 999,999.
                                int lNewKey = rnd.Next(1000000);
                                try
                                {
                                    obDictionary.Add(lNewKey.ToString(), lNewKey);
                                }
                                catch
                                {
                                    bEnlarge = false;
                                    break;
                                }
                                if (bEnlarge)
                                    oKonsolidierung.plKanzleiNummer = lNewKey;
                            }
                            while (!bEnlarge);
                            bUnique = false;
                            // Leaving the foreach is needed because the list is rescanned from its
                            // start with the changed number.
                            break;
                        }
                    }
                }
                while (!bUnique);
            }
        }

        /// <summary>
        /// Order matters: numbers are made unique before paoSelected is published. pbCanceled
        /// becomes false only here. The form is hidden, not closed, so the caller can still read
        /// the public fields.
        /// </summary>
        private void mOK()
        {
            List<KaMonKonsolidierungSelected> oSelected = this.mGetSelected();
            this.mSetUniqueKanzNrs(oSelected);
            // psPath comes from the folder field, which gSetImportMode fills with the import
            // folder.
            this.psPath = this.buttonEdit1.Text;
            this.paoSelected = oSelected;
            this.pbDeleteSourceFiles = this.chkDeleteSourcefiles.Checked;
            this.pbCanceled = false;
            this.Hide();
        }

        /// <summary>
        /// Only export files are deleted. Checked planning databases are kept and the user is told
        /// once. Only "Yes" proceeds; "No" and "Cancel" do nothing. The list is reloaded afterwards
        /// so deleted files disappear.
        /// </summary>
        private void mDeleteSelected()
        {
            if (MessageBox.Show("Möchten Sie die ausgewählten Daten löschen?", "Löschen...", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                List<KaMonKonsolidierungSelected> oSelected = this.mGetSelected();
                bool bDeletedActives = false;
                foreach (KaMonKonsolidierungSelected oKonsolidierung in oSelected)
                {
                    // The check uses the file name alone, the same rule that chose the row's
                    // branch during loading.
                    if (!Static.IsFilePlanung(Path.GetFileName(oKonsolidierung.psFileName)))
                    {
                        File.Delete(oKonsolidierung.psFileName);
                    }
                    else
                    {
                        bDeletedActives = true;
                    }
                }
                if (bDeletedActives)
                {
                    MessageBox.Show("Die aktuelle Datenbank darf nicht gelöscht werden.", "Löschen...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                this.mLoadDataBases(this.msDefaultDBPath, this.mbDemoData);
            }
        }
        #endregion


        #region Events
        private void cmdOK_Click(object sender, EventArgs e)
        {
            this.mOK();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Only hides the form. pbCanceled keeps its value, and paoSelected is left as it was.
            // As the form's CancelButton, this button also receives Esc.
            this.Hide();
        }

        private void gridViewDokumente_DoubleClick(object sender, EventArgs e)
        {
            // A double-click anywhere in the grid accepts the current check states, just like OK.
            this.mOK();
        }

        /// <summary>
        /// Choosing a folder replaces the scan path and reloads at once. Cancelling the dialog
        /// keeps the current list.
        /// </summary>
        private void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FolderBrowserDialog oDlg = new FolderBrowserDialog();
            oDlg.Description = "aktuelles Verzeichnis des Imports";
            if (buttonEdit1.Text.Length > 0)
            {
                // The chooser starts in the current folder when one is shown.
                oDlg.SelectedPath = buttonEdit1.Text;
            }
            if (oDlg.ShowDialog(this) == DialogResult.OK)
            {
                buttonEdit1.Text = oDlg.SelectedPath;
                msDefaultDBPath = buttonEdit1.Text;
                mLoadDataBases(this.msDefaultDBPath, this.mbDemoData);
            }
        }

        /// <summary>
        /// Moving focus out of the grid first ends any open check-box edit, so the deletion uses
        /// the current check states.
        /// </summary>
        private void barButtonItemDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.cmdOK.Focus();
            this.mDeleteSelected();
        }

        /// <summary>
        /// Any manual change to a cell means the grid no longer matches a saved selection, so the
        /// loaded name is dropped from the caption.
        /// </summary>
        private void gridViewDokumente_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (!this.mbOnLoading)
            {
                // The counts come from mGetSelected, which also runs the planning lookup for each
                // checked row.
                List<KaMonKonsolidierungSelected> aoSelected = this.mGetSelected();
                this.barButtonItemDelete.Enabled = ((aoSelected.Count > 0) && !this.mbDemoData);
                this.cmdOK.Enabled = (aoSelected.Count > 0);
                this.resetKonsolidierungName();
            }
        }

        /// <summary>
        /// Picking another period reloads the list filtered by the new dates. The button is enabled
        /// only while the period filter is on.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The period dialog opens with the current period. Only OK replaces both dates and
            // reloads.
            Planung.KaMonImportZeitraum oDlg = new Planung.KaMonImportZeitraum(pdtAWZeitraumBeginn, pdtAWZeitraumEnde);
            if (oDlg.ShowDialog(this) == DialogResult.OK)
            {
                this.pdtAWZeitraumBeginn = oDlg.pdtAWZeitraumBeginn;
                this.pdtAWZeitraumEnde = oDlg.pdtAWZeitraumEnde;
                this.mLoadDataBases(this.msDefaultDBPath, this.mbDemoData);
            }
        }

        /// <summary>
        /// The period can be chosen only while "alle Zeiträume" is unchecked, since otherwise no
        /// filter uses it.
        /// </summary>
        private void mEnableZeitraumSelection()
        {
            this.barButtonItem1.Enabled = !this.barCheckItem1.Checked;
        }

        private void barCheckItem1_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The period button is updated first, then the list is reloaded, because
            // mLoadDataBases reads the filter mode from this check item when it starts.
            this.mEnableZeitraumSelection();
            this.mLoadDataBases(this.msDefaultDBPath, this.mbDemoData);
        }
        /// <summary>
        /// If the check-box column has focus, focus moves to the last column so a check-box edit in
        /// progress ends before rows are read or overwritten.
        /// </summary>
        private void checkCheckboxColumn()
        {
            // Column 1 of the grid's collection is colSelected, following the order set in
            // InitializeComponent.
            if (this.gridViewDokumente.FocusedColumn.Name == this.gridViewDokumente.Columns[colIndex_Checked].Name)
            {
                this.gridViewDokumente.FocusedColumn = this.gridViewDokumente.Columns[this.gridViewDokumente.Columns.Count - 1];
                this.Focus();
            }
        }

        private void setCaption(string name)
        {
            // Example: with the name "Nord", the title becomes the base title followed by "
            // (Nord)". An empty name gives the base title alone.
            this.Text = formCaption + ((name.Length > 0) ? " (" + name + ")" : "");
        }

        private void resetKonsolidierungName()
        {
            this.setCaption("");
            LoadedKonsolidierungName = "";
        }

        /// <summary>
        /// Applies a saved selection by ID, or by name when the ID is 0. Rows are matched by the
        /// Kanzlei number column, the same column barButtonItemSave stores. If no ID is found, the
        /// loaded name and caption are cleared. A null list leaves check states and caption
        /// unchanged.
        /// </summary>
        private void loadKonsolidierung(int _id, string _name)
        {
            if ((_id == 0) && (_name.Length > 0))
            {
                _id = XMLConnect.GetKM1KonsolidierungID("", mb10it, _name);
            }

            if (_id != 0)
            {
                this.checkCheckboxColumn();

                List<int> _ids = XMLConnect.LoadKM1Konsolidierung("", mb10it, _id);
                if (_ids != null)
                {
                    foreach (DataRow oRow in this.mDt.Rows)
                    {
                        int lKanzID = Convert.ToInt32(oRow.ItemArray[colIndex_Nr]);
                        // A row is checked exactly when its Kanzlei number is in the saved list.
                        // All other rows are unchecked.
                        oRow[colIndex_Checked] = _ids.Contains(lKanzID);
                    }
                    // The caption and name are set only when a list was returned.
                    this.setCaption(_name);
                    LoadedKonsolidierungName = _name;
                }
            }
            else
            {
                this.resetKonsolidierungName();
            }
        }

        /// <summary>
        /// Stores the Kanzlei numbers of the checked rows under the name chosen in the dialog.
        /// loadKonsolidierung reads them back from the same column.
        /// </summary>
        private void barButtonItemSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            KM1_Konsolidierung_Open dlg = new KM1_Konsolidierung_Open(mb10it, 0, true, true);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.checkCheckboxColumn();

                // Collects the number of every checked row. If none is checked, an empty list is
                // saved.
                List<int> _ids = new List<int>();
                foreach (DataRow oRow in this.mDt.Rows)
                {
                    if (Convert.ToBoolean(oRow.ItemArray[colIndex_Checked]))
                    {
                        int lKanzID = Convert.ToInt32(oRow.ItemArray[colIndex_Nr]);
                        _ids.Add(lKanzID);
                    }
                }

                // Saves under the ID and name returned by the dialog, and the caption then shows
                // that name.
                XMLConnect.SaveKM1Konsolidierung("", mb10it, dlg.plIdKonsolidierung, dlg.psName, _ids);
                this.setCaption(dlg.psName);
            }
        }

        private void barButtonItemOpen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            KM1_Konsolidierung_Open dlg = new KM1_Konsolidierung_Open(mb10it, 0, false, true);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The checks are applied to the rows already listed. The folder is not scanned
                // again.
                this.loadKonsolidierung(dlg.plIdKonsolidierung, dlg.psName);
            }
        }


        #endregion


        #region Eigener Programmcode
        #endregion


        #region Dispose and Initialize
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only on an explicit Dispose call, not from a
            // finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the grid, buttons, folder field and toolbar, and wires the event
        /// handlers. It sets the start state: the folder field, its label, the period button, the
        /// delete-source check box, Open and Save are hidden. The column, button and bar names used
        /// elsewhere in the class are assigned here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.cmdOK = new DevExpress.XtraEditors.SimpleButton();
            this.cmdCancel = new DevExpress.XtraEditors.SimpleButton();
            this.grdDokumente = new DevExpress.XtraGrid.GridControl();
            this.gridViewDokumente = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKanzNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKanzName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateExport = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateZeitraumBeginn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateZeitraumEnde = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKommentar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDBFullFileName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKanzID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKanzStrasse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKanzPLZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKanzOrt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.resourceImageCollection1 = new ResourceImageCollection();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemOpen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.chkDeleteSourcefiles = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDokumente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDokumente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resourceImageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeleteSourcefiles.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOK.Location = new System.Drawing.Point(505, 264);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 1;
            this.cmdOK.Text = "OK";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(586, 264);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 2;
            this.cmdCancel.Text = "Abbrechen";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // grdDokumente
            // 
            this.grdDokumente.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDokumente.Location = new System.Drawing.Point(12, 32);
            this.grdDokumente.MainView = this.gridViewDokumente;
            this.grdDokumente.Name = "grdDokumente";
            this.grdDokumente.Size = new System.Drawing.Size(649, 226);
            this.grdDokumente.TabIndex = 6;
            this.grdDokumente.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDokumente});
            // 
            // gridViewDokumente
            // 
            this.gridViewDokumente.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIndex,
            this.colSelected,
            this.colKanzNr,
            this.colKanzName,
            this.colDateExport,
            this.colDateZeitraumBeginn,
            this.colDateZeitraumEnde,
            this.colKommentar,
                this.colDBFullFileName,
                this.colKanzID,
                this.colKanzStrasse,
                this.colKanzPLZ,
                this.colKanzOrt});
            this.gridViewDokumente.GridControl = this.grdDokumente;
            this.gridViewDokumente.Name = "gridViewDokumente";
            this.gridViewDokumente.OptionsNavigation.UseTabKey = false;
            this.gridViewDokumente.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewDokumente.OptionsView.ShowGroupPanel = false;
            this.gridViewDokumente.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewDokumente_CellValueChanged);
            this.gridViewDokumente.DoubleClick += new EventHandler(this.gridViewDokumente_DoubleClick);
            // 
            // colIndex
            // 
            this.colIndex.FieldName = ms_COLUMN_INDEX;
            this.colIndex.Name = "colIndex";
            this.colIndex.OptionsColumn.AllowEdit = false;
            this.colIndex.OptionsColumn.ReadOnly = true;
            // 
            // colSelected
            // 
            this.colSelected.FieldName = ms_COLUMN_SELECTED;
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 0;
            // 
            // colKanzNr
            // 
            this.colKanzNr.AppearanceHeader.Options.UseTextOptions = true;
            this.colKanzNr.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colKanzNr.Caption = "KanzleiNr.";
            this.colKanzNr.FieldName = ms_COLUMN_KANZ_NR;
            this.colKanzNr.MinWidth = 35;
            this.colKanzNr.Name = "colKanzNr";
            this.colKanzNr.OptionsColumn.AllowEdit = false;
            this.colKanzNr.OptionsColumn.ReadOnly = true;
            this.colKanzNr.Visible = true;
            this.colKanzNr.VisibleIndex = 1;
            // 
            // colKanzName
            // 
            this.colKanzName.AppearanceHeader.Options.UseTextOptions = true;
            this.colKanzName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colKanzName.Caption = "Name";
            this.colKanzName.FieldName = ms_COLUMN_KANZ_NAME;
            this.colKanzName.Name = "colKanzName";
            this.colKanzName.OptionsColumn.AllowEdit = false;
            this.colKanzName.OptionsColumn.ReadOnly = true;
            this.colKanzName.Visible = true;
            this.colKanzName.VisibleIndex = 2;
            // 
            // colDateExport
            // 
            this.colDateExport.AppearanceHeader.Options.UseTextOptions = true;
            this.colDateExport.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDateExport.Caption = "Exportdatum";
            this.colDateExport.Name = ms_COLUMN_DATE_EXPORT;
            this.colDateExport.OptionsColumn.AllowEdit = false;
            this.colDateExport.OptionsColumn.ReadOnly = true;
            this.colDateExport.Visible = true;
            this.colDateExport.VisibleIndex = 3;
            // 
            // colDateZeitraumBeginn
            // 
            this.colDateZeitraumBeginn.AppearanceHeader.Options.UseTextOptions = true;
            this.colDateZeitraumBeginn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDateZeitraumBeginn.Caption = "Auswertung von";
            this.colDateZeitraumBeginn.Name = ms_COLUMN_DATE_BEGINN;
            this.colDateZeitraumBeginn.OptionsColumn.AllowEdit = false;
            this.colDateZeitraumBeginn.OptionsColumn.ReadOnly = true;
            this.colDateZeitraumBeginn.Visible = true;
            this.colDateZeitraumBeginn.VisibleIndex = 4;
            // 
            // colDateZeitraumEnde
            // 
            this.colDateZeitraumEnde.AppearanceHeader.Options.UseTextOptions = true;
            this.colDateZeitraumEnde.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDateZeitraumEnde.Caption = "Auswertung bis";
            this.colDateZeitraumEnde.Name = ms_COLUMN_DATE_ENDE;
            this.colDateZeitraumEnde.OptionsColumn.AllowEdit = false;
            this.colDateZeitraumEnde.OptionsColumn.ReadOnly = true;
            this.colDateZeitraumEnde.Visible = true;
            this.colDateZeitraumEnde.VisibleIndex = 5;
            // 
            // colKommentar
            // 
            this.colKommentar.Caption = "Kommentar";
            this.colKommentar.Name = ms_COLUMN_COMMENT;
            this.colKommentar.OptionsColumn.AllowEdit = false;
            this.colKommentar.OptionsColumn.ReadOnly = true;
            this.colKommentar.Visible = true;
            this.colKommentar.VisibleIndex = 6;
            // 
            // colDBFullFileName
            // 
            this.colDBFullFileName.FieldName = ms_COLUMN_FULL_FILENAME;
            this.colDBFullFileName.Name = "colDBFullFileName";
            this.colDBFullFileName.OptionsColumn.AllowEdit = false;
            this.colDBFullFileName.OptionsColumn.ReadOnly = true;
            // 
            // colKanzID
            // 
            this.colKanzID.Name = ms_COLUMN_KANZ_ID;
            this.colKanzID.OptionsColumn.AllowEdit = false;
            this.colKanzID.OptionsColumn.ReadOnly = true;
            // 
            // colKanzStrasse
            // 
            this.colKanzStrasse.Name = ms_COLUMN_KANZ_STRASSE;
            // 
            // colKanzPLZ
            // 
            this.colKanzPLZ.Name = ms_COLUMN_KANZ_PLZ;
            // 
            // colKanzOrt
            // 
            this.colKanzOrt.Name = ms_COLUMN_KANZ_ORT;
            // 
            // buttonEdit1
            // 
            this.buttonEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEdit1.Enabled = false;
            this.buttonEdit1.Location = new System.Drawing.Point(126, 30);
            this.buttonEdit1.Name = "buttonEdit1";
            this.buttonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit1.Properties.ReadOnly = true;
            this.buttonEdit1.Size = new System.Drawing.Size(535, 20);
            this.buttonEdit1.TabIndex = 21;
            this.buttonEdit1.Visible = false;
            this.buttonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_ButtonClick);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(18, 33);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(102, 13);
            this.labelControl14.TabIndex = 20;
            this.labelControl14.Text = "aktuelles Verzeichnis:";
            this.labelControl14.Visible = false;
            // 
            // resourceImageCollection1
            // 
            this.resourceImageCollection1.ImageStream = null;
            this.resourceImageCollection1.ListKey = "Images16";
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.resourceImageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemDelete,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barCheckItem1,
            this.barButtonItemSave,
            this.barButtonItemOpen});
            this.barManager1.MaxItemId = 13;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox2,
            this.repositoryItemComboBox1,
            this.repositoryItemComboBox3});
            this.barManager1.UseAltKeyForMenu = false;
            this.barManager1.UseF10KeyForMenu = false;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDelete),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem1)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.Text = "Tools";
            // 
            // barButtonItemOpen
            // 
            this.barButtonItemOpen.Id = 12;
            this.barButtonItemOpen.ImageIndex = 209;
            this.barButtonItemOpen.Name = "barButtonItemOpen";
            toolTipItem1.Text = "Konsolidierung öffnen";
            superToolTip1.Items.Add(toolTipItem1);
            this.barButtonItemOpen.SuperTip = superToolTip1;
            this.barButtonItemOpen.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOpen_ItemClick);
            // 
            // barButtonItemSave
            // 
            this.barButtonItemSave.Id = 11;
            this.barButtonItemSave.ImageIndex = 11;
            this.barButtonItemSave.Name = "barButtonItemSave";
            toolTipItem2.Text = "Konsolidierung speichern";
            superToolTip2.Items.Add(toolTipItem2);
            this.barButtonItemSave.SuperTip = superToolTip2;
            this.barButtonItemSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSave_ItemClick);
            // 
            // barButtonItemDelete
            // 
            this.barButtonItemDelete.Hint = "Löschen";
            this.barButtonItemDelete.Id = 7;
            this.barButtonItemDelete.ImageIndex = 36;
            this.barButtonItemDelete.Name = "barButtonItemDelete";
            this.barButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelete_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Hint = "anderen Zeitraum auswählen";
            this.barButtonItem1.Id = 8;
            this.barButtonItem1.ImageIndex = 1;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.Caption = "alle Zeiträume";
            this.barCheckItem1.Id = 10;
            this.barCheckItem1.Name = "barCheckItem1";
            this.barCheckItem1.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem1_CheckedChanged);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(673, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 299);
            this.barDockControlBottom.Size = new System.Drawing.Size(673, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 268);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(673, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 268);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Id = 9;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            this.repositoryItemComboBox2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemComboBox3
            // 
            this.repositoryItemComboBox3.AutoHeight = false;
            this.repositoryItemComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            this.repositoryItemComboBox3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // chkDeleteSourcefiles
            // 
            this.chkDeleteSourcefiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkDeleteSourcefiles.Location = new System.Drawing.Point(10, 268);
            this.chkDeleteSourcefiles.MenuManager = this.barManager1;
            this.chkDeleteSourcefiles.Name = "chkDeleteSourcefiles";
            this.chkDeleteSourcefiles.Properties.Caption = "Quelldatei nach dem Import löschen";
            this.chkDeleteSourcefiles.Size = new System.Drawing.Size(212, 19);
            this.chkDeleteSourcefiles.TabIndex = 22;
            this.chkDeleteSourcefiles.Visible = false;
            // 
            // KaMonKonsolidierung
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(673, 299);
            this.Controls.Add(this.chkDeleteSourcefiles);
            this.Controls.Add(this.buttonEdit1);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.grdDokumente);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "KaMonKonsolidierung";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Planung öffnen";
            ((System.ComponentModel.ISupportInitialize)(this.grdDokumente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDokumente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resourceImageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeleteSourcefiles.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region private controls
        /// <summary>
        /// Created in InitializeComponent. It owns the bar manager and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton cmdOK;
        private DevExpress.XtraEditors.SimpleButton cmdCancel;
        private DevExpress.XtraGrid.GridControl grdDokumente;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDokumente;
        private DevExpress.XtraGrid.Columns.GridColumn colIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colKanzNr;
        private DevExpress.XtraGrid.Columns.GridColumn colKanzName;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colDBFullFileName;
        private DevExpress.XtraGrid.Columns.GridColumn colDateExport;
        private DevExpress.XtraGrid.Columns.GridColumn colKanzID;
        private DevExpress.XtraGrid.Columns.GridColumn colDateZeitraumBeginn;
        private DevExpress.XtraGrid.Columns.GridColumn colDateZeitraumEnde;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private ResourceImageCollection resourceImageCollection1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        private DevExpress.XtraGrid.Columns.GridColumn colKommentar;
        private DevExpress.XtraEditors.CheckEdit chkDeleteSourcefiles;

        private DevExpress.XtraGrid.Columns.GridColumn colKanzStrasse;
        private DevExpress.XtraGrid.Columns.GridColumn colKanzPLZ;
        private DevExpress.XtraGrid.Columns.GridColumn colKanzOrt;

        /// <summary>
        /// barButtonItem1 opens the period dialog, and barCheckItem1 is the "alle Zeiträume" switch
        /// that turns the period filter off.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOpen;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSave;
        #endregion
    }
}
