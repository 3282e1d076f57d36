/*
 * Shows a dialog listing the stored KM1 consolidations, loaded through XMLConnect according to the
 * mb10it flag. In select mode the name box is read-only and is filled from the focused row. In
 * save mode the user types a name, and OK checks it against the listed names and asks before
 * overwriting an existing entry. Results go back through the public fields plIdKonsolidierung,
 * psName and pbCanceled, which callers read after the form is hidden. Delete removes the selected
 * entry through XMLConnect and then reloads the list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
    public partial class KM1_Konsolidierung_Open : XtraForm
    {
        #region local vars

        /// <summary>
        /// Caption of the delete confirmation box.
        /// </summary>
        private const string BEREICH = "Konsolidierung";

        private bool mbSaveMode;
        private bool mb10it;
        private long selectedID;
        /// <summary>
        /// Maps a consolidation's integer id to its name, as returned by XMLConnect; it is rebuilt
        /// on each listEntries call.
        /// </summary>
        private Dictionary<int, string> entries;
        private bool mbAllowDelete;
        /// <summary>
        /// Backing table for the grid. formatListDataTable gives it the columns colIndex, colName
        /// and colID.
        /// </summary>
        private DataTable mDt = new DataTable();
        
        #region public vars

        /// <summary>
        /// After OK this holds the id of the chosen or overwritten entry, or 0 in save mode when
        /// the name is new.
        /// </summary>
        public int plIdKonsolidierung;
        public string psName = "";
        /// <summary>
        /// Stays true unless mOK accepts the input, so closing or cancelling reports cancelled.
        /// </summary>
        public bool pbCanceled = true;

        #endregion

        #endregion

        /// <summary>
        /// Shared by both constructors. InitializeComponent must run first because the following
        /// lines use the controls it creates.
        /// </summary>
        private void init(bool b10it, long _selectedID, bool _saveMode, bool _allowDelete)
        {
            InitializeComponent();

            mb10it = b10it;
            selectedID = _selectedID;
            mbSaveMode = _saveMode;
            mbAllowDelete = _allowDelete;
            
            if (mbSaveMode)
            {
                Text = "Konsolidierung speichern";
                txtName.Properties.ReadOnly = false;
            }
            else
            {
                Text = "Konsolidierung auswählen";
                txtName.Properties.ReadOnly = true;
                // Stretches the name box to the grid's right edge. Example: grid Left 12 + Width
                // 398 − txtName.Left 80 gives a width of 330.
                txtName.Width = grdDokumente.Left + grdDokumente.Width - txtName.Left;
            }

            // listEntries sets this again right after and also requires at least one row.
            cmdDeleteData.Enabled = mbAllowDelete;
            //
            // fill datatable
            //
            formatListDataTable(ref mDt);
            // The columns must exist before listEntries adds rows.
            listEntries();
        }

        public KM1_Konsolidierung_Open(bool b10it, long _selectedID, bool bSaveMode)
        {
            init(b10it, _selectedID, bSaveMode, true);
        }

        public KM1_Konsolidierung_Open(bool b10it, long _selectedID, bool bSaveMode, bool allowDelete)
        {
            init(b10it, _selectedID, bSaveMode, allowDelete);
        }

        #region functions

        /// <summary>
        /// Added without a type, the columns hold strings, which is why later reads go through
        /// Convert.
        /// </summary>
        private void formatListDataTable(ref DataTable dt)
        {
            dt.Rows.Clear();
            dt.Columns.Clear();
            dt.Columns.Add("colIndex");
            dt.Columns.Add("colName");
            dt.Columns.Add("colID");
        }

        private void listEntries()
        {
            //
            // clear existing entries
            //
            mDt.Clear();
            // A null result skips filling, so the grid stays empty and the delete button is
            // disabled.
            entries = XMLConnect.GetKM1Konsolidierungen("", mb10it);
            //
            // fill grid
            //
            if (entries != null)
            {
                int index = 0;
                foreach (KeyValuePair<int, string> f in entries)
                {
                    DataRow dr = mDt.NewRow();
                    // The table keeps the list position under colIndex and the key under colID.
                    // The grid column named colIndex is bound to colID further down, so it shows
                    // the key.
                    dr[0] = index;
                    dr[1] = f.Value;
                    dr[2] = f.Key;
                    mDt.Rows.Add(dr);
                    index += 1;
                }
            }

            colIndex.FieldName = "colID";
            colName.FieldName = "colName";
            grdDokumente.DataSource = mDt;
            gridViewDokumente.BestFitColumns();
            cmdDeleteData.Enabled = mbAllowDelete && mDt.Rows.Count > 0;
        }

        private void mSelectRowByIndex(GridView oView, int lIndex, string sIndexFieldName)
        {
            for (int i = 0; (i <= oView.RowCount - 1); i += 1)
            {
                if (Convert.ToInt16(oView.GetDataRow(i)[sIndexFieldName]) == lIndex)
                {
                    int rowHandle = oView.GetRowHandle(i);
                    oView.FocusedRowHandle = rowHandle;
                    break;
                }
            }
        }

        /// <summary>
        /// OK
        /// </summary>
        private void mOK()
        {
            // An empty name only shows a message; the dialog stays open and nothing is changed.
            if (txtName.Text.Length > 0)
            {
                // Here true means "go ahead". Only save mode can turn it false.
                bool bCanceled = true;

                if (mbSaveMode)
                {
                    //
                    // Check Eingabe, wenn gespeichert werden soll
                    //
                    bool bAlreadyExists = false;
                    string sName = txtName.Text;

                    // An exact name match with a listed entry takes that entry's id as the target
                    // to overwrite.
                    foreach (DataRow dr in mDt.Rows)
                    {
                        if (Convert.ToString(dr.ItemArray[1]) == sName)
                        {
                            bAlreadyExists = true;
                            plIdKonsolidierung = Convert.ToInt32(dr.ItemArray[2]);
                            break;
                        }
                    }

                    // Only Yes lets the name through; No and Cancel leave pbCanceled true. A new
                    // name resets the id to 0, so an id taken from a previously focused row is not
                    // reused.
                    if (bAlreadyExists)
                        bCanceled = MessageBox.Show("Sollen die Daten der Konsolidierung überschrieben werden?",
                            "Speichern", 
                            MessageBoxButtons.YesNoCancel, 
                            MessageBoxIcon.Question) == DialogResult.Yes;
                    else
                        plIdKonsolidierung = 0;
                }

                if (bCanceled)
                {
                    pbCanceled = false;
                    psName = txtName.Text;
                    // The form is hidden rather than disposed, so the caller can still read psName
                    // and plIdKonsolidierung.
                    Hide();
                }
            }
            else
            {
                MessageBox.Show("Die Bezeichnung fehlt! Bitte erfassen Sie die Bezeichnung für die zu speichernden Daten.");
            }
        }

        /// <summary>
        /// Reads only the first selected row. An id that fails to convert becomes 0, and with no
        /// selection both ref values stay as passed in.
        /// </summary>
        private void mGetSelectedProperties(ref int _id, ref string _name)
        {
            int[] _selectedRows = gridViewDokumente.GetSelectedRows();
            //
            // read selected entry
            //
            for (int i = 0; i < _selectedRows.Length; ++i)
            {
                int _selectedRow = _selectedRows[i];
                DataRow _dataRow = gridViewDokumente.GetDataRow(_selectedRow);
                _name = _dataRow["colName"].ToString();
                try
                { _id = Convert.ToInt32(_dataRow["colID"]); }
                catch { _id = 0; }
                break;
            }
        }

        #endregion


        #region events

        private void cmdOK_Click(object sender, EventArgs e)
        {
            mOK();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            Hide();
        }

        private void txtName_EditValueChanged(object sender, EventArgs e)
        {
            // OK is enabled only while the name box has text; in select mode that text comes from
            // the focused row.
            cmdOK.Enabled = txtName.Text.Length > 0;
        }

        /// <summary>
        /// Copies the focused row's name and id. In save mode, picking a row therefore prefills a
        /// name that mOK will treat as an overwrite.
        /// </summary>
        private void gridViewDokumente_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            int _id = 0;
            string _name = "";
            mGetSelectedProperties(ref _id, ref _name);
            txtName.Text = _name;
            plIdKonsolidierung = _id;
        }

        private void gridViewDokumente_DoubleClick(object sender, EventArgs e)
        {
            // Sets DialogResult to OK, as the OK button does, and then runs the same checks as a
            // click on OK.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            mOK();
        }

        private void cmdDeleteData_Click(object sender, EventArgs e)
        {
            // Deletes only after a Yes and only when the selection yields a name. Reloading
            // afterwards disables the delete button once no entries remain.
            if (MessageBox.Show("Möchten Sie die ausgewählte Konsolidierung wirklich löschen?", BEREICH,
                                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                string _name = "";
                int _id = 0;

                mGetSelectedProperties(ref _id, ref _name);
                if (_name.Length > 0)
                {
                    XMLConnect.gDeleteKM1Konsolidierung(
                        "",
                        mb10it, 
                        _id);
                    
                    listEntries();
                }
            }
        }

        #endregion
    }
}
