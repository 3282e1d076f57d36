using System;
using System.IO;
using System.Windows.Forms;
using Dorrinex.EnterpriseManager.Foundation.Framework;
using Dorrinex.EnterpriseManager.Foundation.Framework.Tools;

namespace Dorrinex.EnterpriseManager.Foundation.UI
{
    /// <summary>
    /// Asks for the network login of a UNC path that cannot be reached without one.
    /// </summary>
    public partial class RemoteLoginForm : Form
    {
        private readonly string _path;
        private readonly bool _checkAccess;

        /// <param name="checkAccess">True if the path must be readable after the login.</param>
        public RemoteLoginForm(string path, bool checkAccess)
        {
            InitializeComponent();
            _path = path;
            _checkAccess = checkAccess;
            labelPfad.Text = "Anmeldung für " + path;
        }

        /// <summary>
        /// The login made, once the dialog closed with OK.
        /// </summary>
        public UncAccess UncAccess { get; private set; }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            var access = new UncAccess(_path, textBoxBenutzer.Text, textBoxPasswort.Text);
            string fehler = access.Login();
            if (fehler == null && _checkAccess && !Directory.Exists(_path))
            {
                fehler = "Der Pfad ist auch nach der Anmeldung nicht erreichbar.";
            }

            if (fehler != null)
            {
                StandardMessageBox.Show(this, fehler, "EMT: Netzwerkanmeldung", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            UncAccess = access;
            DialogResult = DialogResult.OK;
        }
    }
}
