namespace WeldeVia.Definitions.Fibu
{
    /// <summary>
    /// Repräsentiert die möglichen Filter, die man am Bilanzschemaprovider anlegen kann.
    /// </summary>
    public class BilanzPositionsFilter
    {
        /// <summary>
        /// Angabe, ob Nullwertzeilen geholt werden sollen.
        /// </summary>
        public bool MitNullwert { get; set; }
        /// <summary>
        /// Angabe, ob bestimmte Zeilen nur auf Bilanz/GuV angedruckt werden sollen.
        /// </summary>
        public BilanzSchemaBereich Bereich { get; set; }

        public BilanzPositionsFilter()
        {
            // By default zero-value rows are hidden and all areas are included.
            MitNullwert = false;
            Bereich = BilanzSchemaBereich.Alle;
        }
        public BilanzPositionsFilter(bool MitNullwert, BilanzSchemaBereich Bereich)
        {
            // The parameters shadow the properties, so this qualifier is required for the
            // assignments.
            this.MitNullwert = MitNullwert;
            this.Bereich = Bereich;
        }
    }
}
