using System;

namespace WeldeVia.Definitions.Fibu
{
    /// <summary>
    /// Diese Klasse repräsentiert eine Auswertungsspaltendefinition.
    /// </summary>
    public class AuswertungSpaltendefinition
    {
        /// <summary>
        /// Dieser Konstruktor initialisiert die Auswertungsspaltendefinition.
        /// </summary>
        /// <param name="ueberschrift1">Die Überschrift der ersten Zeile</param>
        /// <param name="ueberschrift2">Die Überschrift der zweiten Zeile</param>
        /// <param name="ueberschrift3">Die Überschrift der dritten Zeile</param>
        /// <param name="kumuliert">Angabe ob kumuliert oder nicht</param>
        /// <param name="jahresindex">Der Jahresindex (0=GJ, 1=VJ)</param>
        /// <param name="periodeVon">Periode Von</param>
        /// <param name="periodeBis">Period Bis</param>
        public AuswertungSpaltendefinition(string ueberschrift1, string ueberschrift2, string ueberschrift3, bool kumuliert, int jahresindex, int periodeVon, int periodeBis)
        {
            // This overload covers a single year: JahresindexVon and Jahresindex are the same
            // value, so the year range is one year wide.
            PeriodeBis = periodeBis;
            PeriodeVon = periodeVon;
            Jahresindex = jahresindex;
            JahresindexVon = jahresindex;
            Kumuliert = kumuliert;
            Ueberschrift3 = ueberschrift3;
            Ueberschrift2 = ueberschrift2;
            Ueberschrift1 = ueberschrift1;
            // New columns default to actual (Ist) values and no chart display.
            SollIstSpalte = SpaltenTyp.IstSpalte;
            Grafik = false;
        }

        /// <summary>
        /// Dieser Konstruktor initialisiert die Auswertungsspaltendefinition.
        /// </summary>
        /// <param name="ueberschrift1">Die Überschrift der ersten Zeile</param>
        /// <param name="ueberschrift2">Die Überschrift der zweiten Zeile</param>
        /// <param name="ueberschrift3">Die Überschrift der dritten Zeile</param>
        /// <param name="kumuliert">Angabe ob kumuliert oder nicht</param>
        /// <param name="jahresindexVon">Der Jahresindex von (0=GJ, 1=VJ)</param>
        /// <param name="jahresindexBis">Der Jahresindex bis (0=GJ, 1=VJ)</param>
        /// <param name="periodeVon">Periode Von</param>
        /// <param name="periodeBis">Period Bis</param>
        /// <param name="wertArt">Gibt an, wie die Werte zum Tragen kommen.</param>
        /// <param name="sollIst">Der Spaltentyp (Soll/Ist).</param>
        public AuswertungSpaltendefinition(
            string ueberschrift1, string ueberschrift2, string ueberschrift3,
            bool kumuliert, int jahresindexVon, int jahresindexBis, int periodeVon,
            int periodeBis, SpaltenTyp sollIst, SpaltenWertArt wertArt = SpaltenWertArt.Wert) : this(ueberschrift1, ueberschrift2, ueberschrift3, kumuliert, jahresindexBis, periodeVon, periodeBis)
        {
            // Chaining passes jahresindexBis as Jahresindex, so Jahresindex is always the upper
            // bound of the year range and only the lower bound is overridden here. Example: from 0
            // to 1 gives JahresindexVon 0 and Jahresindex 1.
            JahresindexVon = jahresindexVon;
            SollIstSpalte = sollIst;
            WertArt = wertArt;
        }
        /// <summary>
        /// Die Überschrift in der ersten Zeile.
        /// </summary>
        public string Ueberschrift1 { get; set; }
        /// <summary>
        /// Die Überschrift in der zweiten Zeile.
        /// </summary>
        public string Ueberschrift2 { get; set; }
        /// <summary>
        /// Die Überschrift in der dritten Zeile.
        /// </summary>
        public string Ueberschrift3 { get; set; }
        /// <summary>
        /// Gibt an, ob die Spalte kumuliert ist.
        /// </summary>
        public bool Kumuliert { get; private set; }
        /// <summary>
        /// Gibt die Untergrenze der Periode an.
        /// </summary>
        public int PeriodeVon { get; private set; }
        /// <summary>
        /// Gibt die Obergrenze der Periode an.
        /// </summary>
        public int PeriodeBis { get; private set; }
        /// <summary>
        /// Gibt die Untergrenze des Periodenindezes an.
        /// </summary>
        public int PeriodenIndexVon { get { return PeriodeVon - 1; } }
        /// <summary>
        /// Gibt die Obergrenze des Periodenindezes an.
        /// </summary>
        public int PeriodenIndexBis { get { return PeriodeBis - 1; } }
        /// <summary>
        /// Der Index des Vorjahres (Gibt an, ob Gj, Vj berücksichtigt wird.
        /// </summary>
        public int Jahresindex { get; private set; }
        /// <summary>
        /// Die Untergrenze des Jahresindexes (Gj, Vj).
        /// </summary>
        public int JahresindexVon { get; private set; }
        /// <summary>
        /// Die Sollistspalte, die eine Zahlenspalte werden soll.
        /// </summary>
        public SpaltenTyp SollIstSpalte { get; set; }
        /// <summary>
        /// Gibt an, wie die Wertspalte zu berücksichtigen ist. 
        /// </summary>
        public SpaltenWertArt WertArt { get; set; }
        /// <summary>
        /// Gibt an, ob die Spalte als Grafik dargestellt wird.
        /// </summary>
        public bool Grafik { get; set; }
    }
}
