using Dorrinex.EnterpriseManager.Foundation.Plugin;

namespace Dorrinex.EnterpriseManager.Foundation.Framework
{
    /// <summary>
    /// Decides what the mode of the current configuration offers. The Akte mode serves the
    /// database plug-ins and has no dashboard.
    /// </summary>
    public class ModeManager
    {
        public enum Functions
        {
            None,
            Settings,
            GlobalSettings,
            Dashboard,
            Databases,
            Wizard,
            Recently
        }

        public enum GuiMode
        {
            Standard,
            Panel
        }

        public Configuration.DestinationType Mode { get; set; }

        public GuiMode HostGuiMode { get; set; }

        /// <summary>
        /// Shows the plug-ins marked for the extended mode.
        /// </summary>
        public bool ExtendedMode { get; set; }

        public string GetModeName()
        {
            return Mode == Configuration.DestinationType.AkteMode ? "Akte" : "Standard";
        }

        public bool IsSupported(PluginEnums.Categories category)
        {
            return Mode != Configuration.DestinationType.AkteMode || category == PluginEnums.Categories.Datenbank;
        }

        public bool IsSupported(Functions function)
        {
            return Mode != Configuration.DestinationType.AkteMode || function != Functions.Dashboard;
        }

        /// <summary>
        /// Both modes work with every prerequisite.
        /// </summary>
        public bool IsSupported(PluginEnums.Prerequisites prerequisites)
        {
            return true;
        }
    }
}
