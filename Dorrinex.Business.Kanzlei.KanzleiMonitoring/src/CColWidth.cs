using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Drawing.Imaging;
using System.Windows.Forms;


using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;

using Dorrinex.Business.Kanzlei.Base;
using SDN.Resources.RConnect;
using Dorrinex.Framework.Base;
using WeldeVia.Definitions;



namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
  #region CColWidth
  /// <summary>
  /// Saves, restores and resets the column widths of every TreeList and GridControl below a parent
  /// control, keyed by the concatenated names of the control and all its parents.
  /// </summary>
  public class CColWidth
  {
    #region private member variables

    /// <summary>
    /// Holds rows of control key, column index and width; one instance is shared by save, load and
    /// per-control calls, so a read replaces what a previous save or load left here.
    /// </summary>
    private KaMonDataSet.ColWidthDataTable moColWidth = new KaMonDataSet.ColWidthDataTable();
    /// <summary>
    /// Set only by the last read; while false, every later set call falls back to best fit instead
    /// of stored widths.
    /// </summary>
    private bool                           mbDataFound;               // Flag

    #endregion


    #region private help functions

    /// <summary>
    /// Adds a value to the table.
    /// </summary>
    /// <param name="oColWidth"></param>
    /// <param name="CtrlName"></param>
    /// <param name="Col"></param>
    /// <param name="Width"></param>
    private void mAddValue(KaMonDataSet.ColWidthDataTable oColWidth, string CtrlName, int Col, int Width)
    {
      // Column order must match the ColWidth table: control key, column index, width.
      object[] Values = { CtrlName, Col, Width };
      oColWidth.LoadDataRow(Values, false);
    }


    /// <summary>
    /// Returns the Column Width's of a Control.
    /// </summary>
    /// <param name="oColWidth">DataTable</param>
    /// <param name="CtrlName">Control-Name</param>
    /// <param name="lCount">Count of Columns of Control</param>
    /// <returns>int-Array, 0=Column Width not set</returns>
    private int[] mGetWidthOfControl(KaMonDataSet.ColWidthDataTable oColWidth, string CtrlName, int lCount)
    {
      // Entries stay 0 for columns without a stored row; callers treat 0 as "keep the current
      // width".
      int[]  aWidth = new int[lCount];
           
      for (int i = 0; i < aWidth.Length; i++)
        aWidth[i] = 0;
      
      foreach (KaMonDataSet.ColWidthRow oRow in oColWidth)
      {
        if (oRow.CtrlName == CtrlName)
        {
          // Rows saved for a layout with more columns than now exist are skipped instead of
          // throwing.
          if (oRow.Col >= 0 && oRow.Col < aWidth.Length)
            aWidth[oRow.Col] = oRow.Width;
        }  
      }

      return aWidth;
    }


    /// <summary>
    /// Clear the ColWidth-Table.
    /// </summary>
    /// <param name="oColWidth">DataTable</param>
    private void mClearValues(KaMonDataSet.ColWidthDataTable oColWidth)
    {
      oColWidth.Rows.Clear();
    }


    /// <summary>
    /// Clear Values of a Control
    /// </summary>
    /// <param name="oColWidth">DataTable</param>
    /// <param name="sNameComplete"></param>
    private void mClearValuesOfControl(KaMonDataSet.ColWidthDataTable oColWidth, string sNameComplete)
    {
      // Delete only marks rows that were loaded or accepted; rows added since the last
      // AcceptChanges leave the collection at once, which changes it while the loop runs.
      foreach (KaMonDataSet.ColWidthRow oRow in oColWidth)
      {
        if (oRow.CtrlName == sNameComplete)
          oRow.Delete();
      }
    }


    /// <summary>
    /// Reads the ColWidth-Values of a Control out of a XML-File.
    /// </summary>
    /// <param name="oColWidth">DataTable mit den ColWidth-Werten</param>
    /// <param name="lMAID"></param>
    /// <returns>true: Read successfully</returns>
    private bool mbReadColWidthValues(KaMonDataSet.ColWidthDataTable oColWidth, string sSubKey, 
      long lMAID, bool b10it, long lKanzID)
    {
      // The file name combines the key and the office id, e.g. key "mand" and id 7 give
      // "colwidth_mand_7.xml"; the employee id is not part of it.
      mbDataFound = XMLConnect.gbReadXMLDataTable2("", oColWidth, "colwidth_" + sSubKey + "_" + lKanzID.ToString() + ".xml", 
        b10it, lKanzID);

      return mbDataFound;
    }


    /// <summary>
    /// Clear the ColWidth-Values of a Control. The clear is applied to the XML-File
    /// </summary>
    /// <param name="oColWidth">DataTable</param>
    /// <param name="lMAID"></param>
    private void mClearColWidthValues(KaMonDataSet.ColWidthDataTable oColWidth, string sSubKey, 
      long lMAID, bool b10it, long lKanzID)
    {
      // Uses the same file name as the read and write, so a clear removes the file a later load
      // would read.
      XMLConnect.gDeleteXMLDataTable2("", oColWidth, "colwidth_" + sSubKey + "_" + lKanzID.ToString() + ".xml",
        b10it, lKanzID);
    }


    /// <summary>
    /// Write the Values into an XML-File
    /// </summary>
    /// <param name="oColWidth">DataTable</param>
    private void mSaveColWidthValues(KaMonDataSet.ColWidthDataTable oColWidth, string sSubKey, 
      long lMAID, bool b10it, long lKanzID)
    {
      XMLConnect.gbWriteXML(oColWidth, "colwidth_" + sSubKey + "_" + lKanzID.ToString() + ".xml", b10it, lKanzID);
    }


    /// <summary>
    /// Exact, case-sensitive name match; a null list excludes nothing.
    /// </summary>
    private bool mbControlExcluded(string[] asExcludedControlNames, string sName)
    {
      bool   bIsExcluded = false;

      if (asExcludedControlNames != null)
      {
        foreach (string sExclName in asExcludedControlNames)
        {
          if (sExclName == sName)
          {
            bIsExcluded = true;
            break;
          }
        }
      }
            
      return bIsExcluded;
    }


    /// <summary>
    /// Gets the Column Width of a Control.
    /// </summary>
    /// <param name="oControl"></param>
    /// <param name="sPrefix"></param>
    /// <param name="asExcludedControlNames"></param>
    private void mGetColWidthOfControl(Control oControl, string sPrefix, string[] asExcludedControlNames)
    {
      
      // Compares full type names, so controls of types derived from TreeList or GridControl are
      // not matched.
      if (oControl.GetType().FullName == typeof(TreeList).FullName &&
        !this.mbControlExcluded(asExcludedControlNames, oControl.Name))
      {
        TreeList oTlist = (TreeList)oControl;
        
        for (int i = 0; i < oTlist.Columns.Count; i++)
           this.mAddValue(moColWidth, sPrefix + oTlist.Name, i, oTlist.Columns[i].Width);
      }
      
      if (oControl.GetType().FullName == typeof(GridControl).FullName &&
        !this.mbControlExcluded(asExcludedControlNames, oControl.Name))
      {
        GridControl oGrid = (GridControl) oControl;

        // Each view of the grid is stored under its own view name, not the grid name, so two views
        // with the same name under one parent share one key.
        foreach (GridView oView in oGrid.Views) 
        {
          for (int i = 0; i < oView.Columns.Count; i++)
             this.mAddValue(moColWidth, sPrefix + oView.Name, i, oView.Columns[i].Width);
        }
        
      }
    }


    /// <summary>
    /// Gets ColWidth of an Control and recursively of all child-controls
    /// </summary>
    /// <param name="oParent">first control</param>
    /// <param name="sPrefix">Parents</param>
    /// <param name="asExcludedControlNames">Control-Names to exclude</param>
    private void mGetColWidth(Control oParent, string sPrefix, string[] asExcludedControlNames)
    {
      foreach (Control oControl in oParent.Controls)
      {
        this.mGetColWidthOfControl(oControl, sPrefix, asExcludedControlNames);
        // The child's name is appended to the prefix before recursing, so the key of a nested
        // control is every ancestor name followed by its own name.
        this.mGetColWidth(oControl, sPrefix + oControl.Name, asExcludedControlNames);

      }

      
    }


    /// <summary>
    /// Sets Column width's of a Control
    /// </summary>
    /// <param name="oControl"></param>
    /// <param name="sPrefix"></param>
    private void mSetColWidthOfControl(Control oControl, string sPrefix, bool bResetColWidth, string[] asExcludedControlNames)
    {
      int[]  aWidth;

      if (oControl.GetType().FullName == typeof(TreeList).FullName &&
        !this.mbControlExcluded(asExcludedControlNames, oControl.Name))
      {
        TreeList oTlist = (TreeList)oControl;

        // AutoWidth is switched off first; otherwise the list stretches columns to fit and the
        // stored widths would not hold.
        oTlist.OptionsView.AutoWidth = false;
        oTlist.BestFitVisibleOnly = false;
        
        if (mbDataFound && !bResetColWidth)
        {
          aWidth = this.mGetWidthOfControl(moColWidth, sPrefix + oTlist.Name, oTlist.Columns.Count);
          
          for (int i = 0; i < oTlist.Columns.Count; i++)
          {
            // A stored width of 0 or less leaves the column at its current width.
            if (aWidth[i] > 0)
              oTlist.Columns[i].Width = mlGetWidth(oTlist, aWidth[i], i);
          }
        } 
        else 
        {
          // Forces the tree list to build its layout before best fit; without it best fit may have
          // nothing to measure.
          oTlist.ForceInitialize();
          oTlist.BestFitColumns(false);
        }
      }
      
      if (oControl.GetType().FullName == typeof(GridControl).FullName &&
        !this.mbControlExcluded(asExcludedControlNames, oControl.Name))
      {
        GridControl oGrid = (GridControl) oControl;

        foreach (GridView oView in oGrid.Views) 
        {

          // ColumnAutoWidth is switched off in both branches, so best-fit or stored widths are not
          // stretched to fill the view.
          oView.OptionsView.ColumnAutoWidth = false;

          if (mbDataFound && !bResetColWidth)
          {
            aWidth = this.mGetWidthOfControl(moColWidth, sPrefix + oView.Name, oView.Columns.Count);

            for (int i = 0; i < oView.Columns.Count; i++)
            {
              if (aWidth[i] > 0)
                oView.Columns[i].Width = aWidth[i];
            }
          }
          else
          {
            // Best fit measures at most the first 100 rows to keep resetting cheap on large grids.
            oView.BestFitMaxRowCount = 100;
            oView.BestFitColumns();
          }
        }
      }
    }



    /// <summary>
    /// Sets the Column Width of the Controls
    /// </summary>
    /// <param name="oParent">first control</param>
    /// <param name="sPrefix">parent controls</param>
    /// <param name="bResetColWidth">reset</param>
    /// <param name="asExcludedControlNames">controls to exclude</param>
    private void mSetColWidth(Control oParent, string sPrefix, bool bResetColWidth, string[] asExcludedControlNames)
    {
      foreach (Control oControl in oParent.Controls)
      {
        this.mSetColWidthOfControl(oControl, sPrefix, bResetColWidth, asExcludedControlNames);
        // The recursion builds the same keys as the save walk, so stored rows match only when the
        // control tree and names are unchanged.
        this.mSetColWidth(oControl, sPrefix + oControl.Name, bResetColWidth, asExcludedControlNames);
      }
    }


    /// <summary>
    /// Concats all the names of the Parents of the control
    /// </summary>
    /// <param name="oControl"></param>
    /// <returns>string</returns>
    private string msGetParentNames(Control oControl)
    {
      // Returns an empty string for null; for a control "grid" in "panel" in "form" the result is
      // "formpanelgrid".
      string  sParent = "";

      if (oControl != null)
      {
        sParent = oControl.Name;

        Control oParent = oControl.Parent;
        while (oParent != null)
        {
          sParent = oParent.Name + sParent;
          oParent = oParent.Parent;
        }
      }
      
      return sParent;
    }
    #endregion


    #region public functions

    /// <summary>
    /// gb_LoadColWidth returns true if Col-Widthh's were found. If not all Columns will have the same width..
    /// </summary>
    /// <param name="oParent"></param>
    /// <param name="lMAID"></param>
    /// <returns>true: col widths found</returns>
    public bool gbLoadColWidth(Control oParent, string sKey, long lMAID, bool b10it, long lKanzID, string[] asExcludedControlNames)
    {
      // Reading fills the shared table and sets the found flag that the set calls check.
      bool   bResult = this.mbReadColWidthValues(moColWidth, sKey, lMAID, b10it, lKanzID);

      // On a failed read nothing is changed; widths stay as designed rather than best fit.
      if (bResult)
        this.mSetColWidth(oParent, this.msGetParentNames(oParent), false, asExcludedControlNames);

      return bResult;
    }


    public bool gbLoadColWidth(Control oParent, string sKey, long lMAID, bool b10it, long lKanzID)
    {
      return gbLoadColWidth(oParent, sKey, lMAID, b10it, lKanzID, null);
    }


    /// <summary>
    /// Clear the Col-Widths.
    /// </summary>
    /// <param name="oParent"></param>
    /// <param name="lMAID"></param>
    public void gClearColWidth(Control oParent, string sKey, long lMAID, bool b10it, long lKanzID)
    {
      this.mClearColWidthValues(moColWidth, sKey, lMAID, b10it, lKanzID);
    }


    /// <summary>
    /// Resets the Column Width by finding the Best Fit!
    /// </summary>
    /// <param name="oParent"></param>
    public void gResetColWidth(Control oParent)
    {
      // Always best fit; no stored values are read or deleted.
      this.mSetColWidth(oParent, this.msGetParentNames(oParent), true, null);
    }


    public void gSaveColWidth(Control oParent, string sKey, long lMAID, bool b10it, long lKanzID,
      string[] asExcludedControlNames)
    {
      // The table is emptied first so the file holds only the widths found in this walk.
      this.mClearValues(moColWidth);
      this.mGetColWidth(oParent, this.msGetParentNames(oParent), asExcludedControlNames);
      this.mSaveColWidthValues(moColWidth, sKey, lMAID, b10it, lKanzID);
    }


    public void gSaveColWidth(Control oParent, string sKey, long lMAID, bool b10it, long lKanzID)
    {
      gSaveColWidth(oParent, sKey, lMAID, b10it, lKanzID, null);
    }

    public void gGetColWidthsOfControl(Control oControl)
    {
      if (oControl != null)
      {
        // The key prefix is the names of the parent chain without the control itself, the same
        // prefix the recursive walks pass for it.
        string sParent = this.msGetParentNames(oControl.Parent);
        // Only rows whose key equals the parent prefix alone are removed; rows the next call adds
        // carry the view or list name appended.
        this.mClearValuesOfControl(moColWidth, sParent);
        this.mGetColWidthOfControl(oControl, sParent, null);
      }
    }
    
    
    /// <summary>
    /// Uses whatever the last load or save left in the table and flag; without an earlier
    /// successful load it best-fits the control.
    /// </summary>
    public void gSetColWidthsOfControl(Control oControl)
    {
      if (oControl != null)
        this.mSetColWidthOfControl(oControl, this.msGetParentNames(oControl.Parent), false, null);
    }

    #endregion


    #region public static functions

    /// <summary>
    /// Gets all-column-width's of a banded-Grid-View.
    /// </summary>
    /// <param name="oView"></param>
    /// <returns>int[]-null if not found</returns>
    public static int[] gaiGetColWidth(BandedGridView oView)
    {
      // Returns null for a null view, not an empty array.
      int[]  aiWidth = null;

      if (oView != null)
      {
        aiWidth = new int[oView.Columns.Count];
        for (int i = 0; i < oView.Columns.Count; i++)
          aiWidth[i] = oView.Columns[i].Width;
      }

      return aiWidth;
    }


    /// <summary>
    /// Gets all-column-width's of a Grid-View.
    /// </summary>
    /// <param name="oView"></param>
    /// <returns>int[]-null if not found</returns>
    public static int[] gaiGetColWidth(GridView oView)
    {
      int[]  aiWidth = null;

      if (oView != null)
      {
        aiWidth = new int[oView.Columns.Count];
        for (int i = 0; i < oView.Columns.Count; i++)
          aiWidth[i] = oView.Columns[i].Width;
      }

      return aiWidth;
    }


    /// <summary>
    /// Gets all-column-width's of a tree-list.
    /// </summary>
    /// <param name="oView"></param>
    /// <returns>int[]-null if not found</returns>
    public static int[] gaiGetColWidth(TreeList oView)
    {
      int[]  aiWidth = null;

      if (oView != null)
      {
        aiWidth = new int[oView.Columns.Count];
        for (int i = 0; i < oView.Columns.Count; i++)
          aiWidth[i] = oView.Columns[i].Width;
      }

      return aiWidth;
    }
    
    
    /// <summary>
    /// Gets all-column-width's of a Taetigkeiten-control.
    /// </summary>
    /// <param name="oTaetigkeit"></param>
    /// <returns>int[]</returns>
    public static int[] gaiGetColWidth(KaMonTaetigkeiten oTaetigkeit)
    {
      return oTaetigkeit.gaiGetColWidth();
    }
    

    /// <summary>
    /// Sets all-column-width's of a banded-view.
    /// </summary>
    /// <param name="oView"></param>
    /// <param name="aiWidth"></param>
    public static void gaSetColWidth(BandedGridView oView, int[] aiWidth)
    {
      if (oView != null)
      {
        if (aiWidth != null)
        {
          // Extra entries in the array are ignored and extra columns keep their width.
          for (int i = 0; i < oView.Columns.Count; i++)
          {
            if (i < aiWidth.Length)
              oView.Columns[i].Width = aiWidth[i];
          }
        }
      }
    }


    /// <summary>
    /// Sets all-column-width's of a grid-view.
    /// </summary>
    /// <param name="oView"></param>
    /// <param name="aiWidth"></param>
    public static void gaSetColWidth(GridView oView, int[] aiWidth)
    {
      if (oView != null)
      {
        if (aiWidth != null)
        {
          for (int i = 0; i < oView.Columns.Count; i++)
          {
            if (i < aiWidth.Length)
              oView.Columns[i].Width = aiWidth[i];
          }
        }
      }
    }



    /// <summary>
    /// Returns the stored width unchanged; all TreeList paths route through here.
    /// </summary>
    private static int mlGetWidth(TreeList oControl, int lWidth, int i)
    {
      return lWidth;
    }

    /// <summary>
    /// Sets all-column-width's of a tree-list.
    /// </summary>
    /// <param name="oView"></param>
    /// <param name="aiWidth"></param>
    public static void gaSetColWidth(TreeList oView, int[] aiWidth)
    {
      if (oView != null)
      {
        if (aiWidth != null)
        {
          for (int i = 0; i < oView.Columns.Count; i++)
          {
            if (i < aiWidth.Length)
              oView.Columns[i].Width = mlGetWidth(oView, aiWidth[i], i);
          }
        }
      }
    }


    /// <summary>
    /// Sets all-column-width's of a Taetigkeiten-control.
    /// </summary>
    /// <param name="oTaetigkeit"></param>
    /// <param name="aiWidth"></param>
    public static void gaSetColWidth(KaMonTaetigkeiten oTaetigkeit, int[] aiWidth)
    {
      oTaetigkeit.gSetColWidth(aiWidth);
    }

    #endregion

  }
  #endregion

}
