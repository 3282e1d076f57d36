namespace WeldeVia.Definitions.Fibu
{
    /// <summary>
    /// Die Art der Bilanz.
    /// </summary>
    public enum BilanzArt
    {
        /// <summary>
        /// The explicit values fix the stored meaning: 0 is the opening balance sheet.
        /// </summary>
        Eroeffnungsbilanz = 0,
        Bilanz = 1
    }
}
