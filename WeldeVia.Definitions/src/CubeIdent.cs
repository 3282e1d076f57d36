namespace WeldeVia.Definitions
{
    /// <summary>
	/// Ident zur Bezeichnung einer Kontenbezeichnung
	/// </summary>
	public class CubeIdent
    {
        /// <summary>
        /// Initialisiert eine neue Instanz der Klasse <see cref="CubeIdent"/>
        /// </summary>
        /// <param name="identType">Ident-Typ</param>
        /// <param name="schema">Schema</param>
        /// <param name="nummer">Identnummer</param>
        /// <param name="kostenstelle">Kostenstelle</param>
        public CubeIdent(CubeIdentType identType, ulong schema, ulong nummer, ulong kostenstelle)
        {
            // Unspecified parts of an ident default to 0 in the shorter constructors, e.g.
            // CubeIdent(type, 5) gives Schema 0, Nummer 5, Kostenstelle 0.
            IdentType = identType;
            Schema = schema;
            Nummer = nummer;
            Kostenstelle = kostenstelle;
        }
        /// <summary>
        /// Initialisiert eine neue Instanz der Klasse <see cref="CubeIdent"/>
        /// </summary>
        /// <param name="identType">Ident-Typ</param>
        /// <param name="schema">Schema</param>
        /// <param name="nummer">Identnummer</param>
        public CubeIdent(CubeIdentType identType, ulong schema, ulong nummer) : this(identType, schema, nummer, 0) { }
        /// <summary>
        /// Initialisiert eine neue Instanz der Klasse <see cref="CubeIdent"/>
        /// </summary>
        /// <param name="identType">Ident-Typ</param>
        /// <param name="nummer">Identnummer</param>
        public CubeIdent(CubeIdentType identType, ulong nummer) : this(identType, 0, nummer, 0) { }
        /// <summary>
        /// Initialisiert eine neue Instanz der Klasse <see cref="CubeIdent"/>
        /// </summary>
        public CubeIdent()
        {
            // The parameterless constructor marks the ident as Unbekannt, with every number set to
            // 0.
            IdentType = CubeIdentType.Unbekannt;
            Schema = 0;
            Nummer = 0;
            Kostenstelle = 0;
        }
        /// <summary>
		/// Ident-Typ
		/// </summary>
		public CubeIdentType IdentType { get; set; }
        /// <summary>
		/// Schema
		/// </summary>
		public ulong Schema { get; set; }
        /// <summary>
		/// Identnummer
		/// </summary>
		public ulong Nummer { get; set; }
        /// <summary>
		/// Kostenstelle
		/// </summary>
		public ulong Kostenstelle { get; set; }
    }
}
