using System;
using System.Collections.Generic;

namespace Dorrinex.EnterpriseManager.Foundation.Plugin
{
    /// <summary>
    /// A command a plug-in sends to the host.
    /// </summary>
    public class PluginCommandEventArgs : EventArgs
    {
        public enum PluginCommand
        {
            /// <summary>
            /// Opens the plug-in of <see cref="PluginTypeName"/> and hands it <see cref="Data"/>.
            /// </summary>
            SelectFunction
        }

        public PluginCommandEventArgs(PluginCommand command, string pluginTypeName, object data = null)
        {
            Command = command;
            PluginTypeName = pluginTypeName;
            Data = data;
        }

        public PluginCommand Command { get; }

        public string PluginTypeName { get; }

        public object Data { get; }
    }

    /// <summary>
    /// A widget's answer to a dashboard update.
    /// </summary>
    public class PluginResultEventArgs : EventArgs
    {
        /// <summary>
        /// The dashboard shows Warning and Error with the widget images 0 and 1 (value - 2).
        /// </summary>
        public enum PluginResult
        {
            Ok = 0,
            Delete = 1,
            Warning = 2,
            Error = 3
        }

        public PluginResultEventArgs(string pluginTypeName, PluginResult result)
        {
            PluginTypeName = pluginTypeName;
            Result = result;
        }

        public string PluginTypeName { get; }

        public PluginResult Result { get; }
    }

    /// <summary>
    /// The dashboard asks its widgets to refresh or to close; no items means all widgets.
    /// </summary>
    public class DashboardUpdateEventArgs : EventArgs
    {
        public enum UpdateType
        {
            Refresh,
            Close
        }

        public DashboardUpdateEventArgs(UpdateType type)
        {
            Type = type;
        }

        public UpdateType Type { get; }

        /// <summary>
        /// The plug-in type names of the widgets meant.
        /// </summary>
        public List<string> Items { get; } = new List<string>();
    }
}
