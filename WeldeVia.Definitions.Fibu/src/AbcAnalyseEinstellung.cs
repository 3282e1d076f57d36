namespace WeldeVia.Definitions.Fibu
{
    /// <summary>
    /// Die Einstellungen, die für die ABC-Analyse einer Periode existieren (Prozentsätze der Buchungsumsätze einer Periode, die den Gruppen A,B,C,D zugeordnet werden).
    /// </summary>
    public class AbcAnalyseEinstellung
    {
        /// <summary>        
        /// Konstruktor ohne Argumente für serialisierung, erzeugt ein leeres Objekt.
        /// </summary>      
        public AbcAnalyseEinstellung() : this(0, 0, 0, 0, false, 0, 0, 0, 0, false) { }

        /// <summary>
        /// Erzeugt ein neues Objekt.
        /// </summary>
        /// <param name="debitorGruppeA">Prozentsatz der Umsätze der Gruppe A.</param>
        /// <param name="debitorGruppeB">Prozentsatz der Umsätze der Gruppe B.</param>
        /// <param name="debitorGruppeC">Prozentsatz der Umsätze der Gruppe C.</param>
        /// <param name="debitorGruppeD">Prozentsatz der Umsätze der Gruppe D.</param>
        /// <param name="debitorBrutto">Brutto-/Netto-Modus (Basis der Berechnung mit oder ohne MWSt).</param>
        /// <param name="kreditorGruppeA">Prozentsatz der Umsätze der Gruppe A.</param>
        /// <param name="kreditorGruppeB">Prozentsatz der Umsätze der Gruppe B.</param>
        /// <param name="kreditorGruppeC">Prozentsatz der Umsätze der Gruppe C.</param>
        /// <param name="kreditorGruppeD">Prozentsatz der Umsätze der Gruppe D.</param>
        /// <param name="kreditorBrutto">Brutto-/Netto-Modus (Basis der Berechnung mit oder ohne MWSt).</param>
        public AbcAnalyseEinstellung(decimal debitorGruppeA, decimal debitorGruppeB, decimal debitorGruppeC,
        decimal debitorGruppeD, bool debitorBrutto, decimal kreditorGruppeA, decimal kreditorGruppeB,
        decimal kreditorGruppeC, decimal kreditorGruppeD, bool kreditorBrutto)
        {
            // Percentages are stored as given; they are not checked against each other or against
            // 100.
            DebitorGruppeA = debitorGruppeA;
            DebitorGruppeB = debitorGruppeB;
            DebitorGruppeC = debitorGruppeC;
            DebitorGruppeD = debitorGruppeD;
            
            // true means gross values including VAT form the basis; false means net values.
            DebitorBrutto = debitorBrutto;

            KreditorGruppeA = kreditorGruppeA;
            KreditorGruppeB = kreditorGruppeB;
            KreditorGruppeC = kreditorGruppeC;
            KreditorGruppeD = kreditorGruppeD;
            KreditorBrutto = kreditorBrutto;
        }
        /// <summary> Liefert den Prozentsatz der Gruppe Debitoren Gruppe A, der der ABC-Analyse zugrunde liegt. </summary>
        public decimal DebitorGruppeA { get; private set; }
        /// <summary> Liefert den Prozentsatz der Gruppe Debitoren Gruppe B, der der ABC-Analyse zugrunde liegt. </summary>
        public decimal DebitorGruppeB { get; private set; }
        /// <summary> Liefert den Prozentsatz der Gruppe Debitoren Gruppe C, der der ABC-Analyse zugrunde liegt. </summary>
        public decimal DebitorGruppeC { get; private set; }
        /// <summary> Liefert den Prozentsatz der Umsätze der Gruppe Debitoren Gruppe D, der der ABC-Analyse zugrunde liegt. </summary>
        public decimal DebitorGruppeD { get; private set; }
        /// <summary> Liefert den Prozentsatz der Umsätze der Gruppe Kreditoren Gruppe A, der der ABC-Analyse zugrunde liegt. </summary>
        public decimal KreditorGruppeA { get; private set; }
        /// <summary> Liefert den Prozentsatz der Umsätze der Gruppe Kreditoren Gruppe B, der der ABC-Analyse zugrunde liegt. </summary>
        public decimal KreditorGruppeB { get; private set; }
        /// <summary> Liefert den Prozentsatz der Umsätze der Gruppe Kreditoren Gruppe C, der der ABC-Analyse zugrunde liegt. </summary>
        public decimal KreditorGruppeC { get; private set; }
        /// <summary> Liefert den Prozentsatz der Umsätze der Gruppe Kreditoren Gruppe D, der der ABC-Analyse zugrunde liegt. </summary>
        public decimal KreditorGruppeD { get; private set; }
        /// <summary> Liefert den Bruttowert des Brutto-/Netto-Modus der ABC-Analyse zugrunde liegt (Basis der Berechnung mit oder ohne MWSt) für Debitoren. </summary>
        public bool DebitorBrutto { get; private set; }
        /// <summary> Liefert den Bruttowert des Brutto-/Netto-Modus der ABC-Analyse zugrunde liegt (Basis der Berechnung mit oder ohne MWSt) für Kreditoren. </summary>
        public bool KreditorBrutto { get; private set; }
    }
}
