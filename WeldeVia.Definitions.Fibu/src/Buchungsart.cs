/*
 * Booking kinds stored by explicit number; Anpassungsbilanz jumps to 90, so the values are not one
 * contiguous range.
 */
namespace WeldeVia.Definitions.Fibu
{
    public enum Buchungsart
    {
        KeineBuchungsart = 0,
        Sollbuchung = 1,
        Habenbuchung = 2,
        Ausgangsrechnung = 3,
        Eingangsrechnung = 4,
        Ausgangsgutschrift = 5,
        Eingangsgutschrift = 6,
        Ausgangszahlung = 7,
        Eingangszahlung = 8,
        Anpassungsbilanz = 90
    }
}
