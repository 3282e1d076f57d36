/*
 * Defines the names that the planning database code works with: table names, column names grouped
 * by table, one stored procedure, keys for stored state entries and a two-part schema version.
 * Every member is a public const, so C# copies its value into each referencing assembly at compile
 * time. A changed value therefore only takes effect in callers that are rebuilt. The strings must
 * equal the names used in existing database files, so changing one makes code built on it address
 * a table or column of the new name. DBService passes the version pair to DBConnect when it opens
 * a planning file.
 */
using System;

namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
    /// <summary>
    /// Has only const members, which are read through the type name, for example
    /// DBConstants.tablenameStatus; a const is never an instance member, so creating an instance
    /// adds nothing.
    /// </summary>
    public class DBConstants
    {
        // DB Version
        public const Int64 plDBMainVersion  = 3;
        public const Int64 plDBSubVersion   = 11;

        // Tabellen
        public const string tablenameStatus                             = "status";
        public const string tablenamePlanung                            = "dataPlanung";
        public const string tablenameXMLData                            = "dataXML";
        /// <summary>
        /// The employee tables share the dataSTM stem: base data, then payments, additional data,
        /// the two weekly-hours layouts and the monthly evaluations.
        /// </summary>
        public const string tablenameMA_STM                             = "dataSTM";
        public const string tablenameMA_STM_Zahlungen                   = "dataSTMZahlungen";
        public const string tablenameUmsatzbereiche                     = "dataUmsatzbereiche";
        public const string tablenameErgPlanung                         = "dataErgPlanung";
        public const string tablenameMA_STM_Zusatz                      = "dataSTMZusatz";
        public const string tablenameKMData                             = "dataKM1Values";
        /// <summary>
        /// Two weekly-hours tables exist side by side. The field groups below mark
        /// dataSTMWochenstunden as the old layout and dataSTMWochenstunden2 as the new one, and the
        /// two have different columns.
        /// </summary>
        public const string tablenameMA_STM_Wochenstunden               = "dataSTMWochenstunden";
        public const string tablenameMA_STM_Wochenstunden2              = "dataSTMWochenstunden2";
        public const string tablenameMA_STM_MtlAuswertungen             = "dataSTMMtlAuswertungen";
        public const string tablenameMAN_Gruppe                         = "dataMAN_Gruppe";
        public const string tablenameMAN_ZugeordneteMandate             = "dataMAN_Zugeordnet";
        public const string tablenameAngAusgeblendet                    = "dataAng_Ausgeblendet";
        public const string tablenameUmsaetzeZeitraum                   = "dataUmsaetzeZeitraum";
        public const string tablenameMitarbeiterProperties              = "dataMitarbeiterProperties";
        public const string tablenameTaetigkeiten                       = "dataTaetigkeiten";
        public const string tablenameKM2_Mtl_Werte                      = "dataKM2MtlWerte";
        public const string tablenameKM2_Mtl_Summen                     = "dataKM2MtlSummen";
        public const string tablenameUmsatzArtDetails                   = "dataUmsatzArt_Details";
        /// <summary>
        /// Of these four consolidation tables, the element, cost and cost-share tables each carry
        /// an idkons column, while the consolidation table itself has only id, planjahr and
        /// bezeichnung.
        /// </summary>
        public const string tablenamePlanungKonsolidierung              = "dataPlanungKonsolidierung";
        public const string tablenamePlanungKonsolidierungElement       = "dataPlanungKonsolidierungElement";
        public const string tablenamePlanungKonsolidierungKosten        = "dataPlanungKonsolidierungKosten";
        public const string tablenamePlanungKonsolidierungKostenAnteil  = "dataPlanungKonsolidierungKostenAnteil";
        /// <summary>
        /// The KM1 consolidation pair is separate from the planning consolidation tables and spells
        /// its link columns idKons and idKanzlei instead of idkons and kanzid.
        /// </summary>
        public const string tablenameKM1Konsolidierung                  = "dataKM1Konsolidierung";
        public const string tablenameKM1KonsolidierungKanzlei           = "dataKM1KonsolidierungKanzlei";

        // Stored Procedures
        public const string procedureNamePlanungKonsolidierung          = "addPlanungKonsolidierung";

        // Felder Status
        public const string fieldnameStatusName     = "name";
        public const string fieldnameStatusValue    = "value";

        // Felder Planung
        public const string fieldnamePlanung_ID        = "id";
        public const string fieldnamePlanung_KanzID    = "kanzid";
        public const string fieldnamePlanung_Planjahr  = "planjahr";
        public const string fieldnamePlanung_Name      = "Name";
        public const string fieldnamePlanung_Zustand   = "Zustand";
        public const string fieldnamePlanung_Opened    = "Opened";

        // Felder Daten
        public const string fieldnameXMLData_ID         = "id";
        public const string fieldnameXMLData_PlanungID  = "Planungid";
        public const string fieldnameXMLData_KanzID     = "kanzid";
        public const string fieldnameXMLData_Name       = "name";
        public const string fieldnameXMLData_Value      = "dataValue";

        // Felder Mitarbeiter
        public const string fieldnameMA_STM_ID                          = "id";
        public const string fieldnameMA_STM_PlanungID                   = "Planungid";
        public const string fieldnameMA_STM_LfdNr                       = "lfdNr";
        public const string fieldnameMA_STM_PersNr                      = "persNr";
        /// <summary>
        /// The constant name says AbwPrsNr while the column string is abwPersNr; the string is the
        /// column name.
        /// </summary>
        public const string fieldnameMA_STM_AbwPrsNr                    = "abwPersNr";
        public const string fieldnameMA_STM_Name                        = "Name";
        public const string fieldnameMA_STM_PartnerMaNr                 = "PartnerMANr";
        public const string fieldnameMA_STM_AufgabenBereich             = "AufgabenBereich";
        public const string fieldnameMA_STM_TeamLeiter                  = "TeamLeiter";
        public const string fieldnameMA_STM_GFPartner                   = "GFPartner";
        public const string fieldnameMA_STM_ArtDerUnterNehmerVerg       = "ArtDerUnterNehmerVerg";
        public const string fieldnameMA_STM_Krankheit                   = "Krankheit";
        public const string fieldnameMA_STM_Fortbildung                 = "Fortbildung";
        public const string fieldnameMA_STM_SonstigeAbwesenheit         = "SonstigeAbwesenheit";
        public const string fieldnameMA_STM_Gehalt_Monat                = "Gehalt_Monat";
        public const string fieldnameMA_STM_VWL_Monat                   = "VWL_Monat";
        public const string fieldnameMA_STM_Sonderzahlung_Monat         = "Sonderzahlung_Monat";
        public const string fieldnameMA_STM_SonstigeNettoZahlung_Monat  = "SonstigeNettoZahlung_Monat";
        public const string fieldnameMA_STM_SonstigeZahlung_Jahr        = "SonstigeZahlung_Jahr";
        public const string fieldnameMA_STM_InternesVerwaltg            = "InternesVerwaltg";
        public const string fieldnameMA_STM_Sonstiges                   = "Sonstiges";
        public const string fieldnameMA_STM_Umsatzfaktor_Ziel           = "Umsatzfaktor_Ziel";
        public const string fieldnameMA_STM_Externer_StdSatz            = "Externer_StdSatz";
        public const string fieldnameMA_STM_Interner_StdSatz            = "Interner_StdSatz";
        public const string fieldnameMA_STM_Zielumsatz                  = "Zielumsatz";
        public const string fieldnameMA_STM_Eintritt                    = "Eintritt";
        public const string fieldnameMA_STM_Austritt                    = "Austritt";
        public const string fieldnameMA_STM_Wochenstunden               = "Wochenstunden";
        /// <summary>
        /// The constant is called AnzahlArbeitstage, but the column string is just Arbeitstage, the
        /// same text used by the new weekly-hours table.
        /// </summary>
        public const string fieldnameMA_STM_AnzahlArbeitstage   = "Arbeitstage";
        public const string fieldnameMA_STM_Planbar                     = "Planbar";
        /// <summary>
        /// bSVABW and dSVABW form a pair of columns with b and d prefixes, and the same two strings
        /// are defined again for dataSTMZusatz.
        /// </summary>
        public const string fieldnameMA_STM_bSVAnteilAbweichend         = "bSVABW";
        public const string fieldnameMA_STM_dSVAnteilAbweichend         = "dSVABW";
        public const string fieldnameMA_STM_AnteilKonsolidierungProzent = "Anteil_Konsolidierung";
        public const string fieldnameMA_STM_IstUmsatzVJ                 = "IstUmsatzVJ";
        public const string fieldnameMA_STM_IstKostenVJ                 = "IstKostenVJ";

        // Felder Mitarbeiter Zahlungen
        public const string fieldnameMA_STM_Zahlungen_ID        = "id";
        public const string fieldnameMA_STM_Zahlungen_PlanungID = "Planungid";
        public const string fieldnameMA_STM_Zahlungen_PersNr    = "persNr";
        public const string fieldnameMA_STM_Zahlungen_Typ       = "Typ";
        public const string fieldnameMA_STM_Zahlungen_Datum     = "Datum";
        public const string fieldnameMA_STM_Zahlungen_Wert      = "Wert";

        // Felder Umsatzbereiche
        public const string fieldnameUmsatzbereiche_ID          = "id";
        public const string fieldnameUmsatzbereiche_PlanungID   = "Planungid";
        public const string fieldnameUmsatzbereiche_Name         = "Name";
        public const string fieldnameUmsatzbereiche_WertPlanjahr = "WertPlanjahr";
        public const string fieldnameUmsatzbereiche_WertVorjahr = "WertVorjahr";
        public const string fieldnameUmsatzbereiche_AnzahlFaelle = "AnzahlFaelle";
        public const string fieldnameUmsatzbereiche_ZuAbgaenge = "ZuAbgaenge";
        public const string fieldnameUmsatzbereiche_Anpassung = "Anpassung";
        public const string fieldnameUmsatzbereiche_SortIndex = "SortIndex";

        // Felder Ergebnis-Planung
        public const string fieldnameErgPlanung_ID              = "id";
        public const string fieldnameErgPlanung_PlanungID       = "Planungid";
        public const string fieldnameErgPlanung_CtrlType        = "ctrlType";
        public const string fieldnameErgPlanung_CtrlIndex       = "ctrlIndex";
        public const string fieldnameErgPlanung_Key             = "ctrlKey";
        public const string fieldnameErgPlanung_ValueVJ         = "valueVJ";
        public const string fieldnameErgPlanung_ValuePlanjahr   = "valuePlanjahr";

        // Felder Mitarbeiter Zusatz
        public const string fieldnameMA_STMZusatz_ID                    = "id";
        public const string fieldnameMA_STMZusatz_PlanungID             = "Planungid";
        public const string fieldnameMA_STMZusatz_LfdNr                 = "lfdNr";
        public const string fieldnameMA_STMZusatz_PersNr                = "persNr";
        public const string fieldnameMA_STMZusatz_KurzName              = "KurzName";
        public const string fieldnameMA_STMZusatz_Urlaub                = "Urlaubstage";
        public const string fieldnameMA_STMZusatz_Wochenstunden         = "Wochenstunden";
        public const string fieldnameMA_STMZusatz_TageJeWoche           = "TageJeWoche";
        public const string fieldnameMA_STMZusatz_Eintritt              = "Eintritt";
        public const string fieldnameMA_STMZusatz_Austritt              = "Austritt";
        public const string fieldnameMA_STMZusatz_Team                  = "Team";
        public const string fieldnameMA_STMZusatz_bSVAnteilAbweichend   = "bSVABW";
        public const string fieldnameMA_STMZusatz_dSVAnteilAbweichend   = "dSVABW";
        public const string fieldnameMA_STMZusatz_AnteilKonsolidierungProzent = "Anteil_Konsolidierung";

        // Felder KanzleiMonitoring#1-Werte
        public const string fieldnameKMData_ID              = "id";
        public const string fieldnameKMData_KanzID          = "kanzid";
        public const string fieldnameKMData_KanzName        = "kanzname";
        public const string fieldnameKMData_ZeitraumBeginn  = "beginn";
        public const string fieldnameKMData_ZeitraumEnde    = "ende";
        public const string fieldnameKMData_Name            = "name";
        public const string fieldnameKMData_Daten           = "daten";

        // Felder Wochenstunden Tabelle alt
        public const string fieldnameMA_STM_Wochenstunden_ID            = "id";
        public const string fieldnameMA_STM_Wochenstunden_KanzID        = "kanzid";
        public const string fieldnameMA_STM_Wochenstunden_PersNr        = "persNr";
        public const string fieldnameMA_STM_Wochenstunden_GueltigAb     = "gueltigAb";
        public const string fieldnameMA_STM_Wochenstunden_AnteilPlanbarProzent = "AnteilPlanbarProzent";
        public const string fieldnameMA_STM_Wochenstunden_Mo = "cMo";
        public const string fieldnameMA_STM_Wochenstunden_Di = "cDi";
        public const string fieldnameMA_STM_Wochenstunden_Mi = "cMi";
        public const string fieldnameMA_STM_Wochenstunden_Do = "cDo";
        public const string fieldnameMA_STM_Wochenstunden_Fr = "cFr";
        public const string fieldnameMA_STM_Wochenstunden_Sa = "cSa";
        public const string fieldnameMA_STM_Wochenstunden_So = "cSo";

        // Felder Wochenstunden Tabelle neu
        public const string fieldnameMA_STM_Wochenstunden2_ID                   = "id";
        public const string fieldnameMA_STM_Wochenstunden2_KanzID               = "kanzid";
        public const string fieldnameMA_STM_Wochenstunden2_PersNr               = "persNr";
        public const string fieldnameMA_STM_Wochenstunden2_ZeitraumVon          = "ZeitraumVon";
        public const string fieldnameMA_STM_Wochenstunden2_ZeitraumBis          = "ZeitraumBis";
        public const string fieldnameMA_STM_Wochenstunden2_Monat                = "Monat";
        public const string fieldnameMA_STM_Wochenstunden2_Jahr                 = "Jahr";
        public const string fieldnameMA_STM_Wochenstunden2_WochenStunden        = "Wochenstunden";
        public const string fieldnameMA_STM_Wochenstunden2_Arbeitstage          = "Arbeitstage";
        /// <summary>
        /// The constant says BezahlteStunden, yet the column string is BerechneteStunden, identical
        /// to the calculated-hours column of the monthly evaluation table.
        /// </summary>
        public const string fieldnameMA_STM_Wochenstunden2_BezahlteStunden      = "BerechneteStunden";
        public const string fieldnameMA_STM_Wochenstunden2_AnwesenheitsStunden  = "AnwesenheitsStunden";
        public const string fieldnameMA_STM_Wochenstunden2_PlanungID            = "planungid";

        // Felder Mitarbeiter monatliche Auswertungen
        public const string fieldnameMA_STM_MtlAuswertungen_ID                  = "id";
        public const string fieldnameMA_STM_MtlAuswertungen_KanzID              = "kanzid";
        public const string fieldnameMA_STM_MtlAuswertungen_PlanungID           = "planungid"; // bei alter Tabelle wurde dieses Feld anders geschrieben
        public const string fieldnameMA_STM_MtlAuswertungen_PersNr              = "persNr";
        public const string fieldnameMA_STM_MtlAuswertungen_ZeitraumVon         = "ZeitraumVon";
        public const string fieldnameMA_STM_MtlAuswertungen_ZeitraumBis         = "ZeitraumBis";
        public const string fieldnameMA_STM_MtlAuswertungen_Monat               = "Monat";
        public const string fieldnameMA_STM_MtlAuswertungen_Jahr                = "Jahr";
        public const string fieldnameMA_STM_MtlAuswertungen_BerechneteStunden   = "BerechneteStunden";
        public const string fieldnameMA_STM_MtlAuswertungen_Personalkosten      = "Personalkosten";
        public const string fieldnameMA_STM_MtlAuswertungen_VerrechenbareStunden = "VerrechenbareStunden";
        public const string fieldnameMA_STM_MtlAuswertungen_VerrechenbareKosten = "VerrechenbareKosten";
        public const string fieldnameMA_STM_MtlAuswertungen_GeplanteZielumsaetze = "GeplanteZielumsaetze";

        // Felder Mandanten-Gruppen
        public const string fieldnameMAN_Gruppe_ID                              = "id";
        public const string fieldnameMAN_Gruppe_KanzID                          = "kanzid";
        public const string fieldnameMAN_Gruppe_Type                            = "type";
        public const string fieldnameMAN_Gruppe_Name                            = "name";
        public const string fieldnameMAN_Gruppe_LeitMan_Nummer                  = "leit_nr";
        public const string fieldnameMAN_Gruppe_LeitMan_Name                    = "leit_name";

        // Felder zugeordnete Mandanten
        public const string fieldnameMAN_Zugeordnet_ID                          = "id";
        public const string fieldnameMAN_Zugeordnet_KanzID                      = "kanzid";
        /// <summary>
        /// id_gruppe is the column that, by its name, refers to the id of a row in dataMAN_Gruppe,
        /// while nr and name hold the assigned client.
        /// </summary>
        public const string fieldnameMAN_Zugeordnet_IDGruppe                    = "id_gruppe";
        public const string fieldnameMAN_Zugeordnet_Nummer                      = "nr";
        public const string fieldnameMAN_Zugeordnet_Name                        = "name";

        // Felder ausgeblendete Mandanten
        public const string fieldnameAngAusgeblendet_ID                         = "id";
        public const string fieldnameAngAusgeblendet_KanzID                     = "kanzid";
        public const string fieldnameAngAusgeblendet_AufArtNr                   = "auf_art_nr";
        public const string fieldnameAngAusgeblendet_AngNr                      = "ang_nr";

        // Felder Umsätze-Zeitraum
        public const string fieldnameUmsaetzeZeitraum_ID                        = "id";
        public const string fieldnameUmsaetzeZeitraum_KanzID                    = "kanzid";
        public const string fieldnameUmsaetzeZeitraum_Von                       = "ZeitraumVon";
        public const string fieldnameUmsaetzeZeitraum_Bis                       = "ZeitraumBis";
        public const string fieldnameUmsaetzeZeitraum_Stichtag                  = "Stichtag";
        public const string fieldnameUmsaetzeZeitraum_Nr                        = "Nr";
        public const string fieldnameUmsaetzeZeitraum_Bezeichnung               = "Bezeichnung";
        public const string fieldnameUmsaetzeZeitraum_Erloese                   = "Erloese";
        public const string fieldnameUmsaetzeZeitraum_Kosten                    = "Kosten";
        public const string fieldnameUmsaetzeZeitraum_Auslagen                  = "Auslagen";
        public const string fieldnameUmsaetzeZeitraum_Stunden                   = "Stunden";
        public const string fieldnameUmsaetzeZeitraum_Type                      = "Type";

        // Felder MitarbeiterProperties
        public const string fieldnameMitarbeiterPropertiesZeitraum_ID                       = "id";
        public const string fieldnameMitarbeiterPropertiesZeitraum_KanzID                   = "kanzid";
        public const string fieldnameMitarbeiterPropertiesZeitraum_Von                      = "ZeitraumVon";
        public const string fieldnameMitarbeiterPropertiesZeitraum_Bis                      = "ZeitraumBis";
        public const string fieldnameMitarbeiterPropertiesZeitraum_Stichtag                 = "Stichtag";
        public const string fieldnameMitarbeiterPropertiesZeitraum_Nr                       = "Nr";
        public const string fieldnameMitarbeiterPropertiesZeitraum_Bezeichnung              = "Bezeichnung";
        public const string fieldnameMitarbeiterPropertiesZeitraum_StdErfasst               = "StdErfasst";
        public const string fieldnameMitarbeiterPropertiesZeitraum_StdVerrech               = "StdVerrech";
        public const string fieldnameMitarbeiterPropertiesZeitraum_KostenErfasst            = "KostenErfasst";
        public const string fieldnameMitarbeiterPropertiesZeitraum_KostenVerrech            = "KostenVerrech";

        // Felder Plannung-Taetigkeiten
        public const string fieldnameTaetigkeiten_ID                        = "id";
        public const string fieldnameTaetigkeiten_PlanungID                 = "Planungid";
        public const string fieldnameTaetigkeiten_Bezeichnung               = "Bezeichnung";
        public const string fieldnameTaetigkeiten_Typ                       = "Typ";

        // Felder KM2_Mtl_Werte
        public const string fieldnameKM2_Mtl_Werte_ID                        = "id";
        public const string fieldnameKM2_Mtl_Werte_PlanungID                 = "Planungid";
        public const string fieldnameKM2_Mtl_Werte_Nr                        = "Nr";
        public const string fieldnameKM2_Mtl_Werte_Monat                     = "Monat";
        public const string fieldnameKM2_Mtl_Werte_Jahr                      = "Jahr";
        public const string fieldnameKM2_Mtl_Werte_StdBezahlt                = "StdBezahlt";
        public const string fieldnameKM2_Mtl_Werte_StdAnwesend               = "StdAnwesend";
        public const string fieldnameKM2_Mtl_Werte_StdVerrech                = "StdVerrech";
        public const string fieldnameKM2_Mtl_Werte_KostenVerrech             = "KostenVerrech";
        public const string fieldnameKM2_Mtl_Werte_PersonalKosten            = "PersonalKosten";
        public const string fieldnameKM2_Mtl_Werte_ZielUmsatz                = "ZielUmsatz";

        // Felder KM2_Mtl_Summen
        public const string fieldnameKM2_Mtl_Summen_ID                        = "id";
        public const string fieldnameKM2_Mtl_Summen_PlanungID                 = "Planungid";
        public const string fieldnameKM2_Mtl_Summen_Monat                     = "Monat";
        public const string fieldnameKM2_Mtl_Summen_Jahr                      = "Jahr";
        public const string fieldnameKM2_Mtl_Summen_StdBezahlt                = "StdBezahlt";
        public const string fieldnameKM2_Mtl_Summen_StdAnwesend               = "StdAnwesend";
        public const string fieldnameKM2_Mtl_Summen_StdVerrech                = "StdVerrech";
        public const string fieldnameKM2_Mtl_Summen_KostenVerrech             = "KostenVerrech";
        public const string fieldnameKM2_Mtl_Summen_PersonalKosten            = "PersonalKosten";
        public const string fieldnameKM2_Mtl_Summen_ZielUmsatz                = "ZielUmsatz";

        // Felder Planung-Umsatzarten
        public const string fieldnameUmsatzArtDetails_ID            = "id";
        public const string fieldnameUmsatzArtDetails_KanzID        = "kanzid";
        public const string fieldnameUmsatzArtDetails_Bezeichnung   = "bezeichnung";
        public const string fieldnameUmsatzArtDetails_ListIndex     = "listIndex";

        // Felder Planung-Konsolidierung
        public const string fieldnamePlanungKonsolidierung_ID           = "id";
        public const string fieldnamePlanungKonsolidierung_Planjahr     = "planjahr";
        public const string fieldnamePlanungKonsolidierung_Bezeichnung  = "bezeichnung";

        // Felder Planung-Konsolidierung-Element
        public const string fieldnamePlanungKonsolidierungElement_ID            = "id";
        public const string fieldnamePlanungKonsolidierungElement_IDKons        = "idkons";
        public const string fieldnamePlanungKonsolidierungElement_IDKanzlei     = "kanzid";
        public const string fieldnamePlanungKonsolidierungElement_IDPlanung     = "planungid";
        public const string fieldnamePlanungKonsolidierungElement_DBFileName    = "dbfilename";

        // Felder Planung-Konsolidierung-Kosten
        public const string fieldnamePlanungKonsolidierungKosten_ID             = "id";
        public const string fieldnamePlanungKonsolidierungKosten_IDKons         = "idkons";
        public const string fieldnamePlanungKonsolidierungKosten_Type           = "kostenart";
        public const string fieldnamePlanungKonsolidierungKosten_IDSTMKanzlei   = "idSTMKanzlei";
        public const string fieldnamePlanungKonsolidierungKosten_Nummer         = "nummer";
        public const string fieldnamePlanungKonsolidierungKosten_Bezeichnung    = "bezeichnung";
        public const string fieldnamePlanungKonsolidierungKosten_Betrag         = "betrag";
        public const string fieldnamePlanungKonsolidierungKosten_Betrag_VJ      = "betrag_vj";

        // Felder Planung-Konsolidierung-Kosten-Anteil
        public const string fieldnamePlanungKonsolidierungKostenAnteil_ID           = "id";
        public const string fieldnamePlanungKonsolidierungKostenAnteil_IDSachkosten = "idSachkosten";
        public const string fieldnamePlanungKonsolidierungKostenAnteil_IDKons = "idkons";
        public const string fieldnamePlanungKonsolidierungKostenAnteil_Type   = "kostenart";
        public const string fieldnamePlanungKonsolidierungKostenAnteil_IDKanzlei = "kanzid";
        public const string fieldnamePlanungKonsolidierungKostenAnteil_Anteil = "Anteil";

        // Felder KM1 Konsolidierung
        public const string fieldnameKM1Konsolidierung_ID       = "id";
        public const string fieldnameKM1Konsolidierung_Bezeichnung   = "Bezeichnung";

        // Felder KM1 Konsolidierung Kanzlei
        public const string fieldnameKM1KonsolidierungKanzlei_ID = "id";
        public const string fieldnameKM1KonsolidierungKanzlei_IDKons   = "idKons";
        public const string fieldnameKM1KonsolidierungKanzlei_IDKanzlei = "idKanzlei";

        // State Values
        public const string stateValueNameDBVersion             = "dbversion";
        public const string stateValueNameKanzNr                = "kanzNr";
        public const string stateValueNameKM2SplitterWidths     = "KM2splitterWidths";
        /// <summary>
        /// The export_ keys form one group describing an exported office, its export date, an
        /// evaluation period and a comment.
        /// </summary>
        public const string stateValueNameExportKanzNr          = "export_kanz_nr";
        public const string stateValueNameExportKanzId          = "export_kanz_id";
        public const string stateValueNameExportKanzName        = "export_kanz_name";
        public const string stateValueNameExportKanzStrasse     = "export_kanz_strasse";
        public const string stateValueNameExportKanzPLZ         = "export_kanz_plz";
        public const string stateValueNameExportKanzOrt         = "export_kanz_ort";
        public const string stateValueNameExportDatum           = "export_datum";
        public const string stateValueNameExportAWZeitraumBeginn = "export_aw_zeitraum_beginn";
        public const string stateValueNameExportAWZeitraumEnde  = "export_aw_zeitraum_ende";
        public const string stateValueNameExportComment         = "export_comment";
    }
}
