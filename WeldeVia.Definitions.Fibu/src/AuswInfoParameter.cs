using System.Collections.Generic;

namespace WeldeVia.Definitions.Fibu
{
    /// <summary>
    /// The base set of options shared by balance sheet, BWA and cumulation requests.
    /// </summary>
    public class AuswInfoParameter
    {
        public AuswInfoParameter()
        {
            // Starts with an empty list so callers can add Mandanten without a null check.
            KumulierungsMandanten = new List<IMandant>();
            PersonenKontenBezeichnungAnonymisieren = false;
        }

        /// <summary>
        /// Die Periode ist in diesem Zusammenhang nicht mehr der Pool.Buchungszeitraum, sondern die Anzahl der Perioden,
        /// abgeleitet von der Dichte.
        /// </summary>
        public int Periode { get; set; }
        /// <summary>
        /// Gibt an, welche Mandanten kumuliert ausgewertet werden sollen.
        /// </summary>
        public List<IMandant> KumulierungsMandanten { get; set; }
        /// <summary>
        /// Angabe, ob die Auswertung im einfachen oder erweiterten Auswertungskreis ausgewertet werden soll.
        /// </summary>
        public Auswertungskreis Auswertungskreis { get; set; }
        /// <summary>
        /// Die ISO-Währung-ID
        /// </summary>
        public string Waehrung { get; set; }
        /// <summary>
        /// Angabe, ob Nullwertkonten mit angezeigt werden sollen.
        /// </summary>
        public bool MitNullwert { get; set; }
        /// <summary>
        /// Festlegung, ob endgültige/vorläufige Buchungen abgerufen werden sollen.
        /// </summary>
        public Buchungszustand BuchungszustandAbruf { get; set; }
        /// <summary>
        /// Angabe, ob die Fremdkonten in der Auswertung berücksichtigt werden sollen.
        /// </summary>
        public bool FremdKonten { get; set; }
        /// <summary>
        /// Angabe, ob die Unterkonten angesprochen werden sollen.
        /// </summary>
        public bool UnterKonten { get; set; }
        /// <summary>
        /// Angabe, ob die Unterkonten aufgelöst werden oder ob die Unterkonten aggregiert werden sollen.
        /// </summary>
        public bool UnterKontenMerged { get; set; }
        /// <summary>
        /// Angabe, ob die Personenkonten in der Auswertung berücksichtigt werden sollen.
        /// </summary>
        public bool PersonenKonten { get; set; }
        /// <summary>
        /// Der Kurs der Basiswährung, die basierend auf dem Mandanten ermittelt wird.
        /// </summary>
        public decimal KursBasis { get; set; }
        /// <summary>
        /// Der Kurs der gewünschten Fremdwährung.
        /// </summary>
        public decimal KursFremd { get; set; }
        /// <summary>
        /// Festlegung, ob die Bilanz rein Mandantenspezifisch geholt wird.
        /// </summary>
        public bool Mandantenspezifisch { get; set; }
        /// <summary>
        /// Der Berichtspfad.
        /// </summary>
        public string Berichtspfad { get; set; }
        /// <summary>
        /// Wenn eine Auswertung publiziert wird (Browser, Bilanz, BWA oder EÜR), muss es die Möglichkeit geben Personenkonten zu anonymisieren.
        /// </summary>
        public bool PersonenKontenBezeichnungAnonymisieren { get; set; }
    }
}
