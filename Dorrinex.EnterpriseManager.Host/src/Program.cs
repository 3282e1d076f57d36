using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Dorrinex.EnterpriseManager.Host
{
    /// <summary>
    /// Starts the Enterprise Management Tool.
    /// </summary>
    internal static class Program
    {
        private const string LinkNet = "https://dotnet.microsoft.com/download/dotnet-framework/net48";
        private const string LinkMfc = "https://aka.ms/vs/17/release/vc_redist.x86.exe";
        private const string LinkMfc64 = "https://aka.ms/vs/17/release/vc_redist.x64.exe";

        /// <summary>
        /// True when the tool serves the Akte mode: the database plug-ins only, no dashboard.
        /// </summary>
        public static bool IsAkteMode { get; set; }

        [STAThread]
        private static void Main()
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            Form fenster = Hauptfenster();
            // InstallErrorForm ends through its OK button's DialogResult, so it is shown as a dialog.
            if (fenster is InstallErrorForm)
                fenster.ShowDialog();
            else
                System.Windows.Forms.Application.Run(fenster);
        }

        /// <summary>
        /// The main window; where an assembly or native library that it needs is missing or can't be loaded,
        /// InstallErrorForm with that message and the download links.
        /// </summary>
        private static Form Hauptfenster()
        {
            try
            {
                return NeuesHauptfenster();
            }
            catch (Exception ex) when (ex is FileNotFoundException || ex is FileLoadException || ex is BadImageFormatException || ex is DllNotFoundException || ex is TypeLoadException)
            {
                return new InstallErrorForm("Eine benötigte Installation fehlt oder lädt nicht:\n" + ex.Message, LinkNet, LinkMfc, LinkMfc64);
            }
        }

        /// <summary>
        /// Kept apart so that a library missing for the window fails at this call, where Hauptfenster catches it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Form NeuesHauptfenster()
        {
            return new RibbonFormEnterpriseManagementTool();
        }
    }
}
