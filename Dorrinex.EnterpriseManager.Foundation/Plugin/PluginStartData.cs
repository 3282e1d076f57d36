namespace Dorrinex.EnterpriseManager.Foundation.Plugin
{
    /// <summary>
    /// How a plug-in is to open its user control.
    /// </summary>
    public class PluginStartData
    {
        public PluginStartData(PluginEnums.PluginView view, string internalFunctionName = "")
        {
            View = view;
            InternalFunctionName = internalFunctionName;
        }

        public PluginEnums.PluginView View { get; }

        public string InternalFunctionName { get; }

        public object ExtraData { get; set; }

        public bool LeaveDashboardOpen { get; set; }
    }

    /// <summary>
    /// Handed to <see cref="IEnterpriseManagerPlugin.Initialize(PluginInitData)"/> once the user control shows.
    /// </summary>
    public class PluginInitData
    {
        public PluginInitData(string internalFunctionName, bool startFunction)
        {
            InternalFunctionName = internalFunctionName;
            StartFunction = startFunction;
        }

        public string InternalFunctionName { get; }

        /// <summary>
        /// True if the function is to start at once.
        /// </summary>
        public bool StartFunction { get; }
    }
}
