/*
 * Collects the fixed values of the Kanzlei monitoring module in one class. These cover default
 * planning figures, colours, file names for KM1/KM2 XML data, .NET number format strings, table
 * and column names, row kinds and status enums. Almost everything is a const or a static member,
 * so callers read it through the class name without creating an instance. A few static members are
 * computed from the VistaDB data layer: the list of database file extensions and, built from it,
 * the list of planning database names, whose last entry becomes the default name when the type is
 * initialised. The colour fields, the month arrays and the two default strings are writable
 * statics, so an assignment anywhere changes the value for every later reader.
 */
using System;
using System.Collections.Generic;

using DevExpress.XtraTreeList;

using Drawing = System.Drawing;

using Dorrinex.Data;
using Dorrinex.Data.VistaDB;

namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
	/// <summary>
	/// sämtliche Konstanten für das Kanzleimonitoring
	/// </summary>
	public class KaMonConstants
	{        
		/// <summary>
		/// Backed by int, so the modes map to 0, 1 and 2 in declaration order when cast or stored
		/// as numbers.
		/// </summary>
		public enum gePrintMode : int { ePrint, ePreview, eListMan }

        /// <summary>
        /// Declared as decimal consts, so they join decimal arithmetic without conversion. Like
        /// every public const here, the value is copied into referencing assemblies at compile
        /// time, so a change only reaches them after they are rebuilt.
        /// </summary>
        public const decimal pdDEFAULTANTEILUMSATZ = 80;
        public const decimal pdDEFAULTANTEILDB = 80;
        public const decimal pdDEFAULTANTEILMANDANTEN = 3;
        public const decimal pdDUMMY_KOSTEN_LT_BWA_ZIEL = 700000;
        /// <summary>
        /// These are plain static fields, not readonly, so any code may reassign them and every
        /// later reader of the colour sees the new value.
        /// </summary>
        public static Drawing.Color poColorWhite = Drawing.Color.White;
        public static Drawing.Color poColorGreen = Drawing.Color.LimeGreen;
        /// <summary>
        /// FromArgb with three arguments sets alpha to 255, so both custom colours are fully
        /// opaque.
        /// </summary>
        public static Drawing.Color poColorRed = Drawing.Color.FromArgb(192, 0, 0);
        public static Drawing.Color poColorGray = Drawing.Color.FromArgb(225, 225, 225);

        // hier die Umsätze des Vorjahres pro Tätigkeitsgruppe
        public const decimal VJ_UMSATZ_CHEF = 65521;
        public const decimal VJ_UMSATZ_LOHN = 69784;
        public const decimal VJ_UMSATZ_SEKRETARIAT = 4596;
        public const decimal VJ_UMSATZ_AUSHILFE = 7660;
        public const decimal VJ_UMSATZ_ABSCHLUSS_1 = 125263;
        public const decimal VJ_UMSATZ_AZUBI = 3399;
        public const decimal VJ_UMSATZ_FIBU_1 = 87631;
        public const decimal VJ_UMSATZ_FIBU_2 = 56001;
        public const decimal VJ_UMSATZ_FIBU_3 = 90865;
        public const decimal VJ_UMSATZ_ABSCHLUS_2 = 93521;
        public const decimal VJ_UMSATZ_FIBU_4 = 0;
        // hier die Erlösplanung der einzelnen Bereiche
        public const decimal ERLOESE_ABSCHLUESSE = 295000;
        /// <summary>
        /// The non-zero planned revenues (295,000, 68,000, 244,000, 26,000 and 30,000) add up to
        /// 663,000. The areas set to 0 add nothing to any total built from these constants.
        /// </summary>
        public const decimal ERLOESE_LOHN = 68000;
        public const decimal ERLOESE_FIBU = 244000;
        public const decimal ERLOESE_STEUERN = 26000;
        public const decimal ERLOESE_BERATUNG = 30000;
        public const decimal ERLOESE_WP = 0;
        public const decimal ERLOESE_SONSTIGE_BERATUNG = 0;
        public const decimal ERLOESE_INDIVIDUELLE_ANGELEGENHEITEN = 0;
        public const decimal ERLOESE_LIEFERUNGEN = 0;
        // default für wochenstunden
        public const decimal pdDEFAULT_WOCHENSTUNDEN = 40;
        public const decimal pdDEFAULT_SV_CHEF = 0; // eigentlich 0, ab 2013 0
        public const decimal pdDEFAULT_SV_MA = 23; // eigentlich 19,5
        public const decimal pdDEFAULT_LST_AUSHILFEN = 20;
        #region Constructor / Destructor

        /// <summary>
        /// pasMONATE is the only instance member, so an instance is needed only to read that array;
        /// every other member is reached through the type.
        /// </summary>
        public KaMonConstants()
        {
        }


        #endregion


        #region public Properties, Variables

        /// <summary>
        /// Read from the local clock on every access, so the value changes at the turn of the year
        /// while the program runs.
        /// </summary>
        public static int plDemoPlanjahr
        {
            get
            {
                return DateTime.Now.Year;
            }
        }

        /// <summary>
        /// Builds a new list on each access, so a caller may change the returned list without
        /// affecting other callers. The old extensions come first in reverse array order, and the
        /// current extension is always last.
        /// </summary>
        public static List<string> psDB_EXTENSIONS
        {
            get
            {
                List<string> loEXT = new List<string>();                
                // Walks DbExtentionOld from its last index down to 0. For old extensions [a, b],
                // the list becomes b, a, then the current extension. If the old array is empty,
                // only the current extension is added.
                for (int i = DataAccessVistaDB.DbExtentionOld.Length - 1; i >=0; i--) loEXT.Add(DataAccessVistaDB.DbExtentionOld[i]);
                loEXT.Add(DataAccessVistaDB.DbExtention);
                return loEXT;
            }
        }

        /// <summary>
        /// Copied from DataAccessVistaDB.DbExtention once, when this type is initialised. Because
        /// the field is writable, it can also be reassigned later.
        /// </summary>
        public static string psDB_EXTENSION_DEFAULT = DataAccessVistaDB.DbExtention;

        /// <summary>
        /// Puts the base name "km" in front of each extension, in the order psDB_EXTENSIONS returns
        /// them. The result has one name per extension and ends with the name that uses the current
        /// extension.
        /// </summary>
        public static List<string> psDBNAMES_PLANUNG
        {
            get
            {
                List<string> loNAMES = new List<string>();
                foreach (string lsDBExtention in psDB_EXTENSIONS)
                {
                    loNAMES.Add(msDBNAME_WITHOUT_EXTENSION + lsDBExtention);
                }
                return loNAMES;
            }
        }
        /// <summary>
        /// Takes the last entry of psDBNAMES_PLANUNG, which is always "km" plus the current
        /// DbExtention. This works during static initialisation because the base name is a const
        /// and does not depend on field order. The property is read twice here, so two lists are
        /// built.
        /// </summary>
        public static string psDBNAME_PLANUNG_DEFAULT = psDBNAMES_PLANUNG[psDBNAMES_PLANUNG.Count - 1];

        /// <summary>
        /// Instance copy of the month names. The static pasMonate below holds the same twelve
        /// entries, so a change to one array is not seen in the other. Index 0 is January, so a
        /// month number from 1 to 12 must be reduced by one.
        /// </summary>
        public string[] pasMONATE = new string[] { "Januar", "Februar", "März", "April", "Mai", "Juni", "Juli", "August", "September", "Oktober", "November", "Dezember" };
        public static string[] pasMonate = new string[] { "Januar", "Februar", "März", "April", "Mai", "Juni", "Juli", "August", "September", "Oktober", "November", "Dezember" };
        
        // Statusabfrage
        public enum eStatusPlanung { eInBearbeitung = 0, eEndgueltig = 1, eVariante = 2, eAllePlanungen = 3 };
        /// <summary>
        /// Checks each status value in a separate if, so at most one condition matches. A value
        /// outside the four enum members, for example (eStatusPlanung)7 from a cast, returns the
        /// empty string.
        /// </summary>
        public static string gsGetStatus(eStatusPlanung Status)
        {
            string lsRet = "";
            if (Status == eStatusPlanung.eInBearbeitung) lsRet = "In Bearbeitung";
            if (Status == eStatusPlanung.eEndgueltig) lsRet = "Endgültig";
            if (Status == eStatusPlanung.eVariante) lsRet = "Variante";
            if (Status == eStatusPlanung.eAllePlanungen) lsRet = "Alle";
            return lsRet;
        }


        #endregion

        #region public Methods
        #endregion

        #region Private Methods
        #endregion

        #region ExportFunktion

        /// <summary>
        /// As a const bool, every "if (pbUSEDATABASE)" test is fixed at compile time, and code on
        /// the false branch is unreachable until the value changes and callers are recompiled.
        /// </summary>
        public const bool pbUSEDATABASE = true; //Funktionalität testweise deaktivieren für SelbstExport

        public const bool pbDELETE_KM1_FILES = false;	// Aufräumen nach km1-Erstellung
        /// <summary>
        /// Declared as a char, so it can be passed directly to char-based methods such as Split or
        /// TrimEnd.
        /// </summary>
        public const char psBACK_SLASH = '\\';

        /// <summary>
        /// Number of decimal places used to display percentages.
        /// </summary>
        public const int plDECIMALSPROZENT = 1;  //prozent darstellen in Bereich. Property
        /// <summary>
        /// With pdDEFAULT_WOCHENSTUNDEN of 40 and five workdays, one working day comes to 40 / 5 =
        /// 8 hours.
        /// </summary>
        public const int plANZAHL_ARBEITSTAGEJEWOCHE = 5; // 5 Arbeitstage / Woche; added to Property
        public const int plDEFAULTMANCOUNTINLIST = 10;       // Default
        public const int plDEFAULTMITCOUNTINLIST = 10;       // Default

        /// <summary>
        /// Bare file names without a directory; the names of the XML files read and written for the
        /// KM1 evaluations. Some contain umlauts, so the file system and any archive format used
        /// must handle non-ASCII names.
        /// </summary>
        public const string psXMLFILENAME_KM1_ABRECHNUNG = "Abrechnung.xml";	// Abrechnung nach Auswertungsgruppen
        public const string psXMLFILENAME_KM1_DECKUNGSBEITRAEGE = "Deckungsbeitrag.xml";	// Deckungsbeitrag nach Auswertungsgruppen
        public const string psXMLFILENAME_KM1_MANDANTEN = "Mandantenrentabilität.xml";
        public const string psXMLFILENAME_KM1_MITARBEITER = "Mitarbeiterproduktivität.xml";
        public const string psXMLFILENAME_KM1_MITARBEITER_2 = "Mitarbeiterproduktivität_2.xml";	// Mitarbeiterproduktivität mit Saldo aus Zuordnung <-> Vergütung gepl. Umsatz
        public const string psXMLFILENAME_KM1_STDSATZ = "Mitarbeiterstundensaetze.xml";
        public const string psXMLFILENAME_KM1_UMSAETZE_O_L_MAN = "umsaetze_ohne_leistungserfassung_man.xml";
        public const string psXMLFILENAME_KM1_UMSAETZE_O_L_MIT = "umsaetze_ohne_leistungserfassung_mit.xml";
        public const string psXMLFILENAME_KM1_LIQUIDITAET = "Liqui.xml";
        public const string psXMLFILENAME_KM1_OVERVIEW = "KaMonStateOverview.xml";
        public const string psXMLFILENAME_KM1_BWA_KOSTEN = "bwa_kosten.xml";
        public const string psXMLFILENAME_KM1_MA_TAETIGKEITEN = "ma_taetigkeiten.xml";

        public const string psXMLFILENAME_KM2_SETTINGS = "settings.xml";
        public const string psXMLFILENAME_KM2_BASIC_SETTINGS = "basic_settings.xml";

        public const string psXMLFILENAME_KM2_ERGEBNISPLANUNG = "ergebnisplanung.xml";
        public const string psXMLFILENAME_KM2_PLAN_MA_STM = "plan_ma_stm.xml";
        public const string psXMLFILENAME_KM2_PLAN_MA_STM_ZAHLUNGEN = "plan_ma_stm_zahlungen.xml";
        public const string psXMLFILENAME_KM2_PLAN_UMSATZBEREICHE = "plan_umsatzbereiche.xml";
        public const string psXMLFILENAME_KM2_PLAN_MA_STAMMDATEN = "plan_ma_stammdaten.xml";
        public const string psXMLFILENAME_KM2_PLAN_MA_STAMMDATEN_2 = "plan_ma_stammdaten_2.xml";
        public const string psXMLFILENAME_KM2_PLAN_MA_STAMMDATEN_WOCHENSTUNDEN = "plan_ma_stammdaten_wochenstunden.xml";
        

        public const string psXMLFILENAME_TAETIGKEITEN = "taetigkeiten.xml";
        public const string psXMLFILENAME_AUFTRAGSGRUPPEN = "auftragsgruppen.xml";

        public const string psFEHLER_SPEICHERN_KEIN_NAME = "Die Bezeichnung fehlt! Bitte erfassen Sie die Bezeichnung für die zu speichernden Daten.";

        // Einheiten
        public const string psEINHEIT_WAEHRUNG = "€";
        public const string psEINHEIT_STUNDEN = "Std.";
        public const string psEINHEIT_TAGE = "Tage";
        public const string psEINHEIT_PROZENT = "%";
        public const string psEINHEIT_VBE = "VbE";

        // Formatstrings für Auswertung
        public const string psFORMATSTRING_NUMERIC = "#,##0.00";
        public const string psFORMATSTRING_NUMERIC_1 = "#,##0.0";
        public const string psFORMATSTRING_NUMERIC_2 = "#,##0.00";
        public const string psFORMATSTRING_NUMERIC_INT = "#,##0";
        /// <summary>
        /// The parts are joined at compile time. In .NET, 1234 formatted with this string gives
        /// "1,234 Tage" under an English culture; the group separator follows the current culture.
        /// </summary>
        public const string psFORMATSTRING_TAGE_EINHEIT_INT = psFORMATSTRING_NUMERIC_INT + " " + KaMonConstants.psEINHEIT_TAGE;
        public const string psFORMATSTRING_PROZENT = "#,##0.0";
        public const string psFORMATSTRING_PROZENT_INT = "#,##0";
        /// <summary>
        /// The C# literal "\\" adds a single backslash, which makes .NET print the following % as
        /// text instead of multiplying the value by 100. For example, 12.34 with this format gives
        /// "12.3 %".
        /// </summary>
        public const string psFORMATSTRING_PROZENT_EINHEIT = psFORMATSTRING_PROZENT + " \\" + KaMonConstants.psEINHEIT_PROZENT;
        public const string psFORMATSTRING_PROZENT_EINHEIT_INT = psFORMATSTRING_PROZENT_INT + " \\" + KaMonConstants.psEINHEIT_PROZENT;
        public const string psFORMATSTRING_STUNDEN = "#,##0.0";
        public const string psFORMATSTRING_STUNDEN_EINHEIT = psFORMATSTRING_STUNDEN + " " + KaMonConstants.psEINHEIT_STUNDEN;
        public const string psFORMATSTRING_STUNDEN_EINHEIT_INT = psFORMATSTRING_PROZENT_INT + " " + KaMonConstants.psEINHEIT_STUNDEN;
        /// <summary>
        /// Currency formats reuse the numeric formats, so changing psFORMATSTRING_NUMERIC_2 or
        /// psFORMATSTRING_NUMERIC_INT also changes currency output.
        /// </summary>
        public const string psFORMATSTRING_CURRENCY = psFORMATSTRING_NUMERIC_2;
        public const string psFORMATSTRING_CURRENCY_INT = psFORMATSTRING_NUMERIC_INT;
        public const string psFORMATSTRING_CURRENCY_EINHEIT = psFORMATSTRING_CURRENCY + " " + psEINHEIT_WAEHRUNG;
        public const string psFORMATSTRING_CURRENCY_EINHEIT_INT = psFORMATSTRING_CURRENCY_INT + " " + psEINHEIT_WAEHRUNG;

        // PersonenTypen An Hand der Kennzeichen der Auswertungsruppen
        public const int plTAETIGKEIT_TYPE_NOTYPE = 0;
        /// <summary>
        /// The three person types and NOTYPE use the distinct values 0 to 3, so code can compare or
        /// switch on them without two types colliding.
        /// </summary>
        public const int plTAETIGKEIT_TYPE_CHEF = 1;
        public const int plTAETIGKEIT_TYPE_MA = 2;
        public const int plTAETIGKEIT_TYPE_AUSHILFE = 3;

        /// <summary>
        /// The trailing asterisk in the warning pairs with the "*)" that opens the hint text below,
        /// so the two should be shown together.
        /// </summary>
        public const string psTEAM_NICHT_ZUGEORDNET_WARNUNG = "nicht zugeordnet *";
        public const string psTEAM_NICHT_ZUGEORDNET_HINWEIS = "*) Bitte pflegen Sie die Teamzuordnung im Mitarbeiterstammblatt.";

        public const string psCAPTION_CALCTYPE_ZUSCHLAG = "Zuschlagskalkulation";
        public const string psCAPTION_CALCTYPE_AUFSCHLAG = "Aufschlagskalkulation";

        // Namen kommen hier aus der SelectStatement aus ListAuswertungsgruppen
        public const string psCOLUMN_AW_GRUPPEN_ID = "Id";
        /// <summary>
        /// The same text "Auswertungsgruppen_Bezeichnung" appears in three constants. Changing one
        /// does not change the others, so all three must be kept in step with the column returned
        /// by the query.
        /// </summary>
        public const string psCOLUMN_AW_GRUPPEN_NAME = "Auswertungsgruppen_Bezeichnung";

        public const string psDATATABLE_NAME_AWGRUPPEN_BEZ = "Auswertungsgruppenbezeichnung";
        public const string psDATATABLE_NAME_AWGRUPPEN_ZEILE = "Auswertungszeile";
        public const string psDATATABLE_NAME_AWGRUPPEN_WERTE = "Auswertungsgruppenwerte";


        /// <summary>
        /// Prefixes for table names; a group-specific part is expected to follow, for example
        /// "Abrechnung_" followed by a suffix.
        /// </summary>
        public const string psDATATABLE_PREFIX_ABRECHNUNG = "Abrechnung_";
        public const string psDATATABLE_PREFIX_DB = "Deckungsbeitrag_";

        public const string psCOLUMN_UMSAETZE_O_L_AW_GRUPPEN_NAME = "Auswertungsgruppen_Bezeichnung"; 
        public const string psDATATABLE_UMSAETZE_O_L_NAME_AWGRUPPEN_BEZ = "Umsaetze_O_L_Auswertungsgruppenbezeichnung";
        public const string psDATATABLE_UMSAETZE_O_L_NAME_PERSON = "Umsaetze_O_L_Person";
        public const string psDATATABLE_UMSAETZE_O_L_NAME_WERTE = "Umsaetze_O_L_Werte";

        public const string psPREFIX_COLWIDTH = "colwidth_";
        public const string psKEY_COLWIDTH_PLANUNG = "Planung";
        public const string psKEY_COLWIDTH_KM = "KanzMon";

        #region Bereichsbezeichnung
        public const string psNAME_BEREICH_FIBU = "Fibu";
        public const string psNAME_BEREICH_LOHN = "Lohn";
        public const string psNAME_BEREICH_ABSCHL_STEUERN = "Abschlüsse";
        public const string psNAME_BEREICH_EST = "Steuern";
        public const string psNAME_BEREICH_BERATUNG = "Beratung";
        public const string psNAME_BEREICH_WP = "WP-Tätigkeit";
        public const string psNAME_BEREICH_SONSTIGES = "Sonstiges";
        public const string psNAME_BEREICH_WEITERE = "Weitere";
        #endregion Bereichsbezeichnung

        public const int plABRECHNUNG_FIXCOLS = 6;
        public const int plABRECHNUNG_MAXCOLUMNS = 4;

        // Umsätze ohne Zuordnung zu MANR wird MaNr = 9999 vergeben
        public const int plMAPROD_UMSAETZE_OHNE_ZUORDNUNG_NUMMER = 9999;
        /// <summary>
        /// Display name for the row that uses employee number 9999, the number given to revenues
        /// without an employee assignment.
        /// </summary>
        public const string psMAPROD_UMSAETZE_OHNE_ZUORDNUNG_NAME = "** Umsätze ohne Zuordnung **";

        // MAProd Zeile Auslagen §16 
        public const string psMAPROD_AUSLAGEN_P_16 = "Auslagen §16";

        public const string psMAPROD_GESAMT = "GESAMT";

        // MAProduktivität Tabelle
        public enum peGliederungMAProduktivitaet
        {
            /// <summary>
            /// The values rise in declaration order and leave gaps, so ordering rows by these
            /// numbers follows the declared sequence. A new kind of row can take a value in between
            /// without renumbering.
            /// </summary>
            eSUMME = 100,
            eAUSLAGEN_P_16 = 150,
            eZWISCHENSUMME = 200,
            eLEERZEILE = 300,
            eKANZLEI = 350,
            eMA_SUMME_ZUORDNUNG = 370,
            eMA_SUMME = 375,
            eMA_OHNE_ZUORDNUNG = 400,
            eDEFAULT = 500,
            eZUSAMMENFASSUNG_AUSGESCHIEDENE = 600
        }

        #endregion ExportFunktion

        #region ViewAuswahl
        public enum eMAMode { eUmsatzAufteilung, eLeistungsErfassung };
        
        // Listformen der MA-Ansicht der Persönlichen Planung
        public enum eMtlAuswertungViewType
        {
            /// <summary>
            /// Only the first member is set explicitly, so the others take 1 to 6 in order.
            /// Inserting a member in the middle renumbers every member after it.
            /// </summary>
            BezahlteStunden=0,
            AnwesenheitsStunden,
            BerechneteStunden,
            PersonalKosten,
            VerrechenbareStunden,
            VerrechenbareKosten,
            GeplanteZielumsaetze
        };
        #endregion ViewAuswahl


        #region Dokumentenauswahl
        /// <summary>
        /// Several of these texts repeat among the KM1 consolidation columns below ("colIndex",
        /// "colName", "colID"), so both lists use the same column keys.
        /// </summary>
        public const string psLISTPLANUNG_COLUMN_DOKUMENT_INDEX = "colIndex";
        public const string psLISTPLANUNG_COLUMN_DOKUMENT_NAME = "colName";
        public const string psLISTPLANUNG_COLUMN_DOKUMENT_PLANJAHR = "colPlanjahr";
        public const string psLISTPLANUNG_COLUMN_DOKUMENT_ZUSTAND = "colZustand";
        public const string psLISTPLANUNG_COLUMN_DOKUMENT_DATABASE = "colDatenbank";
        public const string psLISTPLANUNG_COLUMN_DOKUMENT_KANZID = "colKanzID";
        public const string psLISTPLANUNG_COLUMN_DOKUMENT_ID = "colID";
        public const string psLISTPLANUNG_COLUMN_DOKUMENT_DBFILENAME = "colDBFileName";
        public const string psLISTPLANUNG_COLUMN_DOKUMENT_OPENED = "colOpened";

        public const string psLISTKM1_KONSOLIDIERUNG_COLUMN_INDEX = "colIndex";
        public const string psLISTKM1_KONSOLIDIERUNG_COLUMN_NAME = "colName";
        public const string psLISTKM1_KONSOLIDIERUNG_COLUMN_ID = "colID";

        public const string psLISTPLANUNG_NAME_OHNE_PLANUNG = "ohne Planung";
        /// <summary>
        /// A negative index, so it cannot collide with a zero-based list position and marks the
        /// "ohne Planung" entry.
        /// </summary>
        public const int plLISTPLANUNG_DOCINDEX_OHNE_PLANUNG = -999999;

        #endregion Dokumentenauswahl

        #region Planung

        // Hilfsmuster für Auswertungen in den Iststatistiken
        public const string psPATTERN_IST = "Ist: {V}";
        /// <summary>
        /// {V} is not a numbered composite-format item, so string.Format would reject it with a
        /// FormatException. The placeholder has to be filled by text replacement.
        /// </summary>
        public const string psPATTERN_PLAN = "Ziel: {V}";

        public const string psUMSATZANTEILE_UMSATZAUFTEILUNG = "Umsatzaufteilung";
        public const string psUMSATZANTEILE_LEISTUNGSERFASSUNG = "Leistungserfassung (Ist-Kosten)";

        #endregion Planung

        #region ABC-Analyze

        public const string psABC_ANALYSE_UMSATZ = "Umsatz";
        public const string psABC_ANALYSE_DB = "Deckungsbeitrag";

        #endregion ABC-Analyse

        #region MitarbeiterStundenSatz

        public const string psKM1_STDSATZ_BEZEICHNUNG_STUNDEN = "Stunden";
        public const string psKM1_STDSATZ_BEZEICHNUNG_INTERNER_STDSATZ = "x interner Stundensatz";
        public const string psKM1_STDSATZ_BEZEICHNUNG_ERFASSTE_KOSTEN = "Erfasste Ist-Kosten lt. BWA";
        public const string psKM1_STDSATZ_BEZEICHNUNG_KOSTEN_UEBERDECKUNG = "Kosten-Über-/Unterdeckung in Std-Sätzen";

        public const string psHEADLINE_MTL_AUSWERTUNG_MIT_NR = "MitNr.";
        public const string psHEADLINE_MTL_AUSWERTUNG_MIT_NAME = "Name";
        public const string psHEADLINE_MTL_AUSWERTUNG_SUMME_BEZ_STD = "Summe bez. Std.";
        public const string psHEADLINE_MTL_AUSWERTUNG_ABZGL_GEPL_ABWES = "Abzgl. gepl. Abwesenheit";
        public const string psHEADLINE_MTL_AUSWERTUNG_GEPL_ANWESENHEIT = "gepl. Anwesenheit";
        public const string psHEADLINE_MTL_AUSWERTUNG_SUMME_STD_ANWESEND = "Summe Std. Anwesend";
        public const string psHEADLINE_MTL_AUSWERTUNG_SUMME = "Summe";

        
        /// <summary>
        /// Row kinds 1 to 8 are all distinct, so each row type can be told apart by its number
        /// alone.
        /// </summary>
        public const int plSTDSATZ_ROWTYPE_SUMME_STUNDEN = 1;
        public const int plSTDSATZ_ROWTYPE_SUMME_STDSATZ = 2;
        public const int plSTDSATZ_ROWTYPE_IST_KOSTEN = 3;
        public const int plSTDSATZ_ROWTYPE_KOSTEN_DECKUNG = 4;
        public const int plSTDSATZ_ROWTYPE_KANZLEI_STUNDEN = 5;
        public const int plSTDSATZ_ROWTYPE_KANZLEI_STDSATZ = 6;
        public const int plSTDSATZ_ROWTYPE_MA_STUNDEN = 7;
        public const int plSTDSATZ_ROWTYPE_MA_STDSATZ = 8;
        
        #endregion MitarbeiterStundenSatz

        #region AuftragsgruppenZeitzuordnung
        public const string psCOLUMN_ABRECH_UND_DB_ID = "Id";
        public const string psCOLUMN_ABRECH_UND_DB_PARENTID = "parentId";
        public const string psCOLUMN_ABRECH_UND_DB_GRUPPENID = "gruppenId";
        public const string psCOLUMN_ABRECH_UND_DB_ZEILENID = "zeilenId";
        public const string psCOLUMN_ABRECH_UND_DB_TEXT = "Text";
        public const string psCOLUMN_ABRECH_UND_DB_SUMME = "Summe";
        public const string psCOLUMN_ABRECH_UND_DB_EINHEIT = "Einheit";
        public const string psCOLUMN_ABRECH_UND_DB_WERT = "Auswertungsgruppen_Wert";
        public const string psCOLUMN_ABRECH_UND_DB_AW_GRUPPEN_NAME = "Auswertungsgruppen_Bezeichnung";
        public const string psCOLUMN_ABRECH_UND_DB_AW_GRUPPEN_SHOW = "Anzeigen";
        
        public const int glABREACHNUNG_SUMCOLINDEX = 5;
        #endregion  AuftragsgruppenZeitzuordnung

        #region MandantenGruppierung
        /// <summary>
        /// The group-type value that marks a lead client within a client grouping.
        /// </summary>
        public const int plMANGROUP_TYPE_LEITMANDANT = 1;
        public enum eChangeGruppierungMode { eLeitManNew, eLeitManDelete, eAddToLeitMan, eRemoveFromLeitMan };
        #endregion MandantenGruppierung


        #region PLANUNG KONSOLIDIERUNG

        /// <summary>
        /// Typed long to match the numeric column of the table named in the comment. Sachkosten (1)
        /// and MA-Kosten (2) must stay distinct.
        /// </summary>
        public const long plPLANUNG_KONSOLIDIERUNG_KOSTENTYPE_SACHKOSTEN = 1;   // in tabelle [planungkonsolidierung] und Feld [KostenTyp]
        public const long plPLANUNG_KONSOLIDIERUNG_KOSTENTYPE_MA_KOSTEN = 2;    // in tabelle [planungkonsolidierung] und Feld [KostenTyp]

        #endregion PLANUNG KONSOLIDIERUNG

        #region Markt 
        /// <summary>
        /// Display names of the cost types. Code that compares cost type names as text depends on
        /// the exact wording, including the parenthesised note.
        /// </summary>
        public const string psSACHKOSTEN_NAME_RAUMKOSTEN = "Raumkosten (ggf. auch kalkulatorisch)";
        public const string psSACHKOSTEN_NAME_GEBUEHREN_BEITRAEGE = "Gebühren/Beiträge";
        public const string psSACHKOSTEN_NAME_VERSICHERUNGEN = "Versicherungen";
        public const string psSACHKOSTEN_NAME_KFZ_KOSTEN = "KFZ-Kosten";
        public const string psSACHKOSTEN_NAME_WERBUNG = "Werbung";
        public const string psSACHKOSTEN_NAME_REISEKOSTEN = "Reisekosten";
        public const string psSACHKOSTEN_NAME_EDV_KOSTEN = "EDV-Kosten";
        public const string psSACHKOSTEN_NAME_ABSCHREIBUNGEN = "Abschreibungen";
        public const string psSACHKOSTEN_NAME_LEASING = "Leasing";
        public const string psSACHKOSTEN_NAME_INSTANDHALTUNG = "Instandhaltung";
        public const string psSACHKOSTEN_NAME_PORTO_VERSAND = "Porto/Versand";
        public const string psSACHKOSTEN_NAME_TELEKOMMUNIKATION = "Telekommunikation";
        public const string psSACHKOSTEN_NAME_BUEROMATERIAL = "Büromaterial";
        public const string psSACHKOSTEN_NAME_LITERATUR = "Literatur";
        public const string psSACHKOSTEN_NAME_SONSTIGES = "Sonstige Kosten";
        
        // Kontokorrentzinsen => In der BWA ein einfacher Bestandteil. In der Kostenanalyse der Kanzlei zählen diese
        // Zinsen aber als Kosten der Kanzlei. Dementsprechend müssen sie auch in derselben Form in der Planung mit erscheinen. Aus diesem
        // Grund werden die Kontokorrentzinsen einmal in der Analyse und in der Planung als zusätzliche Kostenart hinzugefügt.
        public const string psSACHKOSTEN_NAME_KONTOKORRENT = "Kontokorrentzinsen";

        // Forderungsverluste => Wie die Kontokorrentzinsen werden Forderungsverluste als Kosten der Kanzlei gewertet und sollte
        // als zusätzliche Version neben den nomalen KanzleiKosten in der Analyse und im Plan darstellbar sein. Zu diesem Zweck wurde
        // ebenso wie schon im Planungsmodul die Kostenart Forderungsverluste doppelt aufgenommen. Als Name wird jeweils Forderungsverluste
        // gewählt um den Testament der Bezeichnungen nicht zu verlassen. Als Unterscheidungsmerkmal für die Zuordnung dient dann die Spaltengruppe
        // in der eben jene Forderungsverluste gedruckt worden sind.
        public const string psSACHKOSTEN_NAME_FORDERUNGS_VERLUSTE = "Forderungsverluste";

        #endregion markt
        /// <summary>
		/// Produktname
		/// </summary>
		public const string psPRODUCTNAME_DORRINEX = "DORRINEX";
        /// <summary>
        /// Passwort für das Verschlüsseln der Datenbanken
        /// </summary>
        public const string psDB_KENNWORT = "<DB_PASSWORD>";
        /// <summary>
		/// Exportendung für Vergleichsdatenbanken
		/// </summary>
		public const string psEXPORT_EXTENSION = ".km1_exp";
        /// <summary>
        /// Standardprefix des Export-Filenames
        /// </summary>
        public const string psEXPORT_FILENAME_PREFIX = "km1_export_";
       
        /// <summary>
		/// Name der Datenbank ohne Extendion
		/// </summary>
		private const string msDBNAME_WITHOUT_EXTENSION = "km";
    }

    /// <summary>
    /// Pairs a number with a display name, for use as an entry in a selection.
    /// </summary>
    public class AuftragsArtAuswahl
    {
        public long Nr;
        public string Name = "";
        /// <summary>
        /// Takes both values as given without validation, so a null passed as _name replaces the ""
        /// default.
        /// </summary>
        public AuftragsArtAuswahl(long _nr, string _name)
        {
            Nr = _nr;
            Name = _name;
        }
    }
}
