/*
 * Carries a client number, an order number and an order name.
 */
namespace WeldeVia.Definitions.Kanzlei
{
    public class Auftragsdaten
    {
        public uint MandantNr { get; set;  }
        public int AuftragNr { get; set; }
        public string AuftragName { get; set; }
    }
}
