/*
 * Opens one monitoring mask inside the host tool. CreateUserControl picks the mask from the start
 * data's function name and reads the last planning, which supplies the office number, planning
 * name and plan year. It then builds and fills the matching control and keeps it in moControl.
 * TryDestroyUserControl saves the hourly-rate control and then disposes whatever control is held.
 * GetSettings returns the function name stored by the last CreateUserControl call, so it depends
 * on that call having run.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dorrinex.App.Kanzlei.Planung;
using Dorrinex.EnterpriseManager.Foundation.Plugin;

namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
    /// <summary>
    /// Bindet die Masken des Kanzleimonitorings in das Enterprise Management Tool ein. Jede Funktion öffnet ihre Maske
    /// auf der Planungsdatenbank der Kanzlei; Tätigkeiten und Stundensätze zeigen deren letzte Planung.
    /// </summary>
    [EnterpriseManagerPlugin(PluginEnums.Categories.Analyse, "Kanzleimonitoring", Prerequisite = PluginEnums.Prerequisites.DorrinexPath,
        Functions = new[] { psFUNKTION_KONSOLIDIERUNG, psFUNKTION_STUNDENSAETZE, psFUNKTION_TAETIGKEITEN, psFUNKTION_SDN_EXPORT })]
    public class KanzleiMonitoringPlugin : IEnterpriseManagerPlugin
    {
        public const string psFUNKTION_KONSOLIDIERUNG = "Konsolidierung";
        public const string psFUNKTION_STUNDENSAETZE = "Stundensätze je Tätigkeit";
        public const string psFUNKTION_TAETIGKEITEN = "Tätigkeiten";
        public const string psFUNKTION_SDN_EXPORT = "SDN-Export";

        // The control last returned by CreateUserControl. TryDestroyUserControl saves and disposes
        // it, and the export button's click handler reads it when clicked.
        private UserControl moControl;
        // Stays empty until CreateUserControl runs, so GetSettings reports an empty function name
        // before then.
        private string msFunktion = "";

        public bool HasGUI
        {
            get { return true; }
        }

        public UserControl CreateUserControl(PluginStartData data)
        {
            // A null or empty name falls back to consolidation. An unknown name also reaches the
            // default branch, but it is kept in msFunktion, so GetSettings later returns that
            // unknown name.
            msFunktion = string.IsNullOrEmpty(data.InternalFunctionName) ? psFUNKTION_KONSOLIDIERUNG : data.InternalFunctionName;
            DataRow oPlanung = mGetLetztePlanung();
            // Without any planning, the office number comes from XMLConnect.glGetKanzNr, the name
            // stays empty and the plan year is the demo year.
            long lKanzID = oPlanung == null ? XMLConnect.glGetKanzNr(false, 0, false) : Convert.ToInt64(oPlanung[KaMonConstants.psLISTPLANUNG_COLUMN_DOKUMENT_KANZID]);
            string sName = oPlanung == null ? "" : oPlanung[KaMonConstants.psLISTPLANUNG_COLUMN_DOKUMENT_NAME].ToString();
            int lPlanjahr = oPlanung == null ? KaMonConstants.plDemoPlanjahr : Convert.ToInt32(oPlanung[KaMonConstants.psLISTPLANUNG_COLUMN_DOKUMENT_PLANJAHR]);

            switch (msFunktion)
            {
                case psFUNKTION_STUNDENSAETZE:
                    KaMonStdSatzCalcBO oBO = new KaMonStdSatzCalcBO("", false, lKanzID);
                    // The basic settings are loaded for the name and year first, then the
                    // personnel and result planning; the sums copied below are read only after
                    // these loads.
                    oBO.gLoadBasicSettings("", sName, lPlanjahr);
                    oBO.gbLoadPersonalPlanung(sName, false);
                    oBO.gbLoadErgebnisPlanung(sName, false);
                    KaMonMATaetigkeiten oStundensaetze = new KaMonMATaetigkeiten();
                    oStundensaetze.pbViewExtended = true;
                    oStundensaetze.peViewMode = KaMonMATaetigkeiten.eViewMode.eStundenSaetze;
                    oStundensaetze.gSetBasicDataProperties(oBO.mlBundesLandIndex, lPlanjahr, oBO.pdKP01_204_LEAStunden, oBO.pdKP01_301_SV_Arbeitgeber_Inhaber,
                        oBO.pdKP01_301_SV_Arbeitgeber_Mitarbeiter, oBO.pdKP01_302_LST_Aushilfen, true, false, (int)lKanzID, sName);
                    // Summen der Planung für GMK- und Gewinnzuschlag
                    oStundensaetze.pdSachkosten_Gesamt_Plan = oBO.pdKP54_104_Sachkosten;
                    oStundensaetze.pdPersonal_PersonalGesamtkosten_Plan = oBO.pdKP54_101_Personalkosten;
                    oStundensaetze.pdPersonal_PersonalNebenkosten_Plan = oBO.poVJVergleichValuesZusammenfassung.pdKP30_204_PersonalNK;
                    oStundensaetze.pdErloese_Erloese_Steuerberatung_Plan = oBO.pdKP55_105_Geplanter_Kanzleiumsatz_Plan;
                    oStundensaetze.pdSumme_ProduktivAnteilPersonal_Euro = oBO.pdKP41_110_Produktive_PK_Gesamt;
                    // Called only after every plan sum has been assigned, so the refresh sees the
                    // complete figures.
                    oStundensaetze.gRefresh(true);
                    // nach einer Änderung (z. B. im Stammblatt) zeigt die Liste die neu berechneten Sätze
                    oStundensaetze.DataChanged += (sender, e) => oStundensaetze.gShowListe(true);
                    // eine andere Kalkulationsart (die nicht geänderte kommt als eNotSet) gilt ab sofort
                    oStundensaetze.CalcTypeChanged += (sender, e) =>
                    {
                        if (e.peCalcTypeGMK != KaMonMATaetigkeiten.eCalcType.eNotSet)
                        {
                            oStundensaetze.peKalkType_GMK = e.peCalcTypeGMK;
                        }
                        if (e.peCalcTypeGewinnZuschl != KaMonMATaetigkeiten.eCalcType.eNotSet)
                        {
                            oStundensaetze.peKalkType_Gewinn = e.peCalcTypeGewinnZuschl;
                        }
                        // The list is redrawn once, after both calculation types have been
                        // applied.
                        oStundensaetze.gShowListe(true);
                    };
                    moControl = oStundensaetze;
                    break;
                case psFUNKTION_TAETIGKEITEN:
                    KaMonTaetigkeiten oTaetigkeiten = new KaMonTaetigkeiten();
                    oTaetigkeiten.gRefresh(sName, lPlanjahr, false, lKanzID);
                    moControl = oTaetigkeiten;
                    break;
                case psFUNKTION_SDN_EXPORT:
                    moControl = new UserControl();
                    Button cmdExport = new Button { Text = "Planungen exportieren", AutoSize = true, Left = 12, Top = 12 };
                    // The lambda reads the field at click time, so the export receives whatever
                    // control moControl holds then.
                    cmdExport.Click += (sender, e) => CSDN.Export(false, moControl, true);
                    moControl.Controls.Add(cmdExport);
                    break;
                default:
                    // A Form can only be added to another control's Controls collection when
                    // TopLevel is false; Dock Fill makes it cover the host control.
                    KaMonKonsolidierung oKonsolidierung = new KaMonKonsolidierung(false, lKanzID, false) { TopLevel = false, FormBorderStyle = FormBorderStyle.None, Dock = DockStyle.Fill, EnableLoading = true };
                    // Zeitraum: der in der Datenbank vorgegebene, sonst das laufende Jahr
                    DateTime dtBeginn = new DateTime(DateTime.Now.Year, 1, 1);
                    DateTime dtEnde = new DateTime(DateTime.Now.Year, 12, 31);
                    XMLConnect.LoadDefaultAWZeitraum("", false, lKanzID, ref dtBeginn, ref dtEnde);
                    oKonsolidierung.pdtAWZeitraumBeginn = dtBeginn;
                    oKonsolidierung.pdtAWZeitraumEnde = dtEnde;
                    oKonsolidierung.gLoadDataBases();
                    moControl = new UserControl();
                    moControl.Controls.Add(oKonsolidierung);
                    // A Form embedded as a child stays invisible until it is shown.
                    oKonsolidierung.Show();
                    break;
            }
            return moControl;
        }

        public void Initialize()
        {
        }

        public void Initialize(PluginInitData initData)
        {
        }

        public bool TryDestroyUserControl()
        {
            // Only the hourly-rate mask is saved before disposal; the other masks are disposed
            // without a save.
            KaMonMATaetigkeiten oStundensaetze = moControl as KaMonMATaetigkeiten;
            if (oStundensaetze != null)
            {
                oStundensaetze.gSave();
            }
            if (moControl != null)
            {
                moControl.Dispose();
                // Clearing the field makes a second call a no-op; the method reports true in every
                // case.
                moControl = null;
            }
            return true;
        }

        public PluginSettings GetSettings()
        {
            PluginSettings oSettings = new PluginSettings();
            // The single setting is the function name, taken from the field set by
            // CreateUserControl.
            oSettings[PluginSettingName.FunctionName].Add(msFunktion);
            return oSettings;
        }

        /// <summary>
        /// Die letzte Planung der Planungsdatenbank, null, wenn es keine gibt.
        /// </summary>
        private static DataRow mGetLetztePlanung()
        {
            DataTable dtPlanungen = new DataTable();
            int lAnzahl = 0;
            XMLConnect.formatPlanungsListDataTable(ref dtPlanungen);
            // The two zeros and the false appear to request plannings of every office and year,
            // unlike KaMonStdsatzOpen, which passes its own filters here.
            XMLConnect.gListFilesPlanung(ref dtPlanungen, new KaMonBasics().gsXMLDir(), KaMonBasicsPlanung.gsPREFIX_DIRECTORY_PLANUNG, "", "", false, 0, 0, ref lAnzahl, false);
            // lAnzahl is the count returned by the listing, and the row at that count minus one is
            // taken as the last planning. For example, a count of 3 returns Rows[2]; a count of 0
            // returns null.
            return lAnzahl == 0 ? null : dtPlanungen.Rows[lAnzahl - 1];
        }
    }
}
