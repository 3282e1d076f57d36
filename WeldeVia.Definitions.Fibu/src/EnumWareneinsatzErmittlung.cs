namespace WeldeVia.Definitions.Fibu
{
    /// <summary>
    /// Enthält die Option der Ermittlung des Wareneinsatzes.
    /// </summary>
    public enum EnumWareneinsatzErmittlung
    {
        /// <summary>
        /// Der Wareneinsatz wird nach den tatsächlichen Buchungen aufgegliedert.
        /// </summary>
        Buchungen = 0,
        /// <summary>
        /// Der Wareneinsatz wird prozentual ermittelt.
        /// </summary>
        Prozentual = 1
    }
}
