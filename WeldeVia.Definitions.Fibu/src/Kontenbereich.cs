namespace WeldeVia.Definitions.Fibu
{
    /// <summary> Definiert einen Kontenbereich für die Abfrage der Fibuwerte. </summary>
    public class Kontenbereich
    {
        /// <summary> Konto von </summary>        
        public ulong KontoVon { get; private set; }
        /// <summary> Konto bis </summary>        
        public ulong KontoBis { get; private set; }

        /// <summary>
        /// Erzeugt einen Kontenbereich.
        /// </summary>
        /// <param name="kontoVon">Das erste Konto.</param>
        /// <param name="kontoBis">Das letzte Konto.</param>
        public Kontenbereich(ulong kontoVon, ulong kontoBis)
        {
            // The order of the bounds is not checked; KontoVon may be larger than KontoBis.
            KontoVon = kontoVon;
            KontoBis = kontoBis;
        }
    }
}
