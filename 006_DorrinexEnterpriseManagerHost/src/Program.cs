using System;

namespace Dorrinex.EnterpriseManager.Host
{
    /// <summary>
    /// Starts the Enterprise Management Tool.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// True when the tool serves the Akte mode: the database plug-ins only, no dashboard.
        /// </summary>
        public static bool IsAkteMode { get; set; }

        [STAThread]
        private static void Main()
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.Run(new RibbonFormEnterpriseManagementTool());
        }
    }
}
