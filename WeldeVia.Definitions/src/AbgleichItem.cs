namespace WeldeVia.Definitions
{
    /// <summary>
    /// Repräsentiert ein Element einer Abgleichtabelle in einem ConsolidationResult
    /// </summary>
    public class AbgleichItem
    {
        /// <summary>
        /// Das Element in welche für die Quelle (Source) gesucht wurde.
        /// </summary>
        public uint Indent1 { get; set; }

        /// <summary>
        /// Die Ergebnismatrix, aus dem absoluten Filter der Abgleichtabelle des Schema Indent1 (GridBaseFilter, TableName,...)
        /// die Wert für die Zieltabelle des Schemata Indent2 des Filters der Ergebnismatrix ( MatrixFilter ), um schliesslich die Werte für Indent3 zu erhalten.
        /// </summary>
        public uint Indent2 { get; set; }

        /// <summary>
        /// Elemente der Quelle
        /// </summary>
        public uint Indent3 { get; set; }

        /// <summary>
        /// Element der Quelle
        /// </summary>
        public uint Indent4 { get; set; }

        /// <summary>
        /// Element der Quelle
        /// </summary>
        public uint Indent5 { get; set; }

        /// <summary>
        /// falls kein regulärer Abgleich vorliegt, halten wir hier einen eindeutigen Identifikationsstring vor
        /// </summary>
        /// <remarks>für Eurostat-Surrogate enthält dieser "Zeilennummer|Spaltennummer"</remarks>
        public string Surrogate { get; set; }

        /// <summary>
        /// liefert die Kanzlei zu diesem GenTable-Eintrag
        /// </summary>
        public IKanzlei Kanzlei { get; set; } = null;
    }
}
