namespace WeldeVia.Definitions.Fibu
{
    /// <summary>
    /// Der Zustand der Buchung (vorläufig oder endgültig).
    /// </summary>
    public enum Buchungszustand
    {
        /// <summary>
        /// All (2) is a query value meaning both states, not a state a booking can have.
        /// </summary>
        Vorlaeufig = 0,
        Endgueltig = 1,
        All = 2
    }
}
