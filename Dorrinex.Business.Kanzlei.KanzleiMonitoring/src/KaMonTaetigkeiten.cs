/*
 * A WinForms user control that shows the activity list from one Taetigkeiten_ListeDataTable in a
 * DevExpress TreeList and lets the user add, delete, rename and reorder entries. gRefresh stores
 * the planning context (name, year, flag, Kanzlei ID) and loads the table through XMLConnect. If
 * nothing comes back, six default entries are created. gLoadDemoData shows the defaults in demo
 * mode, where saves are skipped. Each edit path first changes moTaetigkeiten in memory, then saves
 * through mSaveTaetigkeiten using the stored context, then raises TaetigkeitAdded,
 * TaetigkeitDeleted, TaetigkeitRenamed or Sorted. Saves made before gRefresh pass the empty and
 * zero defaults of that context.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Columns;

using Dorrinex.Data;
using VistaDB.Provider;



namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
    public partial class KaMonTaetigkeiten : UserControl
    {
        //EVENT DEFINITIONS START
        //ADD EVENTS
        public event EventHandler<TaetigkeitChangedEventArgs> TaetigkeitAdded;
        /// <summary>
        /// Shared by TaetigkeitAdded and TaetigkeitDeleted. For an add, psOldName holds the new
        /// entry's name. For a delete, it holds the deleted entry's name, or "" if no row had the
        /// ID.
        /// </summary>
        public class TaetigkeitChangedEventArgs : EventArgs
        {
            private long mlID = 0;
            public long plID { get { return mlID; } }
            private string msOldName = "";
            public string psOldName { get { return msOldName; } }
            public TaetigkeitChangedEventArgs(long lID, string sOldName)
            {
                this.mlID = lID;
                this.msOldName = sOldName;
            }
        }


        /// <summary>
        /// Raised after the row is deleted, the table is saved, the list is redrawn and the
        /// employee file has been cleaned of the ID.
        /// </summary>
        public event EventHandler<TaetigkeitChangedEventArgs> TaetigkeitDeleted;


        /// <summary>
        /// Raised after two neighbouring entries have swapped values and the table is saved. The
        /// event carries empty EventArgs.
        /// </summary>
        public event EventHandler<EventArgs> Sorted;


        /// <summary>
        /// Raised after Bezeichnung is changed in the table and saved. psOldName is "" if no row
        /// with the ID was found.
        /// </summary>
        public event EventHandler<TaetigkeitRenamendEventArgs> TaetigkeitRenamed;
        public class TaetigkeitRenamendEventArgs : EventArgs
        {
            private long mlID = 0;
            public long plID { get { return mlID; } }
            private string msOldName = "";
            public string psOldName { get { return msOldName; } }
            private string msNewName = "";
            public string psNewName { get { return msNewName; } }
            public TaetigkeitRenamendEventArgs(long lID, string sOldName, string sNewName)
            {
                this.mlID = lID;
                this.msOldName = sOldName;
                this.msNewName = sNewName;
            }
        }
        //EVENT DEFINTIONS END

        //CONST DEFINTIONS START
        const string msCOLUMN_ID = "Id";
        /// <summary>
        /// These names index the TreeList columns that PopulateColumns creates, so they must match
        /// the data table's column names.
        /// </summary>
        const string msCOLUMN_BEZEICHNUNG = "Bezeichnung";
        const string msCOLUMN_TYPE = "Typ";
        //CONST DEFINTIONS END
        
        //VAR DEFINITIONS START
        private int mlButtonDistance = 0; //Positionsabstand der NaviButtons untereinander. Dieser darf nicht geändert werden, bzw. muss immer wieder beim Resize eingehalten werden
        
        /// <summary>
        /// Reset to "" by gRefresh and never set otherwise here. It is passed unchanged to every
        /// XMLConnect load and save.
        /// </summary>
        private string msDBFullMame = "";
        /// <summary>
        /// True makes mSaveTaetigkeiten skip writing. gLoadDemoData sets it, and mLoadTaetigkeiten
        /// clears it.
        /// </summary>
        private bool mbDemoMode = false;
        public bool pbDemoMode{get{return mbDemoMode;} set{mbDemoMode = value;}}

        /// <summary>
        /// This field, mlPlanjahr, mb10it and mlKanzID form the context that gRefresh sets and
        /// every XMLConnect load and save receives.
        /// </summary>
        private string msPlanungName = "";
        private int mlPlanjahr = 0;
        private bool mb10it = false;
        private long mlKanzID = 0;
        /// <summary>
        /// The one table instance every handler edits. The property returns this same reference, so
        /// callers see and can change its rows.
        /// </summary>
        private KaMonDataSet.Taetigkeiten_ListeDataTable moTaetigkeiten = new KaMonDataSet.Taetigkeiten_ListeDataTable();
        public KaMonDataSet.Taetigkeiten_ListeDataTable poTaetigkeiten { get { return moTaetigkeiten; } }
        //VAR DEFINITIONS END

        //CONSTRCUTOR
        public KaMonTaetigkeiten()
        {
            InitializeComponent();
            // The span from the Up button's top to the Down button's bottom, taken from the
            // designer layout: 198 + 39 − 153 = 84. mSetNaviButtonPos keeps this span on every
            // resize.
            mlButtonDistance = this.cmdUmsatzbereichMoveDown.Top + this.cmdUmsatzbereichMoveDown.Height - this.cmdUmsatzbereichMoveUp.Top;
            mSetNaviButtonPos();
        }

        //UD: REFRESH
        public void gRefresh(string sPlanungName, int lPlanjahr, bool b10it, long lKanzID)
        {
            this.msDBFullMame = "";
            this.msPlanungName = sPlanungName;
            this.mlPlanjahr = lPlanjahr;
            this.mb10it = b10it;
            this.mlKanzID = lKanzID;
            // Replaces the contents of the shared table and redraws the list.
            mLoadTaetigkeiten(moTaetigkeiten);
        }
        public void gLoadDemoData()
        {
            // Set before the defaults are shown, so later edits change only memory.
            mbDemoMode = true;
            mCreateDefaults(moTaetigkeiten);
            mShowListe(moTaetigkeiten);
        }

        //UD: Breite der Spalten setzen oder lesen
        public void gSetColWidth(int[] aiWidth)
        {
            // Widths are applied by index. Extra array entries are ignored, and columns without an
            // entry keep their width.
            for (int i = 0; i < this.lstTaetigkeiten.Columns.Count; i++)
            {
                if (i < aiWidth.Length)
                {
                    this.lstTaetigkeiten.Columns[i].Width = aiWidth[i];
                }
            }
        }
        public int[] gaiGetColWidth()
        {
            // The length equals the current column count, which after PopulateColumns includes the
            // hidden Id and Typ columns.
            int[] aiWidth = new int[this.lstTaetigkeiten.Columns.Count];
            for (int i = 0; i < this.lstTaetigkeiten.Columns.Count; i++)
            {
                aiWidth[i] = this.lstTaetigkeiten.Columns[i].Width;
            }
            return aiWidth;
        }

        //UD: Positionen der Buttons
        private void mSetNaviButtonPos()
        {
            // Centers the button pair on the list: list top + half its height − half the span.
            // With top 23, height 375 and span 84, that is 23 + 187 − 42 = 168. If the list is
            // shorter than the span, the pair is clamped to the list top.
            int liY = this.lstTaetigkeiten.Top + (this.lstTaetigkeiten.Height / 2) - (mlButtonDistance / 2);
            if (liY < this.lstTaetigkeiten.Top)
            {
                liY = this.lstTaetigkeiten.Top;
            }
            this.cmdUmsatzbereichMoveUp.Top = liY;
            // Puts the Down button's bottom edge exactly one span below the Up button's top.
            // Continuing the example: 168 + 84 − 39 = 213.
            this.cmdUmsatzbereichMoveDown.Top = liY + mlButtonDistance - this.cmdUmsatzbereichMoveDown.Height;
        }

        //UD: Anzeige der Daten
        private string msXMLFile(string sFileName)
        {
            KaMonBasics loBasics = new KaMonBasics();
            return loBasics.gsXMLFileComplete(sFileName);
        }
        private void mShowListe(KaMonDataSet.Taetigkeiten_ListeDataTable oTaetigkeiten)
        {
            int liCalcWidthOfName = 0;

            //Breite der Spalte Bezeichnung ermitteln
            try
            {
                // Remembers the Bezeichnung width before PopulateColumns rebuilds the columns. If
                // the column doesn't exist yet, the lookup fails and the catch leaves 0, so no
                // width is restored later.
                liCalcWidthOfName = this.lstTaetigkeiten.Columns[msCOLUMN_BEZEICHNUNG].Width;
            }
            catch { }

            //Daten "auf Null" setzen
            this.lstTaetigkeiten.DataSource = null;

            //DatenLoad
            this.lstTaetigkeiten.DataSource = oTaetigkeiten.DefaultView;
            // After rebinding to the table's DefaultView, PopulateColumns builds the columns from
            // the table schema.
            this.lstTaetigkeiten.RefreshDataSource();
            this.lstTaetigkeiten.PopulateColumns();
           

            //Wenn nichts selektiert, dann erste Zeile selektieren
            if (this.lstTaetigkeiten.Selection == null)
            {
                this.lstTaetigkeiten.Selection.Set(this.lstTaetigkeiten.Nodes[0]);
            }

            //Sichtbarkeit von Spalten regeln
            this.lstTaetigkeiten.Columns[msCOLUMN_ID].Visible = false;
            // Only Bezeichnung is editable. Confirming an edit fires
            // lstTaetigkeiten_ValidatingEditor, which renames and saves.
            this.lstTaetigkeiten.Columns[msCOLUMN_BEZEICHNUNG].OptionsColumn.AllowEdit = true;
            this.lstTaetigkeiten.Columns[msCOLUMN_TYPE].Visible = false;

            //Height und Button-Status
            this.lstTaetigkeiten.Height = this.cmdTaetigkeitAdd.Top - this.lstTaetigkeiten.Top - (this.cmdTaetigkeitDelete.Left - (this.cmdTaetigkeitAdd.Left + this.cmdTaetigkeitAdd.Width));
            this.cmdTaetigkeitDelete.Enabled = (this.lstTaetigkeiten.Nodes.Count > 0);
            mEnableMoveButtons();

            //... und gespeicherte Breite wieder zurück auf die Spalte Name
            if (liCalcWidthOfName > 0)
            {
                this.lstTaetigkeiten.Columns[msCOLUMN_BEZEICHNUNG].Width = liCalcWidthOfName;
            }

        }
        /// <summary>
        /// Returns the index of the first selected node, or 0 when none is selected. No selection
        /// therefore looks like the first row.
        /// </summary>
        private int mlGetSelectedRow()
        {
            int liSelectedRow = 0;
            for (int i = 0; i < this.lstTaetigkeiten.Nodes.Count; i++)
            {
                if (this.lstTaetigkeiten.Nodes[i].Selected)
                {
                    liSelectedRow = i;
                    break;
                }
            }
            return liSelectedRow;
        }
        /// <summary>
        /// Both indexes must be valid node indexes. MultiSelect is switched on only long enough to
        /// move focus and swap the selected node, then switched off again.
        /// </summary>
        private void mSetSelectedRow(int lRowSelect, int lRowDeselect)
        {
            for (int i = 0; i < this.lstTaetigkeiten.Nodes.Count; i++)
            {
                this.lstTaetigkeiten.Nodes[i].Selected = false;
            }

            this.lstTaetigkeiten.OptionsSelection.MultiSelect = true;
            this.lstTaetigkeiten.FocusedNode = this.lstTaetigkeiten.Nodes[lRowSelect]; 
            this.lstTaetigkeiten.Selection.Remove(this.lstTaetigkeiten.Nodes[lRowDeselect]);
            this.lstTaetigkeiten.Selection.Set(this.lstTaetigkeiten.Nodes[lRowSelect]);
            this.lstTaetigkeiten.OptionsSelection.MultiSelect = false;
            this.lstTaetigkeiten.Refresh();
            mEnableMoveButtons();
        }
        private void mEnableMoveButtons()
        {
            int liSelectedRow = mlGetSelectedRow();
            // Both buttons need at least two rows. Up also needs a selection below the first row,
            // and Down needs one above the last. With 6 rows and row 5 selected, only Up is
            // enabled.
            this.cmdUmsatzbereichMoveUp.Enabled = (this.lstTaetigkeiten.Nodes.Count > 1) && (liSelectedRow > 0);
            this.cmdUmsatzbereichMoveDown.Enabled = (this.lstTaetigkeiten.Nodes.Count > 1) && (liSelectedRow < this.lstTaetigkeiten.Nodes.Count - 1);
        }

        //UD: SORT and MOVE
        private int mlGetDummyID(KaMonDataSet.Taetigkeiten_ListeDataTable oTaetigkeiten)
        {
            return 0;

        }
        /// <summary>
        /// The selected node's index is used directly as an index into oTaetigkeiten.Rows, so this
        /// relies on the list showing rows in the table's Rows order.
        /// </summary>
        private void mbMove(bool bMoveUp, KaMonDataSet.Taetigkeiten_ListeDataTable oTaetigkeiten)
        {
            bool bMove = false;
            int liSelectedRow = mlGetSelectedRow();
            int liMoveTo = 0;

            if (bMoveUp)
            {
                if (liSelectedRow > 0)
                {
                    liMoveTo = liSelectedRow - 1;
                    bMove = true;
                }
            }
            else
            {
                if (liSelectedRow < this.lstTaetigkeiten.Nodes.Count - 1)
                {
                    liMoveTo = liSelectedRow + 1;
                    bMove = true;
                }
            }

            if (bMove)
            {
                if (liSelectedRow != liMoveTo)
                {
                    // The rows themselves stay in place; all three values are swapped, so each ID
                    // moves with its name and type. Moving row 2 (Id 3, "Inhaber/Partner") up
                    // leaves row 1 holding Id 3 and row 2 holding Id 2 ("Fachkraft").
                    KaMonDataSet.Taetigkeiten_ListeRow loTaetigkeit1 = (KaMonDataSet.Taetigkeiten_ListeRow)oTaetigkeiten.Rows[liSelectedRow];
                    KaMonDataSet.Taetigkeiten_ListeRow loTaetigkeit2 = (KaMonDataSet.Taetigkeiten_ListeRow)oTaetigkeiten.Rows[liMoveTo];

                    int liID = loTaetigkeit1.Id;
                    string lsBezeichnung = loTaetigkeit1.Bezeichnung;
                    int liType = loTaetigkeit1.Typ;

                    loTaetigkeit1.Id = loTaetigkeit2.Id;
                    loTaetigkeit1.Bezeichnung = loTaetigkeit2.Bezeichnung;
                    loTaetigkeit1.Typ = loTaetigkeit2.Typ;

                    loTaetigkeit2.Id = liID;
                    loTaetigkeit2.Bezeichnung = lsBezeichnung;
                    loTaetigkeit2.Typ = liType;



                    // Selects the new position so the moved entry stays selected, and re-evaluates
                    // the move buttons.
                    mSetSelectedRow(liMoveTo, liSelectedRow);

                    // In demo mode nothing is written, but Sorted is still raised.
                    mSaveTaetigkeiten(oTaetigkeiten);
                    if (Sorted != null)
                    {
                        Sorted(this, new EventArgs());
                    }
                }
            }
        }

        //UD: Hilfe
        private void mAddTaetigkeit(KaMonDataSet.Taetigkeiten_ListeDataTable oTaetigkeiten, long lID, string sBezeichnung, long lType)
        {
            // The values must follow the column order Id, Bezeichnung, Typ. Passing false to
            // LoadDataRow leaves the change pending instead of accepted.
            object[] loRow = { lID, sBezeichnung, lType };
            oTaetigkeiten.LoadDataRow(loRow, false);
        }

        //UD: Default-Daten
        private void mCreateDefaults(KaMonDataSet.Taetigkeiten_ListeDataTable oTaetigkeiten)
        {
            this.lstTaetigkeiten.DataSource = null;

            long llTaetigkeitID = 0;
            // This clears the field, not the parameter. Every caller here passes moTaetigkeiten,
            // so both refer to the same table.
            moTaetigkeiten.Rows.Clear();
            // The pre-increment numbers the six defaults 1 to 6. They are not saved here; they are
            // first written by the next edit that saves.
            mAddTaetigkeit(oTaetigkeiten, ++llTaetigkeitID, "Sekretariat", 2);
            mAddTaetigkeit(oTaetigkeiten, ++llTaetigkeitID, "Fachkraft", 2);
            mAddTaetigkeit(oTaetigkeiten, ++llTaetigkeitID, "Inhaber/Partner", 1);
            mAddTaetigkeit(oTaetigkeiten, ++llTaetigkeitID, "Azubi", 3);
            mAddTaetigkeit(oTaetigkeiten, ++llTaetigkeitID, "Aushilfe", 3);
            mAddTaetigkeit(oTaetigkeiten, ++llTaetigkeitID, "Berater", 2);

        }

        
        //KaMonDB: LOAD-TAETIGKEITEN
        private void mLoadTaetigkeiten(KaMonDataSet.Taetigkeiten_ListeDataTable oTaetigkeiten)
        {
            
            // Loading ends demo mode, so edits after a refresh are saved.
            this.mbDemoMode = false;

            XMLConnect.gbLoadTaetigkeiten(msDBFullMame, oTaetigkeiten, msPlanungName, mlPlanjahr, mb10it, mlKanzID);
            
            this.lstTaetigkeiten.DataSource = null;
            // An empty load is replaced by the defaults before the list is shown.
            if (oTaetigkeiten.Rows.Count == 0)
            {
                mCreateDefaults(oTaetigkeiten);
            }
            mShowListe(oTaetigkeiten);
        }


        //KaMonDB: SAVE DATA
        private void mSaveTaetigkeiten(KaMonDataSet.Taetigkeiten_ListeDataTable oTaetigkeiten)
        {
            // In demo mode every edit still changes the table and raises its event, but nothing is
            // written.
            if (!this.mbDemoMode)
            {
                XMLConnect.gSaveTaetigkeiten(msDBFullMame, oTaetigkeiten, msPlanungName, mlPlanjahr, mb10it, mlKanzID);
            }
        }




        //KaMonDB: LÖSCHEN
        private void mDeleteTaetigkeitInMAListe(long lID)
        {
            //oeffnet die MITARBEITERLISTE und setzt bei den MA wo die Taetigkeit gle9ch der 
            //uebergebenen lID ist diesbezüglich die Daten zurück
            KaMonDataSet.Taetigkeiten_MitarbeiterDataTable loT = new KaMonDataSet.Taetigkeiten_MitarbeiterDataTable();
            // The path comes from KaMonBasics.gsXMLFileComplete. Unlike mSaveTaetigkeiten, this
            // step does not check demo mode.
            string sXmlFileName = msXMLFile("ma_taetigkeiten.xml");
            bool bToSave = false;
            bool bOpened = true;
            
            //OPEN CURRENT FILE
                try
                {
                    // If the file can't be read, bOpened becomes false and the employee data is
                    // left as it is.
                    loT.ReadXml(sXmlFileName);
                }
                catch
                {
                    bOpened = false;
                }
            if (bOpened)
            {
                // Each employee whose idTaetigkeit equals the deleted ID gets ID 0 and an empty
                // name. The file is rewritten only if at least one employee matched.
                foreach (KaMonDataSet.Taetigkeiten_MitarbeiterRow loMA in loT)
                {
                    if (loMA.idTaetigkeit == lID)
                    {
                        loMA.idTaetigkeit = 0;
                        loMA.Taetigkeit = "";
                        bToSave = true;
                    }
                }
                if (bToSave)
                {
                    loT.WriteXml(sXmlFileName);
                }
            }

        }
        private void mDeleteTaetigkeit(KaMonDataSet.Taetigkeiten_ListeDataTable oTaetigkeiten, long lIDToDelete)
        {

            string lsName = "";
            // The loop stops at the first match. Delete() can remove a newly added row from the
            // collection, so enumeration must not continue after it.
            foreach (KaMonDataSet.Taetigkeiten_ListeRow loTaetigkeit in oTaetigkeiten)
            {

                if (loTaetigkeit.Id == lIDToDelete)
                {
                    lsName = loTaetigkeit.Bezeichnung;
                    loTaetigkeit.Delete();
                    break;
                }
            }

            // The order is save, redraw, clean the employee file, then raise the event. All of
            // these run even when no row matched and lsName is still "".
            mSaveTaetigkeiten(oTaetigkeiten);
            mShowListe(oTaetigkeiten);
            mDeleteTaetigkeitInMAListe(lIDToDelete);

            if (TaetigkeitDeleted != null)
            {
                TaetigkeitDeleted(this, new TaetigkeitChangedEventArgs(lIDToDelete, lsName));
            }

        }


        //KaMonDB: UMBENENNEN
        private void mRenameTaetigkeit(KaMonDataSet.Taetigkeiten_ListeDataTable oTaetigkeiten, long lID, string sNewName)
        {
            string lsOldName = "";
            //Alten Namen ermitteln
            foreach (KaMonDataSet.Taetigkeiten_ListeRow loTaetigkeit in oTaetigkeiten)
            {

                if (loTaetigkeit.Id == lID)
                {
                    lsOldName = loTaetigkeit.Bezeichnung;
                    loTaetigkeit.Bezeichnung = sNewName;
                    break;
                }
            }

            mSaveTaetigkeiten(oTaetigkeiten);


            if (TaetigkeitRenamed != null)
            {
                TaetigkeitRenamed(this, new TaetigkeitRenamendEventArgs(lID, lsOldName, sNewName));
            }

        }



        //EVENTS
        private void KaMonTaetigkeiten_Load(object sender, EventArgs e)
        {
            // Shows whatever the shared table holds at load time.
            mShowListe(moTaetigkeiten);
        }
        private void cmdTaetigkeitAdd_Click(object sender, EventArgs e)
        {
            TaetigkeitAdd frm = new TaetigkeitAdd();
            // Preset to true, so an entry is added only if the dialog sets it to false.
            frm.pbCanceled = true;
            frm.ShowDialog();
            if (!frm.pbCanceled && frm.psBezeichnung.Length > 0)
            {
                long llNewID = 0;

                //ID ermitteln
                if (frm.plID == 0)
                {
                    // A new ID is created only when the dialog reports plID 0. It is the highest
                    // existing Id plus one: defaults 1 to 6 give 7, and an empty table gives 1.
                    foreach (KaMonDataSet.Taetigkeiten_ListeRow loTaetigkeit in moTaetigkeiten)
                    {
                        if (llNewID < loTaetigkeit.Id)
                        {
                            llNewID = loTaetigkeit.Id;
                        }
                    }

                    llNewID++;
                    // The new entry is added, saved and shown, then announced with its ID and
                    // name.
                    mAddTaetigkeit(moTaetigkeiten, llNewID, frm.psBezeichnung, frm.plType);
                    mSaveTaetigkeiten(moTaetigkeiten);
                    mShowListe(moTaetigkeiten);

                    if (TaetigkeitAdded != null)
                    {
                        TaetigkeitAdded(this, new TaetigkeitChangedEventArgs(llNewID, frm.psBezeichnung));
                    }
                }
            }
        }

        private void cmdTaetigkeitDelete_Click(object sender, EventArgs e)
        {
            DialogResult loResult = new DialogResult();
            // Reads the ID and name of the first selected node, so a selection must exist.
            long llIDToDelete = Convert.ToInt32(this.lstTaetigkeiten.Selection[0].GetValue(msCOLUMN_ID));
            string lsItemToDelete = Convert.ToString(this.lstTaetigkeiten.Selection[0].GetValue(msCOLUMN_BEZEICHNUNG));
            // Only Yes deletes; No and Cancel leave everything unchanged.
            loResult = System.Windows.Forms.MessageBox.Show("Soll die Tätigkeit " + lsItemToDelete + " wirklich gelöscht werden?", "Löschen einer Tätigkeit", System.Windows.Forms.MessageBoxButtons.YesNoCancel);
            if (loResult == DialogResult.Yes)
            {
                mDeleteTaetigkeit(moTaetigkeiten, llIDToDelete);
            }
        }

        //UMBENENNEN
        private void lstTaetigkeiten_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Renames the first selected node's entry to the editor's value. The old value is not
            // compared, so confirming an unchanged name still saves and raises TaetigkeitRenamed.
            long llIDToRename = Convert.ToInt32(this.lstTaetigkeiten.Selection[0].GetValue(msCOLUMN_ID));
            mRenameTaetigkeit(moTaetigkeiten, llIDToRename, e.Value.ToString());
        }

        //SORTIEREN
        private void cmdUmsatzbereichMoveUp_Click(object sender, EventArgs e)
        {
            mbMove(true, moTaetigkeiten);
        }
        private void cmdUmsatzbereichMoveDown_Click(object sender, EventArgs e)
        {
            mbMove(false, moTaetigkeiten);
        }
        private void lstTaetigkeiten_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // Keeps the move buttons in step with the focused row.
            mEnableMoveButtons();
        }

        //RESIZE
        private void groupTaetigkeiten_Resize(object sender, EventArgs e)
        {
            // Re-centers the move buttons on the list after each resize.
            mSetNaviButtonPos();
        }

    }
}
