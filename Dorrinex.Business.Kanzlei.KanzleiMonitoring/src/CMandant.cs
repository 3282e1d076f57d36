/*
 * Models clients and the lead clients that group them: a CLeitMandant owns a dictionary of
 * CMandant objects keyed by string, and adding a client through it stamps that client's
 * psLeitManKey with the lead's psKey. Both types keep number, name, key, a selection flag and a
 * retired flag in public fields, and each type's constructors fill them through its private
 * initData helper. Lookups and inserts wrap the dictionary indexer in try/catch, so a missing key
 * turns into null instead of an exception.
 */
using System.Collections.Generic;

namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
    public class CMandant
    {
        //--------------------------------------------------
        public CMandant(long lNr, string sName, string sKey, string sLeitManKey)
        {
            // The short constructor fixes pbIsAusgeschieden to false.
            initData(lNr, sName, sKey, sLeitManKey, false);
        }

        //--------------------------------------------------
        public CMandant(long lNr, string sName, string sKey, string sLeitManKey, bool bIsAusgeschieden)
        {
            initData(lNr, sName, sKey, sLeitManKey, bIsAusgeschieden);
        }

        private void initData(long lNr, string sName, string sKey, string sLeitManKey, bool bIsAusgeschieden)
        {
            plNr = lNr;
            psName = sName;
            psKey = sKey;
            psLeitManKey = sLeitManKey;
            pbIsAusgeschieden = bIsAusgeschieden;
        }

        public bool pbSelected;
        public long plNr;
        public string psName = "";
        public string psKey = "";
        public string psLeitManKey = "";
        public bool pbIsAusgeschieden;
    }

    public class CLeitMandant
    {
        //--------------------------------------------------
        public CLeitMandant(long lNr, string sName, string sKey)
        {
            initData(lNr, sName, sKey, false);
        }

        //--------------------------------------------------
        public CLeitMandant(long lNr, string sName, string sKey, bool bIsAusgeschieden)
        {
            initData(lNr, sName, sKey, bIsAusgeschieden);
        }

        //--------------------------------------------------
        private void initData(long lNr, string sName, string sKey, bool bIsAusgeschieden)
        {
            plNr = lNr;
            psName = sName;
            psKey = sKey;
            pbIsAusgeschieden = bIsAusgeschieden;
        }


        /// <summary>
        /// Keyed by the string passed to gbAddMandant, which need not equal the client's own psKey.
        /// </summary>
        private Dictionary<string, CMandant> maoMandant = new Dictionary<string, CMandant>();

        public bool pbSelected;
        public long plNr;
        public string psName = "";
        public string psKey = "";
        public bool pbIsAusgeschieden;

        //--------------------------------------------------
        public int glAnzahlMandanten()
        {
            return maoMandant.Count;
        }

        //--------------------------------------------------
        public CMandant goGetMandantByKey(string sKey)
        {
            CMandant mdtGet = null;
            try
            {
                // The indexer throws on a missing or null key; the empty catch turns both into a
                // null return.
                mdtGet = maoMandant[sKey];
            }
            catch
            {
            }
            return mdtGet;
        }

        //--------------------------------------------------
        bool mbAddMandant(string sKey, CMandant oMan)
        {
            bool bAdded = false;
            CMandant oMdt = null;

            try
            {
                // An absent key leaves oMdt null and the client is added; a duplicate key keeps
                // the existing entry and returns false; a null key passes the catch but then makes
                // Add throw.
                oMdt = maoMandant[sKey];
            }
            catch
            {
                oMdt = null;
            }
            if (oMdt == null)
            {
                // Mandant aufnehmen
                maoMandant.Add(sKey, oMan);
                bAdded = true;
            }
            return bAdded;
        }

        //--------------------------------------------------
        public bool gbAddMandant(KeyValuePair<string, CMandant> oMan)
        {
            // The lead key is written before the insert, so the client is re-stamped even when a
            // duplicate key makes the add return false.
            oMan.Value.psLeitManKey = this.psKey;
            return mbAddMandant(oMan.Key, oMan.Value);
        }

        //--------------------------------------------------
        public bool gbAddMandant(string sKey, CMandant oMan)
        {
            oMan.psLeitManKey = psKey;
            return mbAddMandant(sKey, oMan);
        }

        //--------------------------------------------------
        public Dictionary<string, CMandant> gaoMandanten()
        {
            // Returns the internal dictionary itself, so entries added or removed through it skip
            // the psLeitManKey stamping done in gbAddMandant.
            return maoMandant;
        }

    }
}
