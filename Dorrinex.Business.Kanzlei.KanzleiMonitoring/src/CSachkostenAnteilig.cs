/*
 * Holds one read-only cost item: a name and two absolute amounts, one of them suffixed _VJ. The
 * constructor sets all three, and properties only read them back.
 */
namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
    public class CSachkostenAnteilig
    {
        public CSachkostenAnteilig(string bezeichnung, decimal wertAbsolut, decimal wertAbsolut_VJ)
        {
            this._bezeichnung = bezeichnung;
            this._wertAbsolut = wertAbsolut;
            this._wertAbsolut_VJ = wertAbsolut_VJ;
        }

        private string _bezeichnung = "";
        private decimal _wertAbsolut;
        private decimal _wertAbsolut_VJ;

        public string Bezeichnung
        {
            get { return _bezeichnung; }
        }


        public decimal WertAbsolut
        {
            get { return _wertAbsolut; }
        }

        public decimal WertAbsolut_VJ
        {
            get { return _wertAbsolut_VJ; }
        }
    }
}
