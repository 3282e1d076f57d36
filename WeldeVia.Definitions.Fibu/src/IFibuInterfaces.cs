using System;
using System.Collections.Generic;
using System.Collections;

namespace WeldeVia.Definitions.Fibu
{
    #region Fibu-Objekte

    /// <summary>
    /// A company record; enumerating it walks its fiscal years.
    /// </summary>
    public interface IFibuProject : IProject, IDisposable, IEnumerable
    {
        IWirtschaftsjahr AktuellesWJ { get; }
        int AnzahlWJ { get; }
        /// <summary>
        /// Position-based access, bounded by AnzahlWJ.
        /// </summary>
        IWirtschaftsjahr GetWJAt(int pos);
        /// <summary>
        /// Picks the fiscal year whose Beginn to Ende range contains the date.
        /// </summary>
        IWirtschaftsjahr GetWJ(DateTime date);
        IWirtschaftsjahr GetLastWJ();
        /// <summary>
        /// Looks up by assessment year, which can differ from the calendar year of Beginn for a
        /// non-calendar fiscal year.
        /// </summary>
        IWirtschaftsjahr GetLastWJFuerVeranlagungsjahr(int jahr);
        string GetFibuItem(int nKey);
        /// <summary>
        /// The int result is a status code, not the stored value.
        /// </summary>
        int SetFibuItem(int nKey, string data);
        /// <summary>
        /// The tax method is date dependent, so the same company can change between Sollversteuerer
        /// and Istversteuerer over time.
        /// </summary>
        UStVersteuerungsart GetUStVersteuerungsart(DateTime gueltigAm);
        IBuchungsImport GetBuchungsImport();
        IOPs GetOPs();
        IOPRinge GetOPRinge();
        IFibuActionJournalManager GetFibuActionJournalManager();
        /// <summary>
        /// Maps accounts from the fiscal year starting at beginWjOfPrevWj onto the chart numbered
        /// nextKRNummer.
        /// </summary>
        IWJKtoAssociation GetWJKtoAssociation(DateTime beginWjOfPrevWj, int nextKRNummer);
        List<Auswertungskreis> GetAuswertungskreise(TargetTopic topic);
        Kontenbereich GetGeltendenSachkontenbereich();
        /// <summary>
        /// Debtor and creditor ranges come as lists, while only one range applies to general ledger
        /// accounts.
        /// </summary>
        List<Kontenbereich> GetGeltendeDebitorkontenbereiche();
        List<Kontenbereich> GetGeltendeKreditorkontenbereiche();
        IFibuDokumentVerwaltung GetFibuDokumentVerwaltung();

        /// <summary>
        /// Gibt die Buchung mit der angegebenen Guid zurück.
        /// Gibt null zurück, wenn die Buchung nicht gefunden werden kann.
        /// </summary>
        IBuchung GetBuchung(Guid buchungsId);

        /// <summary>
        /// Gibt alle Buchungen mit der angegebenen Guid zurück.
        /// Gibt eine leere Liste zurück, wenn keine Buchungen mit der angegebenen Guid existieren.
        /// </summary>
        List<IBuchung> GetBuchungenForBeleg(Guid buchungsId);

        /// <summary>
        /// Month-level status per filing module; see MandantenanalyseStatus for the order of
        /// values.
        /// </summary>
        MandantenanalyseStatus GetStatusMandantenanalyse(Module modul, int jahr, int monat);
    }

    /// <summary>
    /// One fiscal year of a company; balances, accounts and reports all hang off it.
    /// </summary>
    public interface IWirtschaftsjahr : IDisposable
    {
        DateTime Beginn { get; }
        DateTime Ende { get; }
        /// <summary>
        /// Period index used by the per-period balance methods of IKonto.
        /// </summary>
        int AktuellePeriode { get; }
        WirtschaftsjahrTyp Typ { get; }

        IKontenrahmen GetKontenrahmen();
        /// <summary>
        /// Number of the chart of accounts in force for this year, matching IKontenrahmen.Nummer.
        /// </summary>
        int KRNummer { get; }
        bool DummyWj { get; }
        bool EinnahmeUeberschuss { get; }
        AbcAnalyseEinstellung GetAbcAnalyseEinstellung();

        /// <summary>
        /// "LandUndForstwirtschaft" 
        /// </summary>
        State LandUndForstwirtschaft { get; }

        /// <summary>
        /// Timestamp of the last booking activity for this year.
        /// </summary>
        DateTime BuchenZeitstempel { get; }

        Kontenbereich GetGeltendenSachkontenbereich();
        Kontenbereich GetGeltendenDebitorkontenbereich();
        Kontenbereich GetGeltendenKreditorkontenbereich();

        BilanzInfoParameter GetDefaultBilanzparameter();
        AuswSchemaInfos GetBilanzSchema(string uIdAuswertung);
        List<AuswSchemaInfos> GetBilanzSchemen(bool mandantenspezifisch);
        List<AuswSchemaInfos> GetBilanzSchemenFiltered(BilanzSchemenFilter filter);
        /// <summary>
        /// Overload with the BWA variant below; the parameter type alone selects the report.
        /// </summary>
        IBilanzInfo LoadInfo(BilanzInfoParameter parameter);
        IBilanzOptionen GetBilanzOptionen();
        IKKEInfo GetKKE(BilanzInfoParameter parameter);

        bool KoeMoG { get; }

        /// <summary>
        /// The default parameters depend on the chosen BWA schema, so fetch the schema first.
        /// </summary>
        BwaInfoParameter GetDefaultBwaParameter(AuswSchemaInfos bwaSchema);
        AuswSchemaInfos GetBwaSchema(string uIdAuswertung);
        /// <summary>
        /// With mandantenspezifisch set, client-specific schemas are requested instead of the
        /// standard ones.
        /// </summary>
        List<AuswSchemaInfos> BwaSchemen(bool mandantenspezifisch);
        IBwaInfo LoadInfo(BwaInfoParameter parameter);

        /// <summary>
        /// Account numbers are ulong because they span general, debtor and creditor ranges; use the
        /// IsSachKonto, IsDebitorKonto and IsKreditorKonto checks to classify one.
        /// </summary>
        IKonto GetKonto(ulong ktoNr);
        IKonten GetDebitorkonten();
        IKonten GetKreditorkonten();
        IKonten GetSachkonten();
        IKontoSuche GetKontoSuche();
        IBuchungen GetBuchungen();
        /// <summary>
        /// Open item objects are only meaningful when this returns true.
        /// </summary>
        bool HasOPVerwaltung();
        bool IsSachKonto(ulong kontoNr);
        bool IsDebitorKonto(ulong kontoNr);
        bool IsKreditorKonto(ulong kontoNr);

        ///<summary>
        /// [Optional] übermittlunsKontext scheint nur für Client-Code notwendig. Andere Akten befinden sich nicht im Übertragungsmodus und wissen Bescheid.
        ///</summary>
        bool IsJournalisiert(ÜbermittlungsKontext übermittlunsKontext = ÜbermittlungsKontext.Undefined);

        /// <summary>
        /// Which accounts are searched is set by pool; Merged lets the fiscal year entries win over
        /// the chart entries.
        /// </summary>
        List<ulong> GetKontonummernViaTaxonomie(string taxonomie, Kontenpool pool);
        
        IKumulierung GetKumulierung(KumulierungsInfoParameter parameter);
    }

    /// <summary>
    /// A chart of accounts independent of any one year; account lists are resolved for a given
    /// validity date.
    /// </summary>
    public interface IKontenrahmen : IDisposable
    {
        int Nummer { get; }
        string Bezeichnung { get; }

        /// <summary>
        /// Number of the chart this one was derived from.
        /// </summary>
        int UrsprungsKontenrahmenNr { get; }

        IKRKonten GetSachKonten(DateTime gueltigAm);
        IKRKonten GetDebitorKonten(DateTime gueltigAm);
        IKRKonten GetKreditorKonten(DateTime gueltigAm);
        IKRKontoSuche GetKontoSuche(DateTime gueltigAm);
        IKontenrahmenDaten GetDaten();
        List<Gruppensumme> GetGruppensummen();
        /// <summary>
        /// Converts between internal tax key identifiers and DATEV tax key numbers.
        /// </summary>
        ISteuerSlNrConverter GetSteuerSlNrConverter();
    }

    public interface IKontenrahmenDaten
    {
        /// <summary>
        /// Opening-balance contra accounts, one per account kind.
        /// </summary>
        ulong BilanzEroeffnungsSachKonto { get; }
        ulong BilanzEroeffnungsDebitorKonto { get; }
        ulong BilanzEroeffnungsKreditorKonto { get; }
        List<ulong> VerdichtungForderungen { get; }
        List<ulong> VerdichtungVerbindlichkeiten { get; }
        ulong VortragsKonto { get; }
    }

    /// <summary>
    /// Account mapping between two fiscal years, possibly across different charts.
    /// </summary>
    public interface IWJKtoAssociation : IDisposable
    {
        /// <summary>
        /// The int results are status codes; the variant comes through the out parameter.
        /// </summary>
        int GetSachKtoAssocVariante(out AssocVariante assocVariante);
        int GetDebKtoAssocVariante(out AssocVariante assocVariante);
        int GetKredKtoAssocVariante(out AssocVariante assocVariante);

        /// <remarks> Kontenrahmenübergreifend</remarks>
        int GetKtoTableEntryAt(KontoArt kontoArt, int pos, out ulong fromKtoNr, out ulong toKtoNr);
    }

    #endregion

    #region Konten

    /// <summary>
    /// An account of a fiscal year; GetSachKonto and GetPersKonto expose the kind-specific data
    /// matching KontoArt.
    /// </summary>
    public interface IKonto : IDisposable
    {
        ulong Nummer { get; }
        string Kurzbezeichnung { get; }
        string Langbezeichnung { get; }
        /// <summary>
        /// With createIfNotExist false, a GUID that was never assigned is not created.
        /// </summary>
        Guid GetCreateKontoGuid(bool createIfNotExist);
        KontoArt KontoArt { get; }
        ISachKonto GetSachKonto();
        IPersKonto GetPersKonto();
        IWirtschaftsjahr GetWJ();

        DateTime? LetzteStammdatenAenderungAm { get; }
        DateTime KontenanlageAm { get; }
        string UStId { get; }
        string KontierhilfeBuchungstext { get; }

        /// <summary>
        /// With einzeln set, the value for the single period is returned, otherwise the value
        /// accumulated up to it.
        /// </summary>
        decimal AB(int periode, bool einzeln);
        decimal Soll(int periode, bool einzeln);
        decimal Haben(int periode, bool einzeln);
        decimal Saldo(int periode, bool einzeln);
        /// <summary>
        /// Same figures limited to one evaluation scope.
        /// </summary>
        decimal AB(int periode, bool einzeln, Auswertungskreis info);
        decimal Soll(int periode, bool einzeln, Auswertungskreis info);
        decimal Haben(int periode, bool einzeln, Auswertungskreis info);
        decimal Saldo(int periode, bool einzeln, Auswertungskreis info);

        IKontierungen GetKontierungen();

        /// <summary>
        /// Whether this account's balance is carried forward into the next year.
        /// </summary>
        bool Vortrag { get; }
    }

    /// <summary>
    /// Repräsentiert ein Sachkonto
    /// </summary>
    public interface ISachKonto : IDisposable
    {
        string KtoTaxonomyID { get; }

        /// <summary>
        /// Number of a related account in the chart.
        /// </summary>
        ulong ReferenzkontoNr { get;  }

        KontoBilanzBereich BilanzBereich { get; }

        /// <summary>
        /// "Undefiniert" bedeutet, dass das unter sich stehende Konto im vorgegebenen Kontenrahmen
        /// bzw. Wirtschaftsjahr nicht vorkommt oder keinen Bilanzbereich zugewiesen hat.
        /// </summary>
        KontoBilanzBereichV2 GetBilanzBereichSimple();

        /// <summary>
        /// "Undefiniert" bedeutet, dass das unter sich stehende Konto im vorgegebenen Kontenrahmen
        /// bzw. Wirtschaftsjahr nicht vorkommt oder keinen Bilanzbereich zugewiesen hat.
        /// Da der Kontenrahmen auch Aufwandskonten enthalten hat, wurde "Undefiniert" dazu genutzt,
        /// Erträge von Aufwendungen (losgelöst von den Bereichsbezeichungen Aufwand und Ertrag)
        /// zu unterscheiden. Besitzt die jeweilige Firma nachweislich eine EÜR-Buchführung, teilt diese Methode
        /// den Bereich "Aufwand" und den Bereich "Ertrag" dem Bereich "GuV" zu. Somit ist ein Bereich "Undefiniert"
        /// nur noch sehr selten anzutreffen und wird von ebendieser Methode dem Bereich "Bilanz" zugewiesen.
        /// </summary>
        KontoBilanzBereichV2 GetBilanzBereichConsiderEUER();

        bool HasSteuerautomatik();
        Steuersatz? GetSteuersatz(DateTime gueltigAm);
        bool IsKundenVerdichtungskonto();
        bool IsLieferantenVerdichtungskonto();
        bool IsFinanzkonto();
        bool IsSteuerkonto();
        bool IsKassenkonto();

        /// <summary>
        /// Upper bound on the digit count of sub-account numbers below this account.
        /// </summary>
        int MaxUnterkontoNummmerLaenge { get; }
        IEnumerable<Unterkonto> GetUnterkonten();
    }

    /// <summary>
    /// Das PersKonto Interface für den Zugriff auf Kontoinformationen eines
    /// DebitorKontos oder KreditorKontos.
    /// </summary>
    public interface IPersKonto : IDisposable
    {
        /// <summary>
        /// Personal account data, for debtor and creditor accounts only.
        /// </summary>
        IKontakt GetKontakt();
        List<Bankverbindung> Bankverbindungen { get; }
        IZahlungsKondition GetZahlungsKondition();
        Enums.Zahlungsart Zahlungsart { get; }
        string Kundennummer { get; }
        string Steuernummer { get; }
        List<IKontakt> Ansprechpartner { get; }
        /// <summary>
        /// The collective general ledger account to which this personal account is summarised.
        /// </summary>
        ulong VerdichtungsKontoNr { get; }
        DebitorDaten GetDebitorDaten();
        KreditorDaten GetKreditorDaten();
        decimal KreditLimit { get; }

        /// <summary>
        /// Sort keys are addressed by index.
        /// </summary>
        SortierSchl GetSortierSchl(int index);

        /// <summary>
        /// Default general ledger account and tax key proposed when booking against this person.
        /// </summary>
        ulong KontierhilfeSachkonto { get; }
        int KontierhilfeSteuerschluessel { get; }
    }

    /// <summary>
    /// Repräsentiert einen ganzen Kontenrahmen, also auch Aufwands-, Ertrags- und Bestandskonten
    /// </summary>
    public interface IKonten : IEnumerable, IDisposable
    {
        /// <summary>
        /// Lookup by number within the collection.
        /// </summary>
        IKonto GetKonto(ulong kontonr);
    }

    /// <summary>
    /// Repräsentiert einen Kontenrahmen eines Wirtschaftsjahres, also auch Aufwands-, Ertrags- und Bestandskonten
    /// </summary>
    public interface IKRKonten : IEnumerable, IDisposable
    {
        IKRKonto GetKonto(ulong kontonr);
    }

    /// <summary>
    /// Repräsentiert einen Kontenrahmen, also auch Aufwands-, Ertrags- und Bestandskonten
    /// </summary>
    public interface IKRKonto : IDisposable
    {
        ulong Nummer { get; }

        ulong ReferenzkontoNr { get; }

        string Kurzbezeichnung { get; }
        string Langbezeichnung { get; }
        KontoArt KontoArt { get; }
        string KtoTaxonomyID { get; }

        KontoBilanzBereich BilanzBereich { get; }

        bool HasSteuerautomatik();
        Steuersatz? GetSteuersatz(DateTime gueltigAm);
        bool IsKundenVerdichtungskonto();
        bool IsLieferantenVerdichtungskonto();
    }

    public interface IKontoSuche : IEnumerable, IDisposable
    {
        /// <summary>
        /// Each SetFilter narrows the enumeration; the int result is a status code.
        /// </summary>
        int SetFilter(KontoBilanzBereich bilanzBereich);
        /// <summary>
        /// With exact set, taxonomy IDs must match in full rather than as a prefix.
        /// </summary>
        int SetFilter(List<string> aKtoTaxonomyIDs, bool exact);
        int SetFilter(List<Kontenbereich> kontenbereiche);
    }

    public interface IKRKontoSuche : IEnumerable, IDisposable
    {
        int SetFilter(KontoBilanzBereich bilanzBereich);
        int SetFilter(List<string> aKtoTaxonomyIDs, bool exact);
        int SetFilter(List<Kontenbereich> kontenbereiche);
    }

    #endregion

    #region OP-Verwaltung

    /// <summary>
    /// Open items of a fiscal year; SetFilter limits the enumeration to one account and cleared or
    /// uncleared items.
    /// </summary>
    public interface IOPs : IEnumerable<IOP>, IDisposable
    {
        void SetFilter(OPFilter filter);

        /// <summary>
        /// Berechnung einer Statistik mit Forderungen und Verbindlichkeiten.
        /// </summary>
        /// <param name="typ">Forderungen oder Verbindlichkeiten</param>
        /// <param name="abgrenzungsDatum">Hier wird das aktuelle Datum insbesondere bei der Berechnung Mahnungen oder Skonti mit einbezogen.</param>
        /// <param name="anzahlVorjahre">Wieviele Jahre sollen berücksichtigt werden, meist sind das 3 Jahre.</param>
        /// <param name="intervallTage">Anzahl der Tage innerhalb eines Alterungsbereiches, meist sind es 30 Tage.</param>
        /// <param name="anzahlIntervalle">Anzahl der Intervalle exclusiv des Alterungsbereiches [0]. Es werden die Alterungsbereiche [0, 1, ... anzahlIntervalle] berücksichtigt.</param>
        List<double> BerechneZahlungsStatistik(OP_ZahlungsStatistikTyp typ, DateTime abgrenzungsDatum, int anzahlVorjahre, int intervallTage, int anzahlIntervalle);
    }

    public interface IOPRinge : IEnumerable<IOPRing>, IDisposable
    {
        void SetFilter(OPRingFilter filter);
    }

    /// <summary>
    /// A ring groups open items that clear one another.
    /// </summary>
    public interface IOPRing : IEnumerable<IOP>, IDisposable
    {
        int Count { get; }
    }

    public interface IOP : IDisposable
    {
        ulong KontoNr { get; }
        string BelegNr1 { get; }
        string BelegNr2 { get; }
        decimal Betrag { get; }
        /// <summary>
        /// Booking and clearing dates are held as month and year only.
        /// </summary>
        int BuchungsdatumMonat { get; }
        int BuchungsdatumJahr { get; }
        DateTime Nettodatum { get; }
        DateTime Valutadatum { get; }
        bool Ausgeziffert { get; }
        int AuszifferungsdatumMonat { get; }
        int AuszifferungsdatumJahr { get; }
        Steuersatz? SteuerSatz { get; }
        IZahlungsKondition ZahlungsKondition { get; }
        OP_Zahlungsstatus Zahlstatus { get; }
        int Mahnstufe { get; }
        DateTime DatumLetzteMahnung { get; }

        /// <summary>
        /// Per-level reminder date, unlike DatumLetzteMahnung which is for the current level.
        /// </summary>
        DateTime GetDatumLetzteMahnung(int mahnstufe);
        /// <summary>
        /// Whether reminders are blocked as of basisDatum.
        /// </summary>
        bool IsMahnungGesperrt(DateTime basisDatum);
        /// <summary>
        /// Remaining amount summed over all items sharing BelegNr1.
        /// </summary>
        decimal GetRestbetragProBelegNr1();
        /// <summary>
        /// Due date derived from the payment terms rather than stored.
        /// </summary>
        DateTime GetErrechneteFaelligkeit();
        IBuchung GetBuchung();
        IBuchungsDetail GetBuchungsDetail();
        IOPRing GetOPRing();
    }
    #endregion

    #region Zahlungsbedingungen

    /// <summary>
    /// Payment terms with up to three discount tiers; each SkontoTage pairs with the SkontoProzent
    /// of the same tier.
    /// </summary>
    public interface IZahlungsKondition : IDisposable
    {
        int Nummer { get; }
        string Bezeichnung { get; }

        /// <summary>
        /// Days until the net amount falls due.
        /// </summary>
        int NettoTage { get; }
        decimal SkontoProzent { get; }
        int SkontoTage { get; }
        decimal SkontoProzent2 { get; }
        int SkontoTage2 { get; }
        decimal SkontoProzent3 { get; }
        int SkontoTage3 { get; }
    }
    #endregion

    #region Buchungen

    public interface IBuchungen : IEnumerable, IDisposable
    {
        void SetFilter(BuchungenFilter filter);
    }

    /// <summary>
    /// A booking; enumerating it yields its detail lines.
    /// </summary>
    public interface IBuchung : IEnumerable, IDisposable
    {
        #region Persistent Data

        /// <summary>
        /// Periode can differ from BuchungsMonat, e.g. for closing bookings outside the twelve
        /// months.
        /// </summary>
        int Periode { get; }
        int BuchungsMonat { get; }
        int BuchungsJahr { get; }
        Buchungsphase Buchungsphase { get; }
        /// <summary>
        /// Numbering that identifies the booking together with BuchungskreisNr.
        /// </summary>
        ulong BuchungsNr { get; }
        int BuchungskreisNr { get; }
        DateTime BelegDatum { get; }
        bool IsStornoBuchung { get; }
        bool IsABBuchung { get; }
        bool IsBuchungOhneWarenumsatz { get; }
        bool IsAufhebungSteuerschluesselAutomatik { get; }
        /// <summary>
        /// Fixed bookings can no longer be changed.
        /// </summary>
        bool IsFestgeschrieben { get; }
        bool IsAbschlussBuchung { get; }
        bool IsAnlAfaBuchung { get; }
        bool IsLohnBuchung { get; }
        bool IsSmartBuchenBuchung { get; }
        int BuchungsschluesselNr { get; }

        /// <summary>
        /// With createIfNotExist false, a missing GUID is not created.
        /// </summary>
        Guid GetCreateBuchungsGuid(bool createIfNotExist);

        /// <summary>
        /// Gibt die GUID des Beleges zurück. Damit können Buchungen und Belege verbunden werden.
        /// Das GUID stellt bei ReceiptId = null oder Empty die BuchungsId bereit. 
        /// </summary>
        Guid GetReceiptId();

        /// <summary>
        /// Die Buchungsherkunft definiert, von welcher Art die Buchung ist. Die Nummerierung deckt sich
        /// nahezu mit den definierten Bu-ORG in Fibu
        /// </summary>
        Buchungsherkunft Herkunft { get; }

        /// <summary>
        /// Gibt die Herkunft als Text wieder
        /// </summary>
        string Herkunftstext { get; }

        /// <summary>
        /// Zusammen mit BucheHerkunft definiert diese Eigenschaft die genaue Herkunft der Buchung.
        /// Als Beispiel stehen die einzelnen Bu-ORG Module zur Verfügung
        /// </summary>
        BuchungsherkunftDetail HerkunftStufe1 { get; }
        BuchungsherkunftDetail HerkunftStufe2 { get; }

        /// <summary>
        /// "Buchungsart" - nicht zu verwechseln mit Buchungstyp
        /// </summary>
        Buchungsart Art { get; }

        /// <summary>
        /// Falls nicht NULL: Zeitstempel zur Eingabe der Buchung
        /// </summary>
        DateTime? AnlageDatum { get; }

        /// <summary>
        /// Falls nicht NULL: Eingebender Anwender
        /// </summary>
        string AnlageBenutzer { get; }

        /// <summary>
        /// Falls nicht NULL: Zeitstempel der letzten Bearbeitung
        /// </summary>
        DateTime? LetzteAenderungDatum { get; }

        /// <summary>
        /// Falls nicht NULL: Bearbeitender Anwender
        /// </summary>
        string LetzteAenderungBenutzer { get; }

        /// <summary>
        /// Gibt eine Liste der Links von Belegen zurück, welche zu dieser Buchung gehören
        /// </summary>
        IEnumerable<string> Beleglinks { get; }

        #endregion

        #region Freies Feld
        /// <summary>
        /// Free fields are addressed by number; the category applies to all of them.
        /// </summary>
        string GetFreiesFeld(int nummer);
        string GetFreiesFeldKategorie();

        #endregion
    }

    /// <summary>
    /// A single line of a booking with its own account, contra account and amount.
    /// </summary>
    public interface IBuchungsDetail : IDisposable
    {
        #region Persistent Data

        ulong KontoNr { get; }
        ulong GegenKontoNr { get; }
        /// <summary>
        /// Sub-account below KontoNr.
        /// </summary>
        ulong UnterKontoNr { get; }
        decimal Betrag { get; }
        string BelegNr1 { get; }
        string BelegNr2 { get; }
        string Buchungstext { get; }
        [Obsolete("Verwende stattdessen GetKostAufteilungen(int kreis)")]
        string Kost1 { get; }
        [Obsolete("Verwende stattdessen GetKostAufteilungen(int kreis)")]
        string Kost2 { get; }
        [Obsolete("Verwende stattdessen GetKostAufteilungen(int kreis)")]
        string Kost3 { get; }
        [Obsolete("Verwende stattdessen GetKostAufteilungen(int kreis)")]
        decimal KostMenge { get; }
        string BuchungsDetailId { get; }
        /// <summary>
        /// Same get-or-create rule as the booking GUID.
        /// </summary>
        Guid GetCreateBuchungsDetailId(bool createIfNotExist);
        int AbweichenderSortierschluessel { get; }
        int SteuerschluesselNr { get; }
        string UStId { get; }

        /// <summary>
        /// [Optional, falls keine Fremdwährungsbuchung] Währungscode
        /// </summary>
        string WaehrungscodeISO { get; }
        /// <summary>
        /// [Optional, falls keine Fremdwährungsbuchung] Betrag in Fremdwährung
        /// </summary>
        decimal Waehrungsbetrag { get; }
        /// <summary>
        /// [Optional, falls keine Fremdwährungsbuchung] Fremdwährungskutrs
        /// </summary>
        decimal Waehrungskurs { get; }

        #endregion
        #region abgeleitete, vereinfachende Daten

        /// <summary>
        /// Wahrheitswert, ob der Steuerschlüssel eine Bruttobuchung kennzeichnet
        /// </summary>
        bool IsBrutto();

        /// <summary>
        /// Whether cost-centre allocations apply to this line.
        /// </summary>
        bool IsKostRelevant();

        /// <summary>
        /// Per evaluation circle; yields IKostAufteilung items replacing Kost1 to Kost3.
        /// </summary>
        IEnumerable GetKostaufteilungen(int kreis);

        #endregion
        #region interne Verweise

        #region Auflistung der verwobenen Objekte, hier die Parent-Beziehungsrichtung

        IBuchung Buchung { get; }

        #endregion
        #endregion
        #region Übergabe an die Fibu

        /// <summary>
        /// Data passed on when handing the line over to the Fibu.
        /// </summary>
        EubpInformation RetrieveEubpInformation();
        #endregion
    }

    #endregion

    #region KostAufteilung

    // Kostenaufteilungen sind Infos aus BuchungsDetail und können dort abgerufen werden

    public interface IKostAufteilung : IDisposable
    {
        /// <summary>
        /// One cost-centre share of a detail line's amount and quantity.
        /// </summary>
        string Kostenstelle { get; }
        decimal Betrag { get; }
        decimal Menge { get; }
    }

    #endregion

    #region Import
    /// <summary>
    /// Definiert die Schnittstelle(n) zum Buchungsstapelimport und -aktualisierung. Über
    /// den Rückgabewert bzw. die Eigenschaft AbbruchPosition kann das Ergebnis des
    /// Imports/der Aktualisierung abgefragt werden, die Eigenschaft Fehlermeldungen liefert 
    /// eine Auflistung der aufgetretenen Fehler zurück.
    /// </summary>
    public interface IBuchungsImport : IDisposable
    {
        /// <summary>
        /// Treibername aus der registry, in den der Import erfolgen soll, falls nicht angegeben wird der 
        /// Standardtreiber verwendet wird
        /// </summary>
        string Treibername { get; set; }

        /// <summary>
        /// Dateiname der Konfigurationsdatei, falls nicht angegeben wird die Standardkonfigurationsdatei verwendet
        /// </summary>
        string ConfigDatei { get; set; }

        /// <summary>
        /// Default-Stapelname beim Import von Buchungsdateien
        /// </summary>
        string DefaultStapelname { get; set; }

        /// <summary>
        /// Default-Buchungsdatum beim Import von Buchungsdateien
        /// </summary>
        DateTime DefaultBuchungsdatum { get; set; }

        /// <summary>
        /// Konfigurationsvariante für den Buchungsimport
        /// </summary>
        string Variante { get; set; }

        /// <summary>
        /// Buchungen exclusiv oder geänderte Rechte zuordnen
        /// </summary>
        bool ExclusiveIfPossible { get; set; }

        /// <summary>
        /// Anhängen an Default-Stapelname
        /// </summary>
        bool AnhaengenAnDefaultStapelname { get; set; }

        /// <summary>
        /// Berichtigungsmodus (Belegkonfiguration im Treiber wird übernommen)
        /// 
        /// - Sofortiges Aktualisieren
        /// - Nach Prüfung auf Stapeldatei schreiben
        /// 
        /// Wird der Startimport als aktiver Berichtigungsimport gestartet, ist das Setzen der Eigenschaft SofortAktualisieren
        /// nicht notwendig
        /// </summary>
        bool SofortAktualisieren { get; set; }

        /// <summary>
        /// Vor der Verarbeitung Programmakten sichern und anschliessend löschen
        /// </summary>
        bool SichernUndLoeschen { get; set; }

        /// <summary>
        /// Pfad der  Programmaktensicherung (falls nicht gesetzt, im Verzeichnis für Importdateien)
        /// </summary>
        string SicherungsPfad { get; set; }

        /// <summary>
        /// True falls zuvor der Mandant gewechselt werden soll
        /// </summary>
        bool Mandantenwechsel { get; set; }

        /// <summary>
        /// Awf True setzen, falls die Fibu nach jedem Datensatz überprüfen soll, ob die Konten bereits vorhanden 
        /// sind und automatisch anlegen
        /// </summary>
        bool NurNeueKonten { get; set; }

        /// <summary>
        /// Awf True setzen, falls die Stapeldateien im ASCII-Format vorliegen
        /// </summary>
        bool ASCIIFormat { get; set; }

        /// <summary>
        /// Default für Optionseinstellung
        /// </summary>
        bool BeiFehlernAbbrechenDefault { get; set; }
        /// <summary>
        /// Default für Optionseinstellung
        /// </summary>
        bool BeiAktualisierungsfehlerAbbrechenDefault { get; set; }
        /// <summary>
        /// Default für Optionseinstellung
        /// </summary>
        bool BeiTreiberfehlerAbbrechenDefault { get; set; }
        /// <summary>
        /// Default für Optionseinstellung
        /// </summary>
        bool WarnungenUnterdrueckenDefault { get; set; }

        /// <summary>
        /// Falls der Treiber erfolgreich geladen wurde, kann in diesem Fall die Position abgefragt
        /// werden, in dem der Abbruch eintrat
        /// </summary>
        int AbbruchPosition { get; }

        /// <summary>
        /// Der Belegordner, falls in der Konfiguration des Treibers der feste Belegordner verwendet wird.
        /// </summary>
        string BelegOrdner { set; }

        /// <summary>
        /// Startet den Import in den angegebenen Mandanten für Mandantenbuchhaltungen
        /// </summary>
        /// <returns>S_OK falls erfolgreich</returns>
        [Obsolete]
        int StartImport(uint mandantNr, String importDateiName);

        /// <summary>
        /// Startet den Import in den angegebenen Mandanten
        /// </summary>
        /// <param name="mandantNr">MandantenNr</param>
        /// <param name="isKanzlei">True, falls es sich um eine Kanzleibuchhaltung/Kanzleiakte handelt</param>
        /// <param name="importDateiName">Format des Import-Dateiname: *.imp (Stapel), *.xml (Belege)</param>
        /// <returns>S_OK falls erfolgreich</returns>
        int StartImport(uint mandantNr, bool isKanzlei, String importDateiName);

        /// <summary>
        /// Falls Fehler beim Start der Importverarbeitung aufgetreten sind, kann diese Eigenschaft abgefragt werden. Da
        /// jede Exception abgefangen und behandelt wird, werden für jede abgefangene Exception entsprechende Fehlertexte
        /// zur Überprüfung bereitgestellt (Kollektion)
        /// </summary>
        List<string> Fehlermeldungen { get; }
    }
    #endregion

    #region Auswertungen

    /// <summary>
    /// Informationen für die Bilanz/GuV-Auswertung
    /// </summary>
    public interface IBilanzInfo : IAuswInfo, IDisposable
    {
        /// <summary>
        /// Returns the parameter set the report was loaded with.
        /// </summary>
        BilanzInfoParameter GetParameter();
        List<IBilanzPosition> GetBilanzPositionen(Auswertungsart art);

        /// <summary>
        /// Filtered variant; the filter restricts which positions are returned.
        /// </summary>
        List<IBilanzPosition> GetBilanzPositionenFiltered(Auswertungsart art, BilanzPositionsFilter Filter);
        /// <summary>
        /// Position addressed by its number within the chosen evaluation type.
        /// </summary>
        IBilanzPosition GetPosition(uint position, Auswertungsart art);
        IBilanzPosition GetPositionFiltered(uint position, Auswertungsart art, BilanzPositionsFilter Filter);

        /// <summary>
        /// Zusatzmethode für eine Position auf Basis der Taxonomie
        /// </summary>
        IBilanzPosition GetPosition(string taxonomie, Auswertungsart art);

    }

    /// <summary>
    /// Informationen für die Kumulierungsauswertung
    /// </summary>
    public interface IKumulierung : IDisposable
    {
        /// <summary>
        /// Cumulated general ledger accounts for the evaluation type.
        /// </summary>
        List<KontenInfo> GetSachkonten(Auswertungsart art);
    }

    public interface IAuswPositionDefinition
    {
        /// <summary>
        /// Gibt die Art der Auswertungsdefinition zurück
        /// </summary>
        AuswertungsDefinitionArt AuswertungsDefinitionArt { get; }

        /// <summary>
        /// Items that make up this position's definition.
        /// </summary>
        List<IAuswItemDefinition> Listendefinition { get; }
    }

    /// <summary>
    /// Einstellungen für die Bilanz
    /// </summary>
    public interface IBilanzOptionen : IDisposable
    {
        /// <summary>
        /// Alternative creation period for the balance sheet.
        /// </summary>
        DateTime GetAbwErstellungsdatumBeginn();
        DateTime GetAbwErstellungsdatumEnde();
    }

    public interface IKKEInfo : IAuswInfo, IDisposable
    {
        List<IKKEPosition> GetBilanzPositionen(Auswertungsart art);
        List<KKEGesellschafter> GetKKEGesellschafter(Auswertungsart art);
        /// <summary>
        /// Mode per year index of the report.
        /// </summary>
        KKEModus GetModus(int jahresIndex);
        /// <summary>
        /// Maps shareholder accounts that apply only temporarily.
        /// </summary>
        Dictionary<string, string> GetTransientShareholderAccounts();
    }



    /* KKE-Bilanz*/
    public interface IKKEPosition : IAuswPosition, IDisposable
    {
        /*see IAuswPosition.Text for Beschriftung*/

        string Gliederung { get; }
        /// <summary>
        /// XBRL element and dimension used for filing this position.
        /// </summary>
        string XBRLTaxonomie { get; }
        string XBRLDimension { get; }

        /// <summary>
        /// Values per shareholder or column for this position.
        /// </summary>
        List<KKEWert> Bilanzwerte { get; }
        IAuswPositionDefinition GetDefinition();
    }

    public interface IBilanzPosition : IAuswPosition, IDisposable
    {
        string Gliederung { get; }
        string XBRLTaxonomie { get; }
        /// <summary>
        /// The side or area of the balance sheet to which this position belongs.
        /// </summary>
        Bereich Bereich { get; }
        IAuswPositionDefinition GetDefinition();
    }

    /// <summary>
    /// Informationen für die BWA-Auswertung
    /// </summary>
    public interface IBwaInfo : IAuswInfo, IDisposable
    {
        /// <summary>
        /// Returns the parameter set the BWA was loaded with.
        /// </summary>
        BwaInfoParameter GetParameter();
        List<IBwaPosition> GetBwaPositionen(Auswertungsart art);
        IBwaPosition GetPosition(uint position, Auswertungsart art);

        /// <summary>
        /// Zusatzmethode für eine Position auf Basis der Taxonomie
        /// </summary>
        IBwaPosition GetPosition(string taxonomie, Auswertungsart art);
    }

    public interface IBwaPosition : IAuswPosition, IDisposable
    {
        /// <summary>
        /// Taxonomy key of the BWA line, usable with GetPosition(string, ...).
        /// </summary>
        string BwaTaxonomie { get; }

        [Obsolete("Die Akte stellt nun auch die Eigenschaften Balkengrafik und Liniengrafik bereit. Bitte statt Grafik verwenden.", false)]
        bool Grafik { get; }

        bool BalkenGrafik { get; }
        bool LinienGrafik { get; }

        /// <summary>
        /// Inverts the sign only in the chart output.
        /// </summary>
        bool GrafikVZUmkehren { get; }
        bool FormatBold { get; }
        bool FormatShaded { get; }
        string Kommentar { get; }

        /// <summary>
        /// Die Zeile wird nicht zum Drucken gebracht
        /// </summary>
        bool ZeileNichtAndrucken { get; }
    }

    #endregion
}
