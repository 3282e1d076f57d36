using System.ComponentModel;

namespace WeldeVia.Definitions.Fibu
{
    /// <summary>
    /// Filing modules; their order defines the numeric values passed as int.
    /// </summary>
    public enum Module : int
    {
        /// <summary>
        /// Offenlegung
        /// </summary>
        Offenlegung,    

        /// <summary>
        /// DiFin-itAkTra
        /// </summary>
        Difin,     

        /// <summary>
        /// eBilanz
        /// </summary>
        EBilanz
    }

    /// <summary>
    /// Die Rückgabewerte der Mandantenanalyse lauten wie folgt:
    /// 0 "Unbekannt"
    /// 1 "Erstellt"
    /// 2 "Gesendet"
    /// 3 "Erfolg"
    /// </summary>
    public enum MandantenanalyseStatus : int
    {
        /// <summary>
        /// Values are sent as int 0 to 3, so keep this order.
        /// </summary>
        Unbekannt,
        Erstellt,
        Gesendet,
        Erfolg
    }

    public enum TargetTopic
    {
        /// <summary>
        /// Only target topic for evaluation scopes at present.
        /// </summary>
        SDN
    }

    public enum Kontenpool
    {
        /// <summary>
        /// Es werden lediglich die Sach- und Unterkonten des Kontenrahmens berücksichtigt
        /// </summary>
        Kontenrahmen,
        /// <summary>
        /// Es werden lediglich die Sach- und Unterkonten des Wirtschaftsjahres berücksichtigt
        /// </summary>
        Wirtschaftsjahr,
        /// <summary>
        /// Es werden Sach- und Unterkonten des Wirtschaftsjahres sowie Sach- und Unterkonten
        /// des Kontenrahmens in Summe -und mit exklusiver Berücksichtigung des Wirtschaftsjahres- berücksichtigt
        /// </summary>
        Merged
    }

    public enum WirtschaftsjahrTyp
    {
        Istjahr,
        Planjahr
    }

    /// <summary>
    /// Description text is shown to users; Undefiniert deliberately has an empty one.
    /// </summary>
    public enum UStVersteuerungsart
    {
        [Description("")]
        Undefiniert,
        [Description("Sollversteuerer")]
        Sollversteuerer,
        [Description("Istversteuerer")]
        Istversteuerer,
        [Description("steuerfrei")]
        Steuerfrei,
    }

    /// <summary>
    /// Numeric values are persisted, so keep the order.
    /// </summary>
    public enum KontoArt
    {
        //Allgemeine Konten
        SachKonto,

        //Personenkonten
        DebitorKonto,
        KreditorKonto,
    }

    public enum KontoBilanzBereich
    {
        /// <summary>
        /// Undefiniert also covers accounts absent from the chart; see
        /// ISachKonto.GetBilanzBereichConsiderEUER.
        /// </summary>
        Undefiniert,
        Bilanz,
        Aufwand,
        Ertrag,
    }

    /// <summary>
    /// Simplified scope where Aufwand and Ertrag fold into GuV.
    /// </summary>
    public enum KontoBilanzBereichV2
    {
        Undefiniert,
        Bilanz,
        GuV,
    }

    /// <summary>
    /// Default values mean account 0 and uncleared items only.
    /// </summary>
    public struct OPFilter
    {
        public ulong KontoNr;
        public bool Ausgeziffert;
    }

    public struct OPRingFilter
    {
        /// <summary>
        /// Default value selects account 0.
        /// </summary>
        public ulong KontoNr;
    }

    public enum OP_ZahlungsStatistikTyp
    {
        Forderungen,
        Verbindlichkeiten
    }

    public enum OP_Zahlungsstatus
    {
        Offen,
        Bezahlt,
        Gesperrt,
        ZurZahlungFreigegeben
    }

    /// <summary>
    /// Description strings are display labels for the value kinds.
    /// </summary>
    public enum WertartAuswItemDefinition
    {
        [Description("Saldo")]
        Saldo,
        [Description("Soll-Verkehrszahl")]
        Soll,
        [Description("Haben-Verkehrszahl")]
        Haben,
        [Description("Anfangsbestand")]
        AB,
        [Description("Sollsaldo")]
        SollSaldo,
        [Description("Habensaldo")]
        HabenSaldo,
        [Description("Verkehrszahl")]
        Umsatz,
        [Description("Sollsaldo Verkehrszahlen")]
        VZSoll,
        [Description("Habensaldo Verkehrszahlen")]
        VZHaben,
    }

    public enum PositionsArt
    {
        Hauptposition,
        Unterposition,
        Position,
        Summenposition,
        Davonposition,
    }

    public enum SpaltenTyp
    {
        IstSpalte,
        SollSpalte,
    }

    /// <summary>
    /// Kinds of column values in a report; compare and computed kinds depend on other columns.
    /// </summary>
    public enum SpaltenWertArt
    {
        Wert,
        WertSoll,
        WertHaben,
        WertVergleich1,
        WertVergleich2,
        WertSumme,
        WertDifferenz,
        WertMultiplikation,
        WertDivision,
        WertProzent,
        WertLeer,
        WertProzentAbweichung,
    }

    /// <summary>
    /// Undefined is distinct from Inactive: the setting has no value at all.
    /// </summary>
    public enum State
    {
        Active,
        Inactive,
        Undefined
    }

    /// <summary>
    /// Undefined is the default for IsJournalisiert when no transmission is active.
    /// </summary>
    public enum ÜbermittlungsKontext
    {
        Offenlegung,
        EBilanz,
        Difin,
        Undefined,
    }

    /// <summary>
    /// Undefined is returned when no mode applies for the year.
    /// </summary>
    public enum KKEModus
    {
       Sachkonten,
       Unterkonten,
       UnterkontenUebergreifend,
       Undefined
    }
}
