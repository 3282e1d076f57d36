namespace WeldeVia.Definitions.Fibu
{
    /// <summary>
    /// Gibt an, ob alle, oder nur bestimmte Positionen geholt werden sollen.
    /// </summary>
    public enum BilanzUmfang
    {
        /// <summary>
        /// The values grow from the narrowest to the widest scope of positions.
        /// </summary>
        MussSteuerlich = 0,
        KannSteuerlich = 1,
        NurMitWert = 2,
        AllePositionen = 3,
    }
}
