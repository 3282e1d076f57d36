/*
 * Booking origins numbered 0 to 12, with 0 meaning none; explicit values keep each stored number
 * stable even if members are reordered.
 */
namespace WeldeVia.Definitions.Fibu
{
    public enum Buchungsherkunft
    {
        keineBuchungsherkunft = 0,
        
        Erfassung = 1,
        Import = 2,
        
        Banking = 3,
        SBA = 4,                        // Schnell. Besser. Automatisch.
        REB = 5,                        // Rechnungseingang Buchen

        Anl = 6,
        Kanzlei = 7,
        Lohn = 8,
        Steuern = 9,

        ZBR = 10,                       // Zeitbezogene Rechnungen
        Dauerbuchen = 11,
        Zahlungsverkehr = 12
    }
}
