using System;
using System.IO;

namespace Dorrinex.EnterpriseManager.Foundation.Framework.Tools
{
    public static class DorrinexInstallation
    {
        /// <summary>
        /// A DORRINEX installation holds the folder "working" that the plug-ins work in.
        /// </summary>
        public static bool IsCorrectDorrinexPath(string path)
        {
            return !String.IsNullOrWhiteSpace(path) && Directory.Exists(Path.Combine(path, "working"));
        }
    }
}
