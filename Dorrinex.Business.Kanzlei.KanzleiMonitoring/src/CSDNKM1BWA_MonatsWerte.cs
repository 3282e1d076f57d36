namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
    /// <summary>
    /// BWA Monatswerte einer Abrechnung
    /// </summary>
    public class CSDNKM1BWA_MonatsWerte
    {
        /// <summary>
        /// abzurechnender Monat
        /// </summary>
        public int MonatNr;
        /// <summary>
        /// Kosten laut BWA des Monats
        /// </summary>
        public decimal KostenBWA;
        /// <summary>
        /// Kalkulierte Kosten des Monats
        /// </summary>
        public decimal KostenKalk;
        /// <summary>
        /// Aufsummierte Kosten des Monats für diese Kanzlei
        /// </summary>
        public decimal SummeMonat;
        /// <summary>
        /// Hochrechnung des Monats für diese Kanzlei
        /// </summary>
        public decimal HochRechnungMonat;
        /// <summary>
        /// aufsummierte Abrechnung lt. BWA Abweichung und Hochrechnung
        /// </summary>
        public decimal SummeGesamt;
        /// <summary>
        /// Kumulierte Hochrechnung = Hochrechnung Monat / 0.xx
        /// </summary>
        public decimal KumulierteHochrechnung;

        /// <summary>
        /// CSDNKM1BWA_MonatsWerte
        /// </summary>
        public CSDNKM1BWA_MonatsWerte(int _monatNr, decimal _kostenBWA, decimal _kostenKalk, decimal _summeMonat, decimal _hochRechnungMonat, decimal _summeGesamt, decimal _kumulierteHochrechnung)
        {
            // Stores every value exactly as given. Neither the month number nor the amounts are
            // range-checked, and no figure is derived from another here.
            MonatNr = _monatNr;
            KostenBWA = _kostenBWA;
            KostenKalk = _kostenKalk;
            SummeMonat = _summeMonat;
            HochRechnungMonat = _hochRechnungMonat;
            SummeGesamt = _summeGesamt;
            // The cumulative projection is taken as passed in. It is not recomputed from the
            // monthly projection in this class.
            KumulierteHochrechnung = _kumulierteHochrechnung;

        }
    }
}
