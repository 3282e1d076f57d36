/*
 * Checks the expert password, or sets it when the global configuration holds none. The constructor
 * and the OK handler each test the stored password on their own, so the click follows the
 * configuration as it is at click time.
 */
using System;
using System.Windows.Forms;
using Dorrinex.EnterpriseManager.Foundation.Framework;
using Application = Dorrinex.EnterpriseManager.Foundation.Framework.Application;

namespace Dorrinex.EnterpriseManager.Foundation.UI
{
    /// <summary>
    /// The expert login: closes with OK only on the expert password of the global configuration.
    /// The first login sets that password.
    /// </summary>
    public partial class AdminLoginForm : Form
    {
        private readonly GlobalConfiguration _globalConfig = Application.Instance.GlobalConfig;

        public AdminLoginForm()
        {
            InitializeComponent();
            // A null or empty stored password counts as not set, and only then are the repeat box
            // and its label shown.
            bool neu = String.IsNullOrEmpty(_globalConfig.ExpertPasswort);
            labelHinweis.Text = neu ? "Es ist noch kein Expert-Passwort festgelegt. Das hier eingegebene Passwort wird zum Expert-Passwort."
                                    : "Bitte das Expert-Passwort eingeben.";
            labelWiederholung.Visible = neu;
            textBoxWiederholung.Visible = neu;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(_globalConfig.ExpertPasswort))
            {
                if (textBoxPasswort.Text.Length == 0 || textBoxPasswort.Text != textBoxWiederholung.Text)
                {
                    StandardMessageBox.Show(this, "Das Passwort ist leer oder die Wiederholung stimmt nicht überein.", "EMT: Expert-Login", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The new password goes to the configuration, then SerializeConfigurations is
                // called, so later logins check against it.
                _globalConfig.SetExpertPasswort(textBoxPasswort.Text);
                Application.Instance.SerializeConfigurations();
            }
            else if (!_globalConfig.CheckExpertPasswort(textBoxPasswort.Text))
            {
                StandardMessageBox.Show(this, "Das Passwort ist nicht korrekt.", "EMT: Expert-Login", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // A wrong entry clears the box and leaves the form open.
                textBoxPasswort.Clear();
                return;
            }

            // Only this line gives the dialog the OK result; every error path above returns before
            // reaching it.
            DialogResult = DialogResult.OK;
        }
    }
}
