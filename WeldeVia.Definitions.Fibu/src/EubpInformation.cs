/*
 * Tax rate and tax code for one item; the flag starts as Netto (1) rather than Brutto (0), and
 * Undefiniert is 99.
 */
namespace WeldeVia.Definitions.Fibu
{
    public class EubpInformation
    {
        public double Steuersatz { get; set; }
        public string Steuerkennzeichen { get; set; }
        public BruttoNettoSteuer KennzeichenBruttoNettoSteuer { get; set; } = BruttoNettoSteuer.Netto;
        public enum BruttoNettoSteuer
        {
            Undefiniert = 99,
            Brutto = 0,
            Netto = 1,
            Steuer = 2
        }
    }
}
