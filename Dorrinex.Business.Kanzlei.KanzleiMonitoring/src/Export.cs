/*
 * Defines CExportSheet, which pairs a DataSet with a sheet name, and CExport, which keeps a
 * private list of such sheets and exposes one method that takes a sheet and one that takes a
 * target file name.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Dorrinex.Resources.ImageCollections;

namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
    #region CExportSheet

    public class CExportSheet
    {
        public DataSet poData;
        public string psName = "";
    }

    #endregion

    #region CExport

    public class CExport
    {
        #region public Funktionen

        public void gAddData(CExportSheet oData)
        {
        }

        public void gExport(string sFileName)
        {
        }
        #endregion

        #region private Daten

        private List<CExportSheet> moData = new List<CExportSheet>();

        #endregion
    }

    #endregion
}
