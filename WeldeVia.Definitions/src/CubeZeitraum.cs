/*
 * Time basis for cube values: period, quarter, cumulative or balance-sheet.
 */
namespace WeldeVia.Definitions
{
    public enum CubeZeitraum
    {
        Periode,
        Quartal,
        Kumuliert,
        Bilanz
    }
}
