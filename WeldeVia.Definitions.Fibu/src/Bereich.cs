namespace WeldeVia.Definitions.Fibu
{
    /// <summary>
    /// Gibt den Bereich einer Bilanzposition an.
    /// </summary>
    public enum Bereich
    {
        Aktiva = 0,
        Passiva = 1,
        GuV = 2,
        /// <summary>
        /// The numeric values are fixed; do not renumber them, because other code may store them as
        /// numbers.
        /// </summary>
        Anpassung = 3
    }
}
