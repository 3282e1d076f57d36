/*
 * Lists the files in the directory given by Application.Instance.CurrentLogFilePath, newest write
 * time first, and shows the selected file's text. Selecting the first entry in the constructor
 * raises SelectedIndexChanged, so the newest file opens at once.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Application = Dorrinex.EnterpriseManager.Foundation.Framework.Application;

namespace Dorrinex.EnterpriseManager.Foundation.UI
{
    /// <summary>
    /// Lists the log files of the current log path, newest first, and shows the one selected.
    /// </summary>
    public partial class LogfilesForm : Form
    {
        public LogfilesForm()
        {
            InitializeComponent();
            string pfad = Application.Instance.CurrentLogFilePath;
            labelPfad.Text = "Protokolle unter " + pfad;
            if (Directory.Exists(pfad))
            {
                // The items are FileInfo objects; DisplayMember "Name" shows just the file name,
                // and the selection handler depends on that type.
                listBoxDateien.Items.AddRange(new DirectoryInfo(pfad).GetFiles().OrderByDescending(x => x.LastWriteTime).ToArray<object>());
            }
            if (listBoxDateien.Items.Count > 0)
            {
                listBoxDateien.SelectedIndex = 0;
            }
            else
            {
                // Reached both when the directory is missing and when it is empty.
                textBoxInhalt.Text = "Keine Protokolldateien vorhanden.";
            }
        }

        private void listBoxDateien_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBoxDateien.SelectedItem is FileInfo datei)
            {
                // The reader uses Encoding.Default unless it finds a byte order mark.
                try
                {
                    // Die Datei kann noch geschrieben werden.
                    using (var stream = new FileStream(datei.FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    using (var reader = new StreamReader(stream, Encoding.Default, true))
                    {
                        textBoxInhalt.Text = reader.ReadToEnd();
                    }
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                    // Only I/O and access errors are shown in the box; any other exception still
                    // propagates.
                    textBoxInhalt.Text = ex.Message;
                }
            }
        }
    }
}
