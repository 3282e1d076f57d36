namespace WeldeVia.Definitions.Fibu
{
    /// <summary> Gibt an, welche Art von BilanzSchema, nämlich ob es sich von einer E-Bilanz oder um ein Standardschema handelt. </summary>
    public enum BilanzSchemaKennzeichen
    {
        /// <summary>
        /// Alle is the default, so a new filter matches both kinds of schema.
        /// </summary>
        Alle,
        EBilanz,
        StandardSchema
    }
}
