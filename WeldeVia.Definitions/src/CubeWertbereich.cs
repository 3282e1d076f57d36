/*
 * Value range for cube reads: total, variable, fixed or quantity.
 */
namespace WeldeVia.Definitions
{
    public enum CubeWertbereich
    {
        Gesamt,
        Variabel,
        Fix,
        Menge
    }
}
