/*
 * A business object for KanzleiMonitoring implementing IBusinessObject over two KaMonDataSet
 * instances: _xmlDatabase and _resultDataSet. IsModified asks DataSetHelper about _xmlDatabase,
 * and ReadData empties that set. BuildResult empties _resultDataSet and returns it. DataPath is
 * derived from configuration each time it is read.
 */
using System;
using System.IO;
using System.Windows.Forms;

using Dorrinex.Configuration;
using Dorrinex.Data;

namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
    /// <summary>
    /// Summary description for KanzleiMonitoringBO.
    /// </summary>
    public class KanzleiMonitoringBO : Dorrinex.Business.Base.IBusinessObject
    {
        KaMonDataSet _xmlDatabase;
        KaMonDataSet _resultDataSet;
        int _client;


        public KanzleiMonitoringBO()
        {
            _xmlDatabase = new KaMonDataSet();
            _resultDataSet = new KaMonDataSet();
        }


        /// <summary>
        /// Returns the data path for KanzleiMonitoring.
        /// </summary>
        public string DataPath
        {
            get 
            {
                // Joins the configured data directory with the subfolder name. For example,
                // "D:\Data" becomes "D:\Data\NETExamples".
                return Path.Combine(ConfigValues.GetConfigValue(KnownConfigElement.DataDirectory), "NETExamples");
            }
        }


        public int Client
        {
            set
            {
                _client = value;
            }
            get
            {
                return _client;
            }
        }

        public bool IsModified()
        {
            return DataSetHelper.IsModified(_xmlDatabase);
        }


        public bool SaveAll()
        {
            return true;
        }


        public bool ReadData()
        {
            // Clear followed by AcceptChanges leaves the set empty with no pending row changes.
            _xmlDatabase.Clear();
        
            int numRows = 0;
            _xmlDatabase.AcceptChanges();
          
            return (numRows > 0);
        }


        public void ReadFromSQL()
        {

        }


        public KaMonDataSet BuildResult()
        {
            Random random = new Random(DateTime.Now.Second);

            // The same instance is cleared and returned on every call, so a reference kept from an
            // earlier call sees the cleared data.
            _resultDataSet.Clear(); 
            _resultDataSet.AcceptChanges();

            return _resultDataSet;
        }

    }
}
