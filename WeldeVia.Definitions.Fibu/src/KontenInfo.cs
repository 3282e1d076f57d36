using System.Collections.Generic;

namespace WeldeVia.Definitions.Fibu
{
    /// <summary> Liefert Auskunft über ein Konto bzw. Unterkonto innerhalb einer Auswertung. </summary>
    public struct KontenInfo
    {        
        /// <summary> Die Kontonummer. </summary>
        public ulong Konto { get; private set; }
        /// <summary> Die Unterkontonummer. </summary>
        public ulong Unterkonto { get; private set; }
        /// <summary> Angabe, ob es sich um ein Unterkonto handelt oder nicht und ob die Unterkonten in der Ansicht eingebettet werden sollen. </summary>
        public bool IsUnterkonto { get; private set; }
        /// <summary> Die Kontobezeichnung. </summary>
        public string Bezeichnung { get; private set; }
        /// <summary> Die Kontowerte. </summary>
        public List<PositionsWert> Werte { get; private set; }        
        /// <summary> Die Mandantennummer. </summary>
        public int MandantNummer { get; private set; }
        /// <summary>
        /// Set only by the last constructor; the others leave it false.
        /// </summary>
        public bool HaftungsartUebergreifend { get; private set; }

        /// <summary>
        /// Ermittelt einen bestimmten Konto-Wert anhand des zugeordneten Indexes.
        /// </summary>
        /// <param name="index">Die 0-basierte Position des Werts.</param>
        /// <returns>Der Betrag des Wertes oder decimal.Zero, falls der Index außerhalb der Werteliste vorliegt.</returns>
        public decimal GetWert(int index)
        {
            // Out-of-range indexes and a null list return 0 instead of throwing, so a missing
            // column reads as zero. Example: index 3 on two values returns 0.
            if (index >= 0 && Werte != null && index < Werte.Count)
            {
                return Werte[index].Betrag;
            }
            return decimal.Zero;
        }

        /// <summary>
        /// Erstellt ein neues Kontenobjekt.
        /// </summary>
        /// <param name="konto">Die Kontonummer.</param>
        /// <param name="bezeichnung">Die Bezeichnung des Kontos.</param>
        /// <param name="werte">Die Liste der Werte der Periode, des Vorjahres, des kum. Geschäftsjahres, kum. Vorjahres oder der Planung.</param>
        public KontenInfo(ulong konto, string bezeichnung, List<PositionsWert> werte) : this()
        {
            // As a struct, the default KontenInfo has Werte null, and GetWert then returns 0.
            Werte = werte;
            Bezeichnung = bezeichnung;
            Konto = konto;
            // Unterkonto 0 with IsUnterkonto false marks a main account.
            Unterkonto = 0;
            IsUnterkonto = false;
            MandantNummer = 0;
            HaftungsartUebergreifend = false;
        }

        /// <summary>
        /// Erstellt ein neues Unterkontoobjekt.
        /// </summary>
        /// <param name="konto">Die Kontonummer.</param>
        /// <param name="unterkonto">Die Unterkontonummer.</param>
        /// <param name="isUnterkonto">Angabe, ob es sich um ein Unterkonto handelt.</param>
        /// <param name="bezeichnung">Die Bezeichnung des Kontos.</param>
        /// <param name="werte">Die Liste der Werte der Periode, des Vorjahres, des kum. Geschäftsjahres, kum. Vorjahres oder der Planung.</param>
        public KontenInfo(ulong konto, ulong unterkonto, bool isUnterkonto, string bezeichnung, List<PositionsWert> werte) : this()
        {
            Werte = werte;
            Bezeichnung = bezeichnung;
            Konto = konto;
            Unterkonto = unterkonto;
            IsUnterkonto = isUnterkonto;
            // MandantNummer 0 means no specific Mandant from a cumulation.
            MandantNummer = 0;
            HaftungsartUebergreifend = false;
        }

        /// <summary>
        /// Erstellt ein neues Unterkontoobjekt.
        /// </summary>
        /// <param name="konto">Die Kontonummer.</param>
        /// <param name="unterkonto">Die Unterkontonummer.</param>
        /// <param name="isUnterkonto">Angabe, ob es sich um ein Unterkonto handelt.</param>
        /// <param name="bezeichnung">Die Bezeichnung des Kontos.</param>
        /// <param name="werte">Die Liste der Werte der Periode, des Vorjahres, des kum. Geschäftsjahres, kum. Vorjahres oder der Planung.</param>
        /// <param name="mandantNummer">Die Angabe des Mandanten bei der kumulierten Bilanz von verschiedenen Mandanten.</param>
        public KontenInfo(ulong konto, ulong unterkonto, bool isUnterkonto, string bezeichnung, List<PositionsWert> werte, int mandantNummer) : this() 
        {
            Werte = werte;
            Bezeichnung = bezeichnung;
            Konto = konto;
            Unterkonto = unterkonto;
            IsUnterkonto = isUnterkonto;
            MandantNummer = mandantNummer;
            HaftungsartUebergreifend = false;
        }

        /// <summary>
        /// Erstellt ein neues Unterkontoobjekt.
        /// </summary>
        /// <param name="konto">Die Kontonummer.</param>
        /// <param name="unterkonto">Die Unterkontonummer.</param>
        /// <param name="isUnterkonto">Angabe, ob es sich um ein Unterkonto handelt.</param>
        /// <param name="bezeichnung">Die Bezeichnung des Kontos.</param>
        /// <param name="werte">Die Liste der Werte der Periode, des Vorjahres, des kum. Geschäftsjahres, kum. Vorjahres oder der Planung.</param>
        /// <param name="mandantNummer">Die Angabe des Mandanten bei der kumulierten Bilanz von verschiedenen Mandanten.</param>
        /// <param name="haftungsartUebergreifend">Haftungsartenübergreifend.</param>
        public KontenInfo(ulong konto, ulong unterkonto, bool isUnterkonto, string bezeichnung, List<PositionsWert> werte, int mandantNummer, bool haftungsartUebergreifend) : this()
        {
            Werte = werte;
            Bezeichnung = bezeichnung;
            Konto = konto;
            Unterkonto = unterkonto;
            IsUnterkonto = isUnterkonto;
            MandantNummer = mandantNummer;
            HaftungsartUebergreifend = haftungsartUebergreifend;
        }
    }
}
