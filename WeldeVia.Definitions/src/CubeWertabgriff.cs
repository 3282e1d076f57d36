/*
 * Which part of a cube value is read, such as total, opening balance, debit or credit.
 */
namespace WeldeVia.Definitions
{
    public enum CubeWertabgriff
    {
        Gesamt,
        Anfangsbestand,
        Soll,
        Haben,
        Verkehrszahl,
        Ganzjahreswert
    }
}
