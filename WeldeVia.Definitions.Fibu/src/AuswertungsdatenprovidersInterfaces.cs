using System.Collections.Generic;

namespace WeldeVia.Definitions.Fibu
{
    /// <summary>
    /// Repräsentiert das Daten-Setting für die Auswertungen wie Konten etc.
    /// </summary>
    public interface IAuswInfo : System.IDisposable
    {
        /// <summary>
        /// Liefert die Liste der Auswertungsarten: Periode, GfJ, Vj, kum.GfJ, kum.Vj und (Ist) für EÜR.
        /// </summary>
        /// <returns>Die Liste der Auswertungsarten</returns>
        List<Auswertungsart> GetAuswertungsArten();
        /// <summary>
        /// Liefert die Standard-Auswertungsart
        /// </summary>
        /// <returns>Die Standard-Auswertungsart.</returns>
        Auswertungsart GetDefaultAuswertungsart();
        /// <summary>
        /// Liefert eine Auswertungsart anhand der eindeutigen ID.
        /// Falls eine falsche UniqueID übergeben worden ist, dann kommt null zurück.
        /// </summary>
        /// <param name="uniqueKey">Die eindeutige ID</param>
        /// <returns>Die Auswertungsart, die angesprochen wird oder null falls keine Auswertungsart mit der ID gefunden worden ist.</returns>
        Auswertungsart GetAuswertungsart(string uniqueKey);
        /// <summary>
        /// Liefert die Liste der Konten, die für die Position berücksichtigt wird.
        /// Diese Funktionalität ist für die Detailauswertung für die Bilanz und für die Kumulation vorgesehen.
        /// </summary>
        /// <param name="auswPosition">Die Position, wofür die Liste ermittelt werden soll.</param>
        /// <param name="art">Die Auswertungsart.</param>
        /// <returns>Die Liste der zugeordneten Konten.</returns>
        List<KontenInfo> GetKontenZurPosition(IAuswPosition auswPosition, Auswertungsart art);
    }

    /// <summary>
    /// Describes an evaluation item by its area, account range from Von to Bis, and taxonomy. Items
    /// can nest through Listendefinition.
    /// </summary>
    public interface IAuswItemDefinition
    {
        /// <summary>
        /// Ermittelt den Bereich, wo die Position berücksichtigt wird (Aktiva, Passiva, GuV, Ergebnisverwendung, Anapassung Steuerbilanz)
        /// </summary>
        string Bereich { get; }
        /// <summary>
        /// Die Anfangsnummer des Bereichs.
        /// </summary>
        ulong Von { get; }
        /// <summary>
        /// Die Endnummer des Bereichs.
        /// </summary>
        ulong Bis { get; }
        /// <summary>
        /// Liefert die Taxonomie, sofern welche vorhanden ist.
        /// </summary>
        string Taxonomie { get; }

        /// <summary>
        /// The kind of value this item definition produces.
        /// </summary>
        WertartAuswItemDefinition Wertart { get; }

        List<IAuswItemDefinition> Listendefinition { get; }
        
    }


    /// <summary>
    /// Repräsentiert eine Position in der Auswertung, beispielsweise eine Zeile in der Bilanz/EÜR/BWA.
    /// </summary>
    public interface IAuswPosition : System.IDisposable
    {
        /// <summary>
        /// Die eindeutige Positionsnummer innerhalb der Auswertung.
        /// </summary>
        uint Position { get; }
        /// <summary>
        /// Bilanzschema bzw. E-Bilanzschema: Das auszuwertende Kürzel, beispielsweise AKTIVA, PASSIVA etc.
        /// EÜR: Das ausszuwertende Kürzel, beispielsweise Einnahmen, Ausgaben
        /// </summary>
        string Kuerzel { get; }
        /// <summary>
        /// Die Bezeichnung der Position.
        /// </summary>
        string Bezeichnung { get; }

        /// <summary>
        /// One value per column definition of the evaluation.
        /// </summary>
        List<PositionsWert> Bilanzwerte { get; }

        /// <summary>
        /// Liefert den Bilanzwert, falls die Formel zum Tragen kommt.
        /// </summary>
        /// <param name="index">Der Index der zugehörigen Spaltendefinition.</param>
        /// <returns>Der Wert mit dem Index</returns>
        decimal Wert(int index);

        /// <summary>
        /// Liefert den Positionsart (Leer, Text, Druckzeilenart, Prozentsatz, Summenzeile, Saldo).
        /// </summary>
        PositionsArt PositionsArt { get; }
        
    }
}
