using System.ComponentModel;

namespace Common.App.Kanzlei.CPMWizardServiceAgreements
{

    /// <summary>
    /// Enums for the different sachgebiete
    /// </summary>
    public static class EnumsWizard
    {
        /// <summary>
        /// Enum Sachgebiet
        /// </summary>
        public enum Sachgebiet
        {
            /// <summary>
            /// Members are numbered by position from 0. Inserting or reordering members changes the
            /// numbers of the members after them, which matters wherever these values are stored or
            /// compared as integers.
            /// </summary>
            Fibu,
            Lohn,
            Jahresabschluss,
            Steuern,
            Steuerberatung,
            Unternehmensberatung,
            Wirtschaftspruefung
        }

        /// <summary>
        /// Enum Buchungsperiode
        /// </summary>
        public enum Buchungsperiode
        {
            /// <summary>
            /// The Description text is the German label for the period; the member name stays the
            /// identifier.
            /// </summary>
            [Description("monatlich")]
            Monat,
            [Description("vierteljährlich")]
            Quartal,
            [Description("jährlich")]
            Jahr,
            /// <summary>
            /// A separate member meaning no period. A null Buchungsperiode on Frame or Vorgang
            /// means the value is not set, which is a different state.
            /// </summary>
            [Description("nicht vorhanden")]
            NichtVorhanden
        }

        /// <summary>
        /// Type of frame
        /// </summary>
        public enum FrameType
        {
            /// <summary>
            /// Wirtschaftsjahr is 0, so a new Frame defaults to Wirtschaftsjahr until Frametype is
            /// set.
            /// </summary>
            Wirtschaftsjahr,
            Kalenderjahr
        }

        /// <summary>
        /// Internal only: the two period kinds, wage tax registration (LstAnmeldung) and VAT
        /// pre-registration (UStVA).
        /// </summary>
        internal enum PeriodType
        {
            LstAnmeldung,
            UStVA
        }

        /// <summary>
        /// Checkpoint types
        /// </summary>
        public enum CheckpointTypes
        {
            /// <summary>
            /// FiBu Belege im Haus
            /// </summary>
            Fibu_BelegeImHaus,
            /// <summary>
            /// FiBu In Bearbeitung
            /// </summary>
            Fibu_InBearbeitung,
            /// <summary>
            /// Fibu Fertiggestellt
            /// </summary>
            Fibu_Fertiggestellt,
            /// <summary>
            /// Abschluss und StE Belege im Haus
            /// </summary>
            AbschlussUndStE_BelegeImHaus,
            /// <summary>
            /// Abschluss und StE In Bearbeitung
            /// </summary>
            AbschlussUndStE_InBearbeitung,
            /// <summary>
            /// Abschluss und StE Fertiggestellt
            /// </summary>
            AbschlussUndStE_Fertiggestellt,
            /// <summary>
            /// Lohn Lohnbelege im Haus
            /// </summary>
            Lohn_BelegeImHaus,
            /// <summary>
            /// Lohn In Bearbeitung
            /// </summary>
            Lohn_InBearbeitung,
            /// <summary>
            /// Lohn Fertiggestellt
            /// </summary>
            Lohn_Fertiggestellt,
            /// <summary>
            /// Steuern Privatsteuern im Haus
            /// </summary>
            SteuernESt_BelegeImHaus,
            /// <summary>
            /// Steuern Privatsteuern In Bearbeitung
            /// </summary>
            SteuernESt_InBearbeitung,
            /// <summary>
            /// Steuern Privatsteuern Fertiggestellt
            /// </summary>
            SteuernESt_Fertiggestellt,
            /// <summary>
            /// Steuern Betriebsteuern im Haus
            /// </summary>
            SteuernBetrieblich_BelegeImHaus,
            /// <summary>
            /// Steuern Betriebsteuern in Bearbeitung
            /// </summary>
            SteuernBetrieblich_InBearbeitung,
            /// <summary>
            /// Steuern Betriebsteuern Fertiggestellt
            /// </summary>
            SteuernBetrieblich_Fertiggestellt,

            /// <summary>
            /// ELSTER ESt
            /// </summary>
            ELSTER_ESt,
            /// <summary>
            /// ELSTER EÜR
            /// </summary>
            ELSTER_EUER,
            /// <summary>
            /// ELSTER EGF
            /// </summary>
            ELSTER_EGF,
            /// <summary>
            /// ELSTER KSt
            /// </summary>
            ELSTER_KSt,
            /// <summary>
            /// ELSTER GewSt
            /// </summary>
            ELSTER_GewSt,
            /// <summary>
            /// ELSTER USt
            /// </summary>
            ELSTER_USt,
            /// <summary>
            /// ELSTER UStVA
            /// </summary>
            ELSTER_UStVA,
            /// <summary>
            /// ELSTER ZM
            /// </summary>
            ELSTER_ZM,
            /// <summary>
            /// ELSTER eBilanz
            /// </summary>
            ELSTER_EBilanz,
            /// <summary>
            /// ELSTER Offenlegung
            /// </summary>
            ELSTER_Offenlegung,

            /// <summary>
            /// Elster LStA
            /// </summary>
            ELSTER_LStA,

            //Zuständigkeiten Fibu Wirtschaftsjahr
            Fibu_Wirtschaftsjahr_Monatswechsel,
            /// <summary>
            /// Some names keep umlauts and others spell them out (Ue, ae). ToString returns the
            /// name exactly as written, so renaming a member changes its string form.
            /// </summary>
            Fibu_Wirtschaftsjahr_VorläufigerJahreswechsel,
            Fibu_Wirtschaftsjahr_EndgültigerJahreswechsel,
            Fibu_Wirtschaftsjahr_WechselBilanzjahr,
            Fibu_Wirtschaftsjahr_BilanzFestschreiben,

            //Zuständigkeiten Fibu Anlagenbuchhaltung
            Fibu_Anlagenbuchhaltung_WirtschaftsjahrAnlegen,
            Fibu_Anlagenbuchhaltung_Jahreswechsel,
            Fibu_Anlagenbuchhaltung_WirtschaftsjahrFestschreiben,

            //Zuständigkeiten Fibu Erfassung
            Fibu_Erfassung_Buchen,
            /// <summary>
            /// ÜbernahmeBanking and UebernahmeLANRALINErfassungsbuecher follow different spelling rules
            /// in the same group. Match each name as written.
            /// </summary>
            Fibu_Erfassung_ÜbernahmeBanking,
            Fibu_Erfassung_UebernahmeLANRALINErfassungsbuecher,
            /// <summary>
            /// The name is used as it stands and must be matched exactly.
            /// </summary>
            Fibu_Erfassung_UebernameSMARTConnect,
            Fibu_Erfassung_ÜbernahmeWeitere,
            Fibu_Erfassung_AbschreibungBuchen,
            Fibu_Erfassung_Dauerbuchungen,
            Fibu_Erfassung_ÜbergabeControlling,
            Fibu_Erfassung_EBBuchungenVorjahr,

            //Zuständigkeiten Erklärung Veranlagungsjahr
            ESt_Veranlagungsjahr_Neuanlage,
            ESt_Veranlagungsjahr_Löschen,
            ESt_Auswertungen_LANRALINDokumente,
            ESt_Auswertungen_LANRALINKommunikation,
            ESt_Auswertungen_Archiv,
            ESt_Auswertungen_OfficeManager,
            ESt_ELSTER_EStErstellen,
            ESt_ELSTER_EUERErstellen,
            ESt_ELSTER_13aErstellen,
            ESt_ELSTER_34aErstellen,
            ESt_Veranlagungsjahr_Abschließen,
            ESt_Übernahme_Gewerbesteuer,
            ESt_Übernahme_ESteuerbelege,
            ESt_Übergabe_Gegenstandswerte,

            // Kein Fehler! Steuerakte ist im Fibu-SG
            ESt_DigitaleSteuerakte_Neuanlage,
            ESt_DigitaleSteuerakte_Loeschen,

            //Zuständigkeiten Fibu Auswertungen
            Fibu_Auswertungen_Buchungsjournal,
            Fibu_ELSTER_UStVAErstellen,
            Fibu_ELSTER_ZMErstellen,
            Fibu_ELSTER_UStSVErstellen,
            Fibu_Auswertungen_OSSErstellen,
            Fibu_Auswertungen_OSSÜbermittlung,
            Fibu_Auswertungen_LANRALINDokumente,
            Fibu_Auswertungen_LANRALINKommunikation,

            //Zuständigkeiten Fibu Auswertungen Anlagenbuchhaltung
            Fibu_AuswertungenAnlagenbuchhaltung_LANRALINDokumente,
            Fibu_AuswertungenAnlagenbuchhaltung_LANRALINKommunikation,

            //Zuständigkeiten FiBu Jobkette
            Fibu_Jobkette_LANRALINDokumente,
            Fibu_Jobkette_LANRALINKommunikation,

            //Zuständigkeiten FiBu Anlagenbuchhaltung Jobkette
            Fibu_JobketteAnlagenbuchhaltung_LANRALINDokumente,
            /// <summary>
            /// The last member has no trailing comma. Add one when appending a new member after it.
            /// </summary>
            Fibu_JobketteAnlagenbuchhaltung_LANRALINKommunikation
        }
    }

}
