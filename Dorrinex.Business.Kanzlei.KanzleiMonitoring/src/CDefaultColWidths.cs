/*
 * Holds five integer column widths; the width for the number column sits behind a property and the
 * other four are public fields.
 */
namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
    public class CDefaultColWidths
    {
        private int mlColWidthNummer = 75;

        public CDefaultColWidths(int lColWidthNummer, int lColWidthName, int lColWidthEinheit, int lColWidthWerte, int lColWidthProzent)
        {
            // The only constructor writes all five fields, so the declared defaults (75, 200, 30,
            // 120, 60) are always replaced by the arguments.
            this.mlColWidthNummer = lColWidthNummer;
            plColWidthName = lColWidthName;
            plColWidthEinheit = lColWidthEinheit;
            plColWidthWerte = lColWidthWerte;
            plColWidthProzent = lColWidthProzent;
        }

        public int plColWidthNummer
        {
            get
            {
                return mlColWidthNummer;
            }
            set
            {
                mlColWidthNummer = value;
            }
        }
        public int plColWidthName = 200;
        public int plColWidthEinheit = 30;
        public int plColWidthWerte = 120;
        public int plColWidthProzent = 60;
    }
}
