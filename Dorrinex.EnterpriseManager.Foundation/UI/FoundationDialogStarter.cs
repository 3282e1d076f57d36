using System.Collections.Generic;
using System.Windows.Forms;
using Dorrinex.EnterpriseManager.Foundation.Framework;
using Dorrinex.EnterpriseManager.Foundation.Framework.Tools;
using Dorrinex.EnterpriseManager.Foundation.Plugin;
using Application = Dorrinex.EnterpriseManager.Foundation.Framework.Application;

namespace Dorrinex.EnterpriseManager.Foundation.UI
{
    /// <summary>
    /// How the database selection shows the databases.
    /// </summary>
    public enum DatenbankauswahlAnzeigeModus
    {
        /// <summary>
        /// Lists them only.
        /// </summary>
        Anzeige
    }

    /// <summary>
    /// Opens the dialogs of the Foundation that return more than a dialog result.
    /// </summary>
    public static class FoundationDialogStarter
    {
        /// <summary>
        /// Asks for name, installation path and log path of a new configuration.
        /// </summary>
        public static DorrinexPathResult ShowDorrinexPathDialog(string logPath)
        {
            var configuration = new Configuration("", "", logPath);
            using (var form = new ConfigurationEigenschaften(configuration) { Text = "Neue DORRINEX-Konfiguration" })
            {
                return new DorrinexPathResult(form.ShowDialog(), configuration);
            }
        }

        /// <summary>
        /// Shows the databases under the installation path of the current configuration.
        /// </summary>
        /// <param name="searchSubfolders">True to search the subfolders of the installation path too.</param>
        public static void ShowDatabaseSelectionDialog(DatenbankauswahlAnzeigeModus modus, bool searchSubfolders)
        {
            using (var form = new DatenbankauswahlForm(Application.Instance.CurrentConfiguration, searchSubfolders))
            {
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Lists the functions of the plug-ins; returns the one chosen, null on cancel.
        /// </summary>
        public static PluginFunction ShowFunctionWizard(IWin32Window owner, List<PluginFunction> functions)
        {
            using (var form = new FunktionsAssistentForm(functions))
            {
                return form.ShowDialog(owner) == DialogResult.OK ? form.SelectedFunction : null;
            }
        }
    }

    /// <summary>
    /// What <see cref="FoundationDialogStarter.ShowDorrinexPathDialog"/> was given.
    /// </summary>
    public class DorrinexPathResult
    {
        public DorrinexPathResult(DialogResult dialogResult, Configuration configuration)
        {
            DialogResult = dialogResult;
            Name = configuration.Bezeichnung;
            InstallationPath = configuration.InstallationPfad;
            LogPath = configuration.LogPfad;
            UncAccess = configuration.RemoteAccess;
        }

        public DialogResult DialogResult { get; }

        public string Name { get; }

        public string InstallationPath { get; }

        public string LogPath { get; }

        /// <summary>
        /// The network login made for the path, null if none was needed.
        /// </summary>
        public UncAccess UncAccess { get; }
    }
}
