/*
 * How shares are split: percent, subscribed capital, fractions or paid-in capital.
 */
namespace WeldeVia.Definitions
{
    public enum Anteilsverteilung
    {
        Prozent,
        GezeichnetesKapital,
        Bruchteile,
        EingezahltesKapital
    }
}
