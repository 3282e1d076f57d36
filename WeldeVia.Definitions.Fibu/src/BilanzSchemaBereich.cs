namespace WeldeVia.Definitions.Fibu
{
    /// <summary>
    /// Gibt an, ob ein Eintrag zur Aktivseite/Passivseite/GUV-Rechnung zugeordnet ist.
    /// </summary>
    public enum BilanzSchemaBereich
    {
        /// <summary>
        /// Alle is first, so it is the default of the enum.
        /// </summary>
        Alle,
        AktivaPassiva,
        Aktiva,
        Passiva,
        GuV,
        Ergebnisverwendung
    }
}
