namespace WeldeVia.Definitions.Fibu
{
    /// <summary> Repräsentiert wesentliche Eigenschaften eines Unterkontos. </summary>
    public class Unterkonto
    {
        /// <summary>
        /// Liefert die Unterkontonummer.
        /// </summary>
        public ulong UnterkontoNummer { get; }
        /// <summary>
        /// Liefert die Unterkontobezeichnung.
        /// </summary>
        public string Bezeichnung { get; }

        /// <summary>
        /// Initialisiert das Objekt.
        /// </summary>
        /// <param name="unterkontoNummer">Die Unterkontonummer.</param>
        /// <param name="bezeichnung">Die Unterkontobezeichnung.</param>
        public Unterkonto(ulong unterkontoNummer, string bezeichnung)
        {
            // The object cannot be changed after construction, because both properties are
            // get-only.
            UnterkontoNummer = unterkontoNummer;
            Bezeichnung = bezeichnung;
        }
    }
}
