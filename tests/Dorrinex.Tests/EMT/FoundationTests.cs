/*
 * Checks the configuration and plug-in rules of the Foundation Application singleton. The first
 * test runs a first start: a standard configuration is created and saved, then configurations and
 * the recently used list are written and read back as on a second start. The second test checks
 * that plug-ins of this assembly fill the tree according to the feature level, and the theory
 * checks that the met prerequisites depend on the installation path. Each test gets an empty
 * temporary directory as XDG_CONFIG_HOME and an emptied configuration list; Dispose restores the
 * variable and the lowest feature level and deletes the directory.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dorrinex.EnterpriseManager.Foundation.Framework;
using Dorrinex.EnterpriseManager.Foundation.Plugin;
using Xunit;
using Application = Dorrinex.EnterpriseManager.Foundation.Framework.Application;

namespace Dorrinex.Tests.EMT
{
    using Configuration = Dorrinex.EnterpriseManager.Foundation.Framework.Configuration;

    /// <summary>
    /// A plug-in beside the program, as the EMT finds it.
    /// </summary>
    [EnterpriseManagerPlugin(PluginEnums.Categories.Protokoll, "Testprotokoll", Prerequisite = PluginEnums.Prerequisites.DorrinexPath, Functions = new[] { "Fehler" })]
    public class EmtTestProtokollPlugin : IEnterpriseManagerPlugin
    {
        // The members only satisfy the interface; the tests use the attribute, not the behaviour.
        public bool HasGUI => true;
        public UserControl CreateUserControl(PluginStartData data) => new UserControl();
        public void Initialize() { }
        public void Initialize(PluginInitData initData) { }
        public bool TryDestroyUserControl() => true;
        public PluginSettings GetSettings() => new PluginSettings();
    }

    /// <summary>
    /// Inherits all members; its attribute puts it under Datenbank and only from ExpertMode on.
    /// </summary>
    [EnterpriseManagerPlugin(PluginEnums.Categories.Datenbank, "Testexperte", Level = PluginEnums.FeatureLevel.ExpertMode)]
    public class EmtTestExpertPlugin : EmtTestProtokollPlugin
    {
    }

    /// <summary>
    /// The Foundation rules the EMT's start rests on. The configuration path follows XDG_CONFIG_HOME
    /// (Mono reads it at each call; HOME only at start).
    /// </summary>
    [Collection("EMT")]
    public class FoundationTests : IDisposable
    {
        private readonly string _home = Path.Combine(Path.GetTempPath(), "emt-" + Guid.NewGuid().ToString("N"));
        private readonly string _oldConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
        private readonly Application _app = Application.Instance;

        public FoundationTests()
        {
            Directory.CreateDirectory(_home);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _home);
            // The singleton keeps configurations from earlier tests; clearing them makes each test
            // a first start.
            _app.Configurations.Clear();
            _app.CurrentConfiguration = null;
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _oldConfigHome);
            // Undoes the ExpertMode level that the plug-in test sets.
            _app.SetFeatureLevel(PluginEnums.FeatureLevel.Lowest);
            Directory.Delete(_home, true);
        }

        [Fact]
        public void StandardConfigurationIsMadeOnFirstStartAndReadBackWithTheRecentlyUsedList()
        {
            // Starts true so that the assert on it shows that the call below set it to false on
            // the first start.
            bool isStandard = true;
            // False because no configuration file exists yet in the new directory.
            Assert.False(_app.DeserializeConfigurations());
            _app.DeserializeGlobalConfig();
            Configuration standard = _app.GetOrAddStandardConfig(Configuration.DestinationType.Standard, ref isStandard);
            Assert.False(isStandard);
            Assert.Equal("Standard", standard.Bezeichnung);
            Assert.StartsWith(_home, Application.GetConfigPath());
            // Creating the standard configuration writes Configurations.xml at once.
            Assert.True(File.Exists(Path.Combine(Application.GetConfigPath(), "Configurations.xml")));

            var kanzlei = new Configuration("Kanzlei", "/srv/dorrinex", "/srv/log");
            _app.Configurations.Add(kanzlei);
            _app.CurrentConfiguration = standard;
            standard.UpdateConfiguration(true);
            _app.CurrentConfiguration = kanzlei;
            // Kanzlei is updated last while current; after the reload it is the current
            // configuration and Standard is no longer active.
            kanzlei.UpdateConfiguration(true);
            _app.GlobalConfig.RecentlyUsedPlugins.AddItem("Datenbank\\Pflege", "");
            _app.GlobalConfig.RecentlyUsedPlugins.AddItem("Protokoll\\Logs", "Fehler");
            // Adding Datenbank\Pflege again with the function Sichern replaces the earlier entry
            // and puts it first, giving Datenbank\Pflege:Sichern, then Protokoll\Logs:Fehler.
            _app.GlobalConfig.RecentlyUsedPlugins.AddItem("Datenbank\\Pflege", "Sichern");
            _app.SerializeConfigurations();

            // Next start
            _app.CurrentConfiguration = null;
            _app.Configurations.Clear();
            // Everything is emptied in memory so that the asserts below see only what was read
            // from the files.
            _app.GlobalConfig.RecentlyUsedPlugins.Items.Clear();
            Assert.True(_app.DeserializeConfigurations());
            _app.DeserializeGlobalConfig();
            Assert.Equal(new[] { "Standard", "Kanzlei" }, _app.Configurations.Select(x => x.Bezeichnung));
            Assert.Equal("/srv/dorrinex", _app.CurrentConfiguration.InstallationPfad);
            Assert.False(_app.Configurations[0].Aktiv);
            // Now the standard configuration is found rather than created, so the same instance
            // comes back and isStandard is set to true.
            Assert.Same(_app.Configurations[0], _app.GetOrAddStandardConfig(Configuration.DestinationType.Standard, ref isStandard));
            Assert.True(isStandard);
            Assert.Equal(new[] { "Datenbank\\Pflege:Sichern", "Protokoll\\Logs:Fehler" }, _app.GlobalConfig.RecentlyUsedPlugins.Items);
        }

        [Fact]
        public void PluginsBesideTheProgramFillTheirTreesByFeatureLevel()
        {
            _app.FillTreePlugins();
            var category = PluginEnums.Categories.Unknown;
            // The lookup by type name also gives back the category of the node through the ref
            // argument.
            Assert.Equal("Testprotokoll", _app.GetPluginNodeByType(nameof(EmtTestProtokollPlugin), ref category).Bezeichnung);
            Assert.Equal(PluginEnums.Categories.Protokoll, category);
            // Below ExpertMode the expert plug-in cannot be selected.
            Assert.Null(_app.SelectPluginByType(nameof(EmtTestExpertPlugin)));
            // Selecting twice gives the same instance.
            Assert.Same(_app.SelectPluginByType(nameof(EmtTestProtokollPlugin)), _app.SelectPluginByType(nameof(EmtTestProtokollPlugin)));
            // The function Fehler from the attribute is listed for the plug-in.
            Assert.Contains(_app.GetPluginFunctions(), x => x.PluginType == nameof(EmtTestProtokollPlugin) && x.StartData.InternalFunctionName == "Fehler");

            _app.SetFeatureLevel(PluginEnums.FeatureLevel.ExpertMode);
            // The tree must be filled again after the level changes before the expert plug-in
            // appears.
            _app.FillTreePlugins();
            Assert.Contains(_app.TreeItemPluginsCategories[PluginEnums.Categories.Datenbank], x => x.Title == "Testexperte");
            Assert.IsType<EmtTestExpertPlugin>(_app.SelectPluginByType(nameof(EmtTestExpertPlugin)));
        }

        [Theory]
        [InlineData(true, PluginEnums.Prerequisites.DorrinexPath | PluginEnums.Prerequisites.DorrinexReadable, "")]
        [InlineData(false, PluginEnums.Prerequisites.None, "gültiger DORRINEX-Installationspfad")]
        public void PrerequisitesFollowTheInstallationPath(bool installed, PluginEnums.Prerequisites expected, string missingInfo)
        {
            string path = Path.Combine(_home, "dorrinex");
            // Only the installed case creates the working subfolder; the expected prerequisites
            // and text show that the path is accepted only with it.
            Directory.CreateDirectory(installed ? Path.Combine(path, "working") : path);
            _app.FillTreePlugins();
            _app.CurrentConfiguration = new Configuration("Kanzlei", path, _home);

            Assert.Equal(expected, _app.GetMetRequirements(_app.CurrentConfiguration));
            // The protocol plug-in needs DorrinexPath, so it meets its requirements only in the
            // installed case.
            Assert.Equal(installed, _app.PluginMeetsRequirements(nameof(EmtTestProtokollPlugin)));
            Assert.Equal(missingInfo, _app.GetCurrentMetRequirementsInfo(PluginEnums.Prerequisites.DorrinexPath));
        }
    }
}
