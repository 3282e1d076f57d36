/*
 * Balance-sheet kind with explicit values; Undefined is zero, the default for unset fields.
 */
namespace WeldeVia.Definitions
{
    public enum BuchKreisBilanzierungsArt
    {
        Undefined = 0,
        Handelsbilanz = 1,
        Steuerbilanz = 2
    }
}
