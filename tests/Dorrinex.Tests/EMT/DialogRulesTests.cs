/*
 * Checks global settings of the Foundation Application singleton: the expert password is stored
 * only as a hash and accepted again after a reload, the recently used size survives a reload, and
 * the dashboard offers only widget plug-ins. Each test writes its configuration to a new temporary
 * directory set as XDG_CONFIG_HOME. Dispose restores the variable, the static MaxItems and the
 * password, then deletes the directory. The EMT collection keeps these tests from running beside
 * the other tests that share the singleton and the variable.
 */
using System;
using System.IO;
using System.Linq;
using Dorrinex.EnterpriseManager.Foundation.Framework;
using Dorrinex.EnterpriseManager.Foundation.Plugin;
using Xunit;
using Application = Dorrinex.EnterpriseManager.Foundation.Framework.Application;

namespace Dorrinex.Tests.EMT
{
    /// <summary>
    /// Differs from its base class only by the attribute, whose Widget flag puts it into the
    /// dashboard selection.
    /// </summary>
    [EnterpriseManagerPlugin(PluginEnums.Categories.Analyse, "Testwidget", Widget = true)]
    public class EmtTestWidgetPlugin : EmtTestOnlinePlugin
    {
    }

    /// <summary>
    /// The rules the Foundation dialogs rest on: the expert password and the global settings
    /// they keep, the widgets the dashboard selection offers.
    /// </summary>
    [Collection("EMT")]
    public class DialogRulesTests : IDisposable
    {
        private readonly string _home = Path.Combine(Path.GetTempPath(), "emt-" + Guid.NewGuid().ToString("N"));
        private readonly string _oldConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
        /// <summary>
        /// Captured before any test changes it, because MaxItems is static and Dispose must put it
        /// back.
        /// </summary>
        private readonly int _oldMaxItems = MostRecentlyUsedList.MaxItems;
        private readonly Application _app = Application.Instance;

        public DialogRulesTests()
        {
            Directory.CreateDirectory(_home);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _home);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _oldConfigHome);
            MostRecentlyUsedList.MaxItems = _oldMaxItems;
            _app.GlobalConfig.ExpertPasswort = null;
            Directory.Delete(_home, true);
        }

        [Fact]
        public void ExpertPasswordIsKeptAsHashWithTheRecentlyUsedSizeAndOnlyTheRightOneIsAccepted()
        {
            _app.DeserializeGlobalConfig();
            // With no password set yet, the empty string is rejected.
            Assert.False(_app.GlobalConfig.CheckExpertPasswort(""));

            _app.GlobalConfig.SetExpertPasswort("Kanzlei#1");
            _app.GlobalConfig.RecentlyUsedMaxItems = 3;
            _app.SerializeConfigurations();
            // The written file must not contain the password in clear text.
            Assert.DoesNotContain("Kanzlei#1", File.ReadAllText(Path.Combine(Application.GetConfigPath(), "GlobalConfig.xml")));

            // Next start
            MostRecentlyUsedList.MaxItems = 10;
            // MaxItems was set to 10 just before, so a value of 3 after this read can only come
            // from the file.
            _app.DeserializeGlobalConfig();
            Assert.True(_app.GlobalConfig.CheckExpertPasswort("Kanzlei#1"));
            // The check is case-sensitive.
            Assert.False(_app.GlobalConfig.CheckExpertPasswort("kanzlei#1"));
            Assert.False(_app.GlobalConfig.CheckExpertPasswort(""));
            Assert.Equal(3, MostRecentlyUsedList.MaxItems);
        }

        [Fact]
        public void DashboardSelectionOffersOnlyThePluginsWithAWidget()
        {
            _app.FillTreePlugins();
            // FillTreePlugins also finds the test plug-ins without Widget, yet only the widget
            // plug-in is expected; its Title comes from the attribute.
            Assert.Equal(new[] { nameof(EmtTestWidgetPlugin) }, _app.GetDashboardItems().Select(x => x.Name));
            Assert.Equal("Testwidget", _app.GetDashboardItems()[0].Title);
        }
    }
}
