using System.Windows.Forms;

namespace Dorrinex.EnterpriseManager.Foundation.Plugin
{
    /// <summary>
    /// A plug-in of the Enterprise Management Tool. The host finds it beside the program by its
    /// <see cref="EnterpriseManagerPluginAttribute"/> and creates one instance per type.
    /// </summary>
    public interface IEnterpriseManagerPlugin
    {
        /// <summary>
        /// True if the plug-in shows a user control; false for a plug-in that only acts.
        /// </summary>
        bool HasGUI { get; }

        UserControl CreateUserControl(PluginStartData data);

        void Initialize();

        void Initialize(PluginInitData initData);

        /// <summary>
        /// Releases the user control; false while a running task keeps the plug-in open.
        /// </summary>
        bool TryDestroyUserControl();

        PluginSettings GetSettings();
    }
}
