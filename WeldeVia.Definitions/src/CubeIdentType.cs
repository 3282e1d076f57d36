/*
 * Kind of object a cube identifier names, with every member numbered explicitly from 0 to 17 and
 * Unbekannt as the zero default.
 */
namespace WeldeVia.Definitions
{
    public enum CubeIdentType
    {
        Unbekannt = 0,
        BilanzPosition = 1,
        Konto = 2,
        Gruppensumme = 3,
        Kostwert1 = 4,
        Kostwert2 = 5,
        Kennzahl = 6,
        Debitor = 7,
        Kreditor = 8,
        KennzahlSchema = 9,
        Abrechnung = 10,
        AnlWgut = 11,
        Taxonomie = 12,
        BwaPosition = 13,
        BwaSchema = 14,
        KfrPositionDirekt = 15,
        KfrPositionIndirekt = 16,
        VfePosition = 17
    }
}
