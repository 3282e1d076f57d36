/*
 * Loads assemblies the runtime cannot find by handling AppDomain.AssemblyResolve and searching a
 * base folder, then its "assemblies" subfolder. CreateInstance registers the handler once, and
 * names without one of the four listed prefixes are left to other resolvers.
 */
using System;
using System.IO;
using System.Reflection;

namespace WeldeVia.Definitions
{
    internal class ResourceAssemblyResolver
    {
        private readonly string _basePath;
        /// <summary>
        /// Set by the first CreateInstance call, so later calls keep the first base path.
        /// </summary>
        private static ResourceAssemblyResolver _instance;

        internal ResourceAssemblyResolver(string basePath)
        {
            _basePath = basePath;

            AppDomain.CurrentDomain.AssemblyResolve += AssemblyResolveEventHandler;
        }

        internal static void CreateInstance(string basePath)
        {
            if (_instance == null)
            {
                _instance = new ResourceAssemblyResolver(basePath);
            }
        }

        private Assembly AssemblyResolveEventHandler(object sender, ResolveEventArgs args)
        {
            if ((args.Name.ToLower().StartsWith("dorrinex") == true) ||
                (args.Name.ToLower().StartsWith("microsoft.practises.") == true) ||
                (args.Name.ToLower().StartsWith("sdn.") == true) ||
                (args.Name.ToLower().StartsWith("rconnect") == true))
            {
                string dllName = "";
                // Example: "rconnect, Culture=neutral" becomes "rconnect.dll", a name without a
                // comma just gets ".dll" appended, and the file name is then lowercased.
                if (args.Name.IndexOf(',') != -1)
                {
                    dllName = $"{args.Name.Substring(0, args.Name.IndexOf(','))}.dll";
                }
                else
                {
                    dllName = $"{args.Name}.dll";
                }

                dllName = dllName.ToLower();
                string pathToLoad = "";
                pathToLoad = Path.Combine(_basePath, dllName);
                if (File.Exists(pathToLoad) == false)
                {
                    pathToLoad = Path.Combine(_basePath, "assemblies");
                    pathToLoad = Path.Combine(pathToLoad, dllName);
                }
                if (File.Exists(pathToLoad))
                {
                    return Assembly.LoadFrom(pathToLoad);
                }
            }

            // Null tells the runtime this handler cannot supply the assembly, so another handler
            // may answer or loading fails.
            return null;
        }
    }
}
