namespace WeldeVia.Definitions.Fibu
{
    /// <summary>
    /// The parameterless constructor leaves all three filters at their first member: Alle,
    /// Undefiniert and Alle.
    /// </summary>
    public class BilanzSchemenFilter
    {
        /// <summary>
        /// Gibt das Bilanzschemakennzeichen an: Alle, E-Bilanz, Standardschema.
        /// </summary>
        public BilanzSchemaKennzeichen Kennzeichen { get; set; }
        /// <summary>
        /// Gibt den Gesellschaftstyp an: Einzel, Personen, Kapitalgesellschaft etc.
        /// </summary>
        public BilanzSchemaGesellschaftstyp Gesellschaftstyp { get; set; }
        /// <summary>
        /// Gibt die Spezifikation an: Mandantenspezifisch, Kontorahmenspeziifisch.
        /// </summary>
        public BilanzSchemaSpezifikation Spezifikation { get; set; }

        public BilanzSchemenFilter()
        {
            
        }

        public BilanzSchemenFilter(BilanzSchemaKennzeichen kennzeichen, BilanzSchemaGesellschaftstyp gesellschaftstyp, BilanzSchemaSpezifikation spezifikation)
        {
            Kennzeichen = kennzeichen;
            Gesellschaftstyp = gesellschaftstyp;
            Spezifikation = spezifikation;
        }
    }
}
