/*
 * Plain settings holder with no logic. Six areas each have two int counters and a decimal
 * percentage. Three more decimal percentages cover fees, and four more cover costs. Every field is
 * public and starts at zero, explicitly for the ints and by default for the decimals.
 */
namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
    public class SimulationGebuehrenSettings
    {
        public int plFibuAnzahlFaelle = 0;
        public int plFibuAnzahlZugaenge = 0;
        /// <summary>
        /// Decimal fields without an initializer still start at 0m, like the explicitly zeroed int
        /// counters.
        /// </summary>
        public decimal pdFibuGebuehrenAnpassungProzent;

        public int plLohnAnzahlFaelle = 0;
        public int plLohnAnzahlZugaenge = 0;
        public decimal pdLohnGebuehrenAnpassungProzent;

        public int plAbschluesseAnzahlFaelle = 0;
        public int plAbschluesseAnzahlZugaenge = 0;
        public decimal pdAbschluesseGebuehrenAnpassungProzent;

        public int plESTAnzahlFaelle = 0;
        public int plESTAnzahlZugaenge = 0;
        public decimal pdESTGebuehrenAnpassungProzent;

        public int plBeratungAnzahlFaelle = 0;
        public int plBeratungAnzahlZugaenge = 0;
        public decimal pdBeratungGebuehrenAnpassungProzent;

        public int plWPAnzahlFaelle = 0;
        public int plWPAnzahlZugaenge = 0;
        public decimal pdWPGebuehrenAnpassungProzent;

        /// <summary>
        /// These three fee percentages stand alone, without case or addition counters.
        /// </summary>
        public decimal pdAuslagenP16GebuehrenAnpassungProzent;
        public decimal pdBVOffeneLstgGebuehrenAnpassungProzent;
        public decimal pdSonstigeBelastgGebuehrenAnpassungProzent;

        /// <summary>
        /// The last four fields are cost percentages rather than fee percentages, again without
        /// counters.
        /// </summary>
        public decimal pdGesVerguetungKostenAnpassungProzent;
        public decimal pdPersonalKostenAnpassungProzent;
        public decimal pdSachKostenAnpassungProzent;
        public decimal pdAOErgebnisKostenAnpassungProzent;
    }
}
