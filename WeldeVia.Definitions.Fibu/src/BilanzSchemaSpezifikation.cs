namespace WeldeVia.Definitions.Fibu
{
    /// <summary>
    /// Gibt an, ob ein Standardschema auf mandantenspezifische Standardschemata, oder kontenrahmenspezifische Standardschemata zugeschnitten ist.
    /// </summary>
    public enum BilanzSchemaSpezifikation
    {
        /// <summary>
        /// Alle is the default value.
        /// </summary>
        Alle,
        Kontenrahmen,
        Mandant
    };
}
