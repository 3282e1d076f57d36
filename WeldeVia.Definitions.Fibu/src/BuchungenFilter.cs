namespace WeldeVia.Definitions.Fibu
{
    /// <summary> Filter, mit denen Buchungen ausgeblendet werden sollen. </summary>
    public enum BuchungenFilter
    {
        /// <summary>
        /// Alle is the default value.
        /// </summary>
        Alle,
        Abschluss,
        AnlAfa,
        Lohn
    }
}
