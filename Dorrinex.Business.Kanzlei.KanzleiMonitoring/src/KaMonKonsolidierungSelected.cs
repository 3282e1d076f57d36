/*
 * Holds one selected consolidation entry: a file name, the Kanzlei's name and address, its number
 * in numeric and string form, and two IDs. The constructor copies each argument into the matching
 * public field and leaves pbAusgeschiedeneMAsFound false.
 */
namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
    public class KaMonKonsolidierungSelected
    {
        public string psFileName = "";
        public string psKanzleiName = "";
        public string psKanzleiStrasse = "";
        public string psKanzleiPLZ = "";
        public string psKanzleiOrt = "";
        public long plKanzleiNummer = 0;
        public long plKanzleiNummerFuerAusgabe = 0;
        public string psKanzleiNummer = "";
        public string psKanzleiNummerFuerAusgabe = "";
        public long plKanzleiID = 0;
        public long plPlanungID = 0;
        /// <summary>
        /// The constructor does not set this flag, so it stays false until something assigns it.
        /// </summary>
        public bool pbAusgeschiedeneMAsFound = false;


        //CONSTRUCTOR
        public KaMonKonsolidierungSelected(string sFileName, string sKanzleiName, string sKanzleiStrasse, string sKanzleiPLZ, string sKanzleiOrt, long lKanzleiNummer, long lKanzleiID, long lPlanungID)
        {
            psFileName = sFileName;
            psKanzleiName = sKanzleiName;
            plKanzleiNummer = lKanzleiNummer;
            // The number is stored four times from the same argument. For 4711, plKanzleiNummer
            // and plKanzleiNummerFuerAusgabe are 4711, and both string fields are "4711". Because
            // these are separate public fields, changing one later does not update the others.
            plKanzleiNummerFuerAusgabe = lKanzleiNummer;
            psKanzleiNummer = lKanzleiNummer.ToString();
            psKanzleiNummerFuerAusgabe = lKanzleiNummer.ToString();
            plKanzleiID = lKanzleiID;
            psKanzleiStrasse = sKanzleiStrasse;
            psKanzleiPLZ = sKanzleiPLZ;
            psKanzleiOrt = sKanzleiOrt;
            plPlanungID = lPlanungID;
        }

    }
}  
//END NAMESPACE Dorrinex.Business.Kanzlei.KanzleiMonitoring
