using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using Dorrinex.EnterpriseManager.Foundation.Framework.Tools;
using Dorrinex.EnterpriseManager.Foundation.Plugin;

namespace Dorrinex.EnterpriseManager.Foundation.Framework
{
    /// <summary>
    /// The core of the EMT: the plug-ins found beside the program, the configurations and the
    /// global configuration, kept as XML under <see cref="GetConfigPath"/>.
    /// </summary>
    public class Application
    {
        private const string ConfigurationsXmlName = "Configurations.xml";
        private const string GlobalConfigXmlName = "GlobalConfig.xml";

        private static Application _instance;
        private readonly Dictionary<string, Type> _pluginTypes = new Dictionary<string, Type>();
        private readonly Dictionary<string, IEnterpriseManagerPlugin> _plugins = new Dictionary<string, IEnterpriseManagerPlugin>();
        private Configuration _currentConfiguration;
        private string _currentLogFilePath;

        public static Application Instance => _instance ?? (_instance = new Application());

        public PluginEnums.FeatureLevel Level { get; private set; }

        public PluginEventProvider PluginEventConsumer => PluginEventProvider.Instance;

        public GlobalConfiguration GlobalConfig { get; private set; } = new GlobalConfiguration();

        public ModeManager ModeManager { get; } = new ModeManager();

        public List<Configuration> Configurations { get; } = new List<Configuration>();

        /// <summary>
        /// The configuration in use; setting another one makes the old one inactive and sets the mode.
        /// </summary>
        public Configuration CurrentConfiguration
        {
            get => _currentConfiguration;
            set
            {
                if (_currentConfiguration != null && _currentConfiguration != value)
                {
                    _currentConfiguration.UpdateConfiguration(false);
                }
                _currentConfiguration = value;
                ModeManager.Mode = value?.DestType ?? Configuration.DestinationType.Standard;
            }
        }

        /// <summary>
        /// The name of the standard configuration of the mode last asked for.
        /// </summary>
        public string CurrentStandardConfigName { get; private set; }

        /// <summary>
        /// The prerequisites the current configuration meets.
        /// </summary>
        public PluginEnums.Prerequisites MetPrerequisites { get; private set; }

        /// <summary>
        /// Where the plug-ins write their logs: the path set for this run, else that of the current configuration.
        /// </summary>
        public string CurrentLogFilePath => _currentLogFilePath ?? CurrentConfiguration?.LogPfad ?? GetDefaultLogFilePath();

        /// <summary>
        /// The tree nodes of the plug-ins, by category; a category without plug-ins has no entry.
        /// </summary>
        public Dictionary<PluginEnums.Categories, List<TreeItemNodePlugin>> TreeItemPluginsCategories { get; } = new Dictionary<PluginEnums.Categories, List<TreeItemNodePlugin>>();

        private static string ProgramPath => AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);

        public static string GetConfigPath()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Dorrinex", "EnterpriseManager");
        }

        public static string GetDefaultLogFilePath()
        {
            return Path.Combine(GetConfigPath(), "Log");
        }

        public static string GetApplicationHelpPath()
        {
            return ProgramPath;
        }

        public void SetFeatureLevel(PluginEnums.FeatureLevel level)
        {
            Level = level;
        }

        public void SetCurrentLogFilePath(string path)
        {
            _currentLogFilePath = path;
        }

        /// <summary>
        /// Finds the plug-ins in the assemblies beside the program that reference the Foundation,
        /// leaving out those that need a higher feature level than the current one.
        /// </summary>
        /// <exception cref="ReflectionTypeLoadException">An assembly's types cannot be loaded.</exception>
        public void FillTreePlugins()
        {
            _pluginTypes.Clear();
            TreeItemPluginsCategories.Clear();

            string foundationName = typeof(IEnterpriseManagerPlugin).Assembly.GetName().Name;
            foreach (string file in Directory.GetFiles(ProgramPath, "*.dll"))
            {
                AssemblyName name;
                try
                {
                    name = AssemblyName.GetAssemblyName(file);
                }
                catch (BadImageFormatException)
                {
                    continue;   // native library
                }

                Assembly assembly = Assembly.Load(name);
                if (!assembly.GetReferencedAssemblies().Any(x => x.Name == foundationName))
                {
                    continue;
                }

                foreach (Type type in assembly.GetTypes().Where(x => typeof(IEnterpriseManagerPlugin).IsAssignableFrom(x) && !x.IsAbstract))
                {
                    var info = type.GetCustomAttribute<EnterpriseManagerPluginAttribute>();
                    if (info == null || !Level.HasFlag(info.Level))
                    {
                        continue;
                    }

                    _pluginTypes[type.Name] = type;
                    if (!TreeItemPluginsCategories.TryGetValue(info.Category, out List<TreeItemNodePlugin> nodes))
                    {
                        TreeItemPluginsCategories[info.Category] = nodes = new List<TreeItemNodePlugin>();
                    }
                    nodes.Add(new TreeItemNodePlugin(type.Name, info.Title, info.Prerequisite, info.ExtendedMode, info.Tooltip));
                }
            }

            foreach (List<TreeItemNodePlugin> nodes in TreeItemPluginsCategories.Values)
            {
                nodes.Sort((a, b) => String.Compare(a.Title, b.Title, StringComparison.CurrentCulture));
            }
        }

        /// <summary>
        /// Returns the one instance of the plug-in type, null for a type not found.
        /// </summary>
        public IEnterpriseManagerPlugin SelectPluginByType(string pluginType)
        {
            if (pluginType == null || !_pluginTypes.TryGetValue(pluginType, out Type type))
            {
                return null;
            }

            if (!_plugins.TryGetValue(pluginType, out IEnterpriseManagerPlugin plugin))
            {
                _plugins[pluginType] = plugin = (IEnterpriseManagerPlugin)Activator.CreateInstance(type);
            }
            return plugin;
        }

        public TreeItemNodePlugin GetPluginNodeByType(string pluginType, ref PluginEnums.Categories category)
        {
            foreach (KeyValuePair<PluginEnums.Categories, List<TreeItemNodePlugin>> pair in TreeItemPluginsCategories)
            {
                TreeItemNodePlugin node = pair.Value.FirstOrDefault(x => x.Type == pluginType);
                if (node != null)
                {
                    category = pair.Key;
                    return node;
                }
            }
            return null;
        }

        public bool PluginMeetsRequirements(string pluginType)
        {
            PluginEnums.Categories category = PluginEnums.Categories.Unknown;
            TreeItemNodePlugin node = GetPluginNodeByType(pluginType, ref category);
            return node != null && MetPrerequisites.HasFlag(node.Prerequisite);
        }

        /// <summary>
        /// The functions of all plug-ins in the trees, for the function wizard.
        /// </summary>
        public List<PluginFunction> GetPluginFunctions()
        {
            var functions = new List<PluginFunction>();
            foreach (KeyValuePair<PluginEnums.Categories, List<TreeItemNodePlugin>> pair in TreeItemPluginsCategories)
            {
                foreach (TreeItemNodePlugin node in pair.Value)
                {
                    string[] names = _pluginTypes[node.Type].GetCustomAttribute<EnterpriseManagerPluginAttribute>().Functions ?? new string[0];
                    functions.AddRange(names.Select(x => new PluginFunction(node.Type, pair.Key, node.Title, x)));
                }
            }
            return functions;
        }

        /// <summary>
        /// The widgets the plug-ins in the trees offer for the dashboard.
        /// </summary>
        public List<DashboardItem> GetDashboardItems()
        {
            return TreeItemPluginsCategories.Values.SelectMany(x => x)
                                            .Where(x => _pluginTypes[x.Type].GetCustomAttribute<EnterpriseManagerPluginAttribute>().Widget)
                                            .Select(x => new DashboardItem(x.Type, x.Title)).ToList();
        }

        /// <summary>
        /// Checks the installation path of the configuration; for the current configuration the
        /// result is kept as <see cref="MetPrerequisites"/>.
        /// </summary>
        public PluginEnums.Prerequisites GetMetRequirements(Configuration config)
        {
            PluginEnums.Prerequisites prereq = PluginEnums.Prerequisites.None;
            if (DorrinexInstallation.IsCorrectDorrinexPath(config.InstallationPfad))
            {
                prereq |= PluginEnums.Prerequisites.DorrinexPath;
                try
                {
                    Directory.GetFileSystemEntries(Path.Combine(config.InstallationPfad, "working"));
                    prereq |= PluginEnums.Prerequisites.DorrinexReadable;
                }
                catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
                {
                }
            }

            if (config == CurrentConfiguration)
            {
                MetPrerequisites = prereq;
            }
            return prereq;
        }

        /// <summary>
        /// Names the prerequisites the current configuration does not meet; empty if it meets all.
        /// </summary>
        public string GetCurrentMetRequirementsInfo(PluginEnums.Prerequisites prerequisites)
        {
            return String.Join(", ", AppTools.GetFlags(prerequisites).Where(x => !MetPrerequisites.HasFlag(x))
                                             .Select(x => x == PluginEnums.Prerequisites.DorrinexPath ? "gültiger DORRINEX-Installationspfad" : "Lesezugriff auf die DORRINEX-Installation"));
        }

        /// <summary>
        /// Returns the standard configuration of the mode. On first start it is made for the
        /// folder of the program and saved; <paramref name="isStandardConfig"/> tells whether it existed.
        /// </summary>
        public Configuration GetOrAddStandardConfig(Configuration.DestinationType destType, ref bool isStandardConfig)
        {
            CurrentStandardConfigName = destType == Configuration.DestinationType.AkteMode ? "Akte" : "Standard";
            Configuration config = Configurations.FirstOrDefault(x => x.DestType == destType && x.Bezeichnung == CurrentStandardConfigName);
            isStandardConfig = config != null;
            if (config == null)
            {
                config = new Configuration(CurrentStandardConfigName, ProgramPath, GetDefaultLogFilePath()) { DestType = destType };
                Configurations.Add(config);
                SerializeConfigurations();
            }
            return config;
        }

        public void DeaktiviereAlleConfiguration()
        {
            Configurations.ForEach(x => x.UpdateConfiguration(false));
        }

        /// <summary>
        /// Reads the configurations saved last and selects the active one; false if none were saved.
        /// </summary>
        public bool DeserializeConfigurations()
        {
            string file = Path.Combine(GetConfigPath(), ConfigurationsXmlName);
            if (!File.Exists(file))
            {
                return false;
            }

            Configurations.Clear();
            Configurations.AddRange(ReadXml<List<Configuration>>(file));
            CurrentConfiguration = Configurations.FirstOrDefault(x => x.Aktiv);
            return true;
        }

        public void DeserializeGlobalConfig()
        {
            string file = Path.Combine(GetConfigPath(), GlobalConfigXmlName);
            GlobalConfig = File.Exists(file) ? ReadXml<GlobalConfiguration>(file) : new GlobalConfiguration();
        }

        /// <summary>
        /// Saves the configurations and the global configuration.
        /// </summary>
        public void SerializeConfigurations()
        {
            Directory.CreateDirectory(GetConfigPath());
            WriteXml(Path.Combine(GetConfigPath(), ConfigurationsXmlName), Configurations);
            WriteXml(Path.Combine(GetConfigPath(), GlobalConfigXmlName), GlobalConfig);
        }

        private static T ReadXml<T>(string file)
        {
            using (FileStream stream = File.OpenRead(file))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
        }

        private static void WriteXml<T>(string file, T value)
        {
            using (FileStream stream = File.Create(file))
            {
                new XmlSerializer(typeof(T)).Serialize(stream, value);
            }
        }
    }
}
