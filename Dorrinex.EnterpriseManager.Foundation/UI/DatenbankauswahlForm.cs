/*
 * Lists the files matching "*.vdb*" under the installation path of a configuration, optionally
 * including subfolders. Each row shows the file name, its folder relative to the installation path
 * and its last write time. Reading errors are caught and shown in the label in place of the count.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dorrinex.EnterpriseManager.Foundation.Framework;

namespace Dorrinex.EnterpriseManager.Foundation.UI
{
    /// <summary>
    /// Lists the databases (VistaDB files, "*.vdb*") under the installation path of a configuration.
    /// </summary>
    public partial class DatenbankauswahlForm : Form
    {
        public DatenbankauswahlForm(Configuration configuration, bool searchSubfolders)
        {
            InitializeComponent();
            string pfad = configuration.InstallationPfad;
            try
            {
                var wurzel = new DirectoryInfo(pfad);
                SearchOption option = searchSubfolders ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
                // The pattern also matches extensions that only start with "vdb"; sorting by full
                // path keeps each folder's files together.
                foreach (FileInfo datei in wurzel.GetFiles("*.vdb*", option).OrderBy(x => x.FullName))
                {
                    // Root "C:\Inst\" trimmed to "C:\Inst" (7 chars); a file in "C:\Inst\data\a"
                    // gives "\data\a", then "data\a"; a file in the root gives an empty folder.
                    string ordner = datei.DirectoryName.Substring(wurzel.FullName.TrimEnd(Path.DirectorySeparatorChar).Length).TrimStart(Path.DirectorySeparatorChar);
                    // "g" is the short date and time of the current culture.
                    listViewDatenbanken.Items.Add(new ListViewItem(new[] { datei.Name, ordner, datei.LastWriteTime.ToString("g") }));
                }
                labelPfad.Text = $"{listViewDatenbanken.Items.Count} Datenbank(en) unter {pfad}";
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException)
            {
                // GetFiles fails before the loop, so the list stays empty.
                labelPfad.Text = $"Der Installationspfad {pfad} ist nicht lesbar: {ex.Message}";
            }
        }
    }
}
