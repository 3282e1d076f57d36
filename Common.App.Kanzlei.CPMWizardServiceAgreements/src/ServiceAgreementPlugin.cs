using System.Windows.Forms;
using Dorrinex.EnterpriseManager.Foundation.Plugin;

namespace Common.App.Kanzlei.CPMWizardServiceAgreements
{
    /// <summary>
    /// The service agreements in the Enterprise Management Tool: the clients of the data library,
    /// the wizard for one or more of them and the functions on their processes.
    /// </summary>
    [EnterpriseManagerPlugin(PluginEnums.Categories.Online, "CPM-Servicevereinbarungen", Prerequisite = PluginEnums.Prerequisites.DorrinexPath,
        Tooltip = "Servicevereinbarungen der Mandanten aus Vorlagen des Portals anlegen, ihre Vorgänge starten, beenden und anzeigen")]
    public class ServiceAgreementPlugin : IEnterpriseManagerPlugin
    {
        public bool HasGUI => true;

        public UserControl CreateUserControl(PluginStartData data)
        {
            return new ServiceAgreementControl();
        }

        public void Initialize()
        {
        }

        public void Initialize(PluginInitData initData)
        {
        }

        public bool TryDestroyUserControl()
        {
            return true;
        }

        public PluginSettings GetSettings()
        {
            return new PluginSettings();
        }
    }
}
