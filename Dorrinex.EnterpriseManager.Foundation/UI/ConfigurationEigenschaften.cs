/*
 * Edits a configuration in place. The constructor copies its name, installation path and log path
 * into the text boxes, and the OK handler checks the input before writing anything back. The name
 * must not be blank. A path that AppTools reports as needing a service check first gets a login
 * through RemoteLoginForm, and only then is it checked as an installation. Every failed check
 * returns before the configuration is touched. It is serialized only if the application's list
 * already holds it, so a new configuration is just filled for the caller.
 */
using System;
using System.Windows.Forms;
using Dorrinex.EnterpriseManager.Foundation.Framework;
using Dorrinex.EnterpriseManager.Foundation.Framework.Tools;
using Application = Dorrinex.EnterpriseManager.Foundation.Framework.Application;

namespace Dorrinex.EnterpriseManager.Foundation.UI
{
    /// <summary>
    /// Name, installation path and log path of a configuration. The installation path must be a
    /// DORRINEX installation; a network path that needs it gets a login first. A configuration of
    /// the list is saved on OK.
    /// </summary>
    public partial class ConfigurationEigenschaften : Form
    {
        /// <summary>
        /// The caller's object, changed only after all checks in buttonOk_Click pass, so the caller
        /// sees the new values through its own reference.
        /// </summary>
        private readonly Configuration _configuration;

        public ConfigurationEigenschaften(Configuration configuration)
        {
            InitializeComponent();
            _configuration = configuration;
            textBoxBezeichnung.Text = configuration.Bezeichnung;
            textBoxInstallationPfad.Text = configuration.InstallationPfad;
            textBoxLogPfad.Text = configuration.LogPfad;
        }

        private void buttonPfadWaehlen_Click(object sender, EventArgs e)
        {
            // Starting at the typed path opens the browser there; on cancel the text box keeps its
            // value.
            using (var dialog = new FolderBrowserDialog { SelectedPath = textBoxInstallationPfad.Text })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    textBoxInstallationPfad.Text = dialog.SelectedPath;
                }
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Trimmed once and reused for the login, the installation check and the stored value,
            // so " \\srv\share " is handled everywhere as "\\srv\share".
            string pfad = textBoxInstallationPfad.Text.Trim();
            if (String.IsNullOrWhiteSpace(textBoxBezeichnung.Text))
            {
                StandardMessageBox.Show(this, "Bitte eine Bezeichnung für die Konfiguration eingeben.", "EMT: Konfiguration", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            UncAccess access = null;
            // Only RequireServiceCheck asks for a login; every other response goes straight to the
            // installation check.
            if (AppTools.PathNeedsLogin(pfad) == AppTools.PathCheckResponse.RequireServiceCheck)
            {
                using (var login = new RemoteLoginForm(pfad, false))
                {
                    // Cancelling the login ends OK silently, with the configuration unchanged.
                    if (login.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }
                    // Read before the using block disposes the login form.
                    access = login.UncAccess;
                }
            }

            // Checked after the login so that a network share needing credentials can be read.
            if (!DorrinexInstallation.IsCorrectDorrinexPath(pfad))
            {
                StandardMessageBox.Show(this, $"Der Pfad \"{pfad}\" ist keine DORRINEX-Installation (der Ordner \"working\" fehlt).", "EMT: Installationspfad nicht korrekt", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            _configuration.Bezeichnung = textBoxBezeichnung.Text.Trim();
            _configuration.InstallationPfad = pfad;
            _configuration.LogPfad = textBoxLogPfad.Text.Trim();
            // Without a login the remote access already on the configuration stays as it was.
            if (access != null)
            {
                _configuration.SetRemoteAccess(access);
            }
            // A configuration not yet in the list is only filled here; its caller decides whether
            // to add it.
            if (Application.Instance.Configurations.Contains(_configuration))
            {
                Application.Instance.SerializeConfigurations();
            }
            DialogResult = DialogResult.OK;
        }
    }
}
