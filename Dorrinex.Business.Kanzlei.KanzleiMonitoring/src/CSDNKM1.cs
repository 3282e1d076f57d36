/*
 * Loads one year's BWA cost rows for one Kanzlei through XMLConnect into a typed Kosten_BWA table,
 * then turns each row into a CSDNKM1BWA_MonatsWerte keyed by its month number.
 */
using WeldeVia.Definitions;
using XMLConnect = Dorrinex.Business.Kanzlei.KanzleiMonitoring.XMLConnect;

namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
    /// <summary>
    /// CSDNKM1
    /// </summary>
    public class CSDNKM1
    {


        #region Methods
        /// <summary>
        /// Liefert eine Liste mit den BWA Monatswerten im Dictionary zurück
        /// </summary>
        public static System.Collections.Generic.Dictionary<int, CSDNKM1BWA_MonatsWerte> GetBWAKosten(ResourceConnection.ConnectionType Legacy, int lJahr, long lKanzID)
        {
            System.Collections.Generic.Dictionary<int, CSDNKM1BWA_MonatsWerte> oDictMonat = new System.Collections.Generic.Dictionary<int, CSDNKM1BWA_MonatsWerte>();
            KaMonDataSet.Kosten_BWADataTable dtKostenBWA = new KaMonDataSet.Kosten_BWADataTable();
            // The boolean argument is true only when the Legacy parameter equals
            // ConnectionType.Legacy.
            XMLConnect.GetBWAKosten(lJahr, "", dtKostenBWA, Legacy == ResourceConnection.ConnectionType.Legacy, lKanzID);
            foreach (KaMonDataSet.Kosten_BWARow row in dtKostenBWA.Rows)
            {
                CSDNKM1BWA_MonatsWerte oWert = new CSDNKM1BWA_MonatsWerte(row.MonatNr, row.Kosten_BWA, row.Kalk_Kosten, row.SummeMonat, row.HochrechnungMonat, row.SummeGesamt, row.KumulierteHochrechnung);
                // Dictionary.Add throws on a repeated key, so each MonatNr may appear in at most
                // one row.
                oDictMonat.Add((int)row.MonatNr, oWert);
            }
            // If the table has no rows, an empty dictionary is returned, not null.
            return oDictMonat;
        }

        #endregion


    }
}
