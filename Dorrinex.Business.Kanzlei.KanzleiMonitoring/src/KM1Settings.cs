/*
 * Holds fixed defaults and key strings for KM1 settings: a flag for showing Kanzlei sums, default
 * column widths, and the column names of a settings table. Everything is a compile-time constant.
 */
namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
    /// <summary>
    /// The class has only const members, so it carries no state and needs no instance.
    /// </summary>
    public class KM1Settings
    {
        /// <summary>
        /// These values are default settings for the Client KM1
        /// </summary>

        #region global const

        public const bool pbDEFAULT_SHOWKANZLEISUMMEN = true;

        /// <summary>
        /// Default widths for the number, name, unit, value and percent columns. Each is paired
        /// with a matching ColWidth_ key further down.
        /// </summary>
        public const int plCOLWIDTH_NUMMER = 75;
        public const int plCOLWIDTH_NAME = 200;
        public const int plCOLWIDTH_EINHEIT = 30;
        public const int plCOLWIDTH_WERTE = 120;
        public const int plCOLWIDTH_PROZENT = 60;


        /// <summary>
        /// These strings name the columns of the settings table. A const value is copied into every
        /// assembly that uses it at compile time, so renaming one also means rebuilding those
        /// assemblies. It also means a stored setting under the old name is no longer found by that
        /// name.
        /// </summary>
        public const string DATATABLE_COLNAME_NAME = "Settings";
        public const string DATATABLE_COLNAME_ZEITRAUMBEGINN = "ZeitraumBeginn";
        public const string DATATABLE_COLNAME_ZEITRAUMENDE = "ZeitraumEnde";
        public const string DATATABLE_COLNAME_MANCOUNT_TOP_10 = "ManCountInTop10";
        public const string DATATABLE_COLNAME_MANCOUNT_FLOP_10 = "ManCountInFlop10";
        public const string DATATABLE_COLNAME_ANTEIL_UMSATZ_PROZENT = "AnteilUmsatzProzent";
        public const string DATATABLE_COLNAME_ANTEIL_DB_PROZENT = "AnteilDBProzent";
        public const string DATATABLE_COLNAME_ANTEIL_MANDANTEN = "AnteilMandanten";
        public const string DATATABLE_COLNAME_MITPROD_AUFTEILUNGSART = "MitProdAufteilungsArt";
        public const string DATATABLE_COLNAME_MITPROD_SORTIERUNG = "MitProdSortierung";
        public const string DATATABLE_COLNAME_EXPORT_LASTPATH = "ExportPath";
        public const string DATATABLE_COLNAME_IMPORT_LASTPATH = "ImportPath";
        public const string DATATABLE_COLNAME_COLWIDTH_NUMMER = "ColWidth_Nummer";
        public const string DATATABLE_COLNAME_COLWIDTH_NAME = "ColWidth_Name";
        public const string DATATABLE_COLNAME_COLWIDTH_EINHEIT = "ColWidth_Einheit";
        public const string DATATABLE_COLNAME_COLWIDTH_WERTE = "ColWidth_Werte";
        public const string DATATABLE_COLNAME_COLWIDTH_PROZENT = "ColWidth_Prozent";
        public const string DATATABLE_COLNAME_STDSATZ_SORTING = "StdSatzSorting";
        public const string DATATABLE_COLNAME_PLANUNG = "Planung";
        public const string DATATABLE_COLNAME_ABC_ANALYSE_MODE = "ABC-Analyse-Mode";
        public const string DATATABLE_COLNAME_SELECTED_GEBVERODRDINDEX = "SelGebVerordIndex";
        public const string DATATABLE_COLNAME_PLANUNG_STATUS = "PlanungStatus";
        public const string DATATABLE_COLNAME_USEPLANUNG = "UsePlanung";
        public const string DATATABLE_COLNAME_VJVERGLEICH_AKTIV = "VJVergleich_Aktiv";
        public const string DATATABLE_COLNAME_VJVERGLEICH_VORJAHRGESAMT = "VJVergleich_VJGesamt";
        public const string DATATABLE_COLNAME_VJVERGLEICH_REFRESH = "VJVergleich_Refresh";
        public const string DATATABLE_COLNAME_SHOW_KANZLEI_SUMMEN = "ShowKanzleiSummen";
        public const string DATATABLE_COLNAME_SHOW_AUSGESCHIEDENE_MANDANTEN = "ShowAusgMandanten";
        public const string DATATABLE_COLNAME_LOADED_KM1_KONSOLIDIERUNG = "KM1LoadedKonsolidierung";

        #endregion
    }
}
