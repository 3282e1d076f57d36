namespace WeldeVia.Definitions.Fibu
{
    /// <summary>
    /// Diese Klasse ist der für die Businesslayerklasse Bilanzdienst obligatorische Parameter beim Abruf der Bilanzinformationen und enthält alle Informationen, die der Bilanzdienst braucht, um
    /// die richtige Bilanz zu liefern.
    /// </summary>
    public class BilanzInfoParameter : AuswInfoParameter
    {
        /// <summary>
        /// These defaults show all schemas and all Davon-Positionen, use the company setting for
        /// negative equity, keep the cache, and leave reference accounts off.
        /// </summary>
        public BilanzInfoParameter()
        {
            BilanzschemaKennzeichen = BilanzSchemaKennzeichen.Alle;
            // Null is meaningful here: it defers to the company setting instead of forcing either
            // display.
            NegativesEigenkapitalAktivischAusweisen = null;
            CacheVerwerfen = false;
            DavonPositionenAusweisen = DavonPositionsAusweis.Alle;
            ReferenzkontenPaareAusweisen = false;
            ReferenzKontenNutzen = false;
        }

        /// <summary>
        /// Der Bilanzrahmen.
        /// </summary>
        public int BilanzRahmen { get; set; }

        /// <summary>
        /// Die Dichte der Bilanzauswertung.
        /// </summary>
        public int BilanzDichte { get; set; }

        /// <summary>
        /// Die Art der Bilanz (Eröffnungs-/Schlussbilanz).
        /// </summary>
        public BilanzArt Bilart { get; set; }

        /// <summary>
        /// Angabe, ob ein abgrenzter/abgegrenzter Vortragtstichtag angesprochen wird.
        /// </summary>
        public bool VorjahrAbgegrenztPeriode { get; set; }

        /// <summary>
        /// Angabe, ob die Bilanz die Zuordnung der Personenkonten umgliedern soll. Beispielsweise muss
        /// bei Debitoren, Zuordnung zum Warensaldo, Forderung positiv oder bei Kreditoren negativ ausgewiesen werden.
        /// </summary>
        public bool PersonenKontenUmgliedern { get; set; }

        /// <summary>
        /// Angabe, ob Kontenerläuterungen in der Auswertung angezeigt werden sollen.
        /// </summary>
        public bool KontenErlaeuterung { get; set; }

        /// <summary>
        /// Angabe, ob die Kontentaxonomie für die Auswertung verwendet werden soll.
        /// </summary>
        public bool KontentaxonomieNutzen { get; set; }

        /// <summary>
        /// Angabe, ob Referenzkonten statt den Sollkonten für die Auswertung herangezogen werden sollen.
        /// </summary>        
        public bool ReferenzKontenNutzen { get; set; }

        /// <summary> Gibt an, welches Bilanzschema in der Auswertung berücksichtigt werden soll. </summary>
        public BilanzSchemaKennzeichen BilanzschemaKennzeichen { get; set; }

        /// <summary>
        /// Gibt an, ob negatives Eigenkapital aktivisch ausgewiesen werden soll.
        /// Bei NULL wird die Gesellschaftseinstellung verwendet.
        /// </summary>
        public bool? NegativesEigenkapitalAktivischAusweisen { get; set; }

        /// <summary>
        /// Gibt an, ob der Cache verworfen werden soll.
        /// </summary>
        public bool CacheVerwerfen { get; set; }
        
        /// <summary>
        /// Not set by the constructor, so it stays null unless the caller assigns it.
        /// </summary>
        public string XBRLVersion { get; set; }

        /// <summary>
        /// Davon-Positionen auf Aktiv- oder Passivseite werden entweder nur auf Basis der steuerlichen Vorgabe ausgewiesen oder alle
        /// Davon-Positionen, also auch jene, die gar nicht berichtspflichtig sind.
        /// </summary>
        public DavonPositionsAusweis DavonPositionenAusweisen { get; set; }

        /// <summary>
        /// Gibt an, ob in der Bilanz die Referenzkontenpaare ausgewiesen werden sollen.
        /// </summary>
        public bool ReferenzkontenPaareAusweisen { get; set; }
    }
}
