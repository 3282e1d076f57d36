using System;
using System.Windows.Forms;
using Dorrinex.EnterpriseManager.Foundation.Plugin;
using Dorrinex.Framework.Base;

namespace Dorrinex.App.Global.GadgetHosting
{
    /// <summary>
    /// Opens the "Mein DORRINEX" start page in the Enterprise Management Tool: the gadget container "Start" of the
    /// user running the tool, set going as the DORRINEX frame does.
    /// </summary>
    [EnterpriseManagerPlugin(PluginEnums.Categories.Analyse, "Mein DORRINEX", Tooltip = "Gadgets der Startseite anordnen")]
    public class GadgetContainerPlugin : IEnterpriseManagerPlugin
    {
        private GadgetContainer _container;

        public bool HasGUI
        {
            get { return true; }
        }

        /// <summary>
        /// The tool is the program around the container, so the application it works with is set here.
        /// </summary>
        public UserControl CreateUserControl(PluginStartData data)
        {
            ApplicationFactory.Application = new WindowsApplication(Environment.UserName);
            _container = new GadgetContainer();
            _container.SelectContainer("Start", "false");
            return _container;
        }

        public void Initialize()
        {
        }

        /// <summary>
        /// Builds the container up once it shows in the tool's window.
        /// </summary>
        public void Initialize(PluginInitData initData)
        {
            _container.BuildUp();
        }

        /// <summary>
        /// Tears the container down, which saves its layout; the tool then disposes it.
        /// </summary>
        public bool TryDestroyUserControl()
        {
            _container?.TearDown();
            WorkspaceManager.TearDown(_container);
            _container = null;
            return true;
        }

        public PluginSettings GetSettings()
        {
            return new PluginSettings();
        }
    }
}
