using System;
using System.IO;
using Xunit;

namespace Dorrinex.Tests.WindowsDX
{
    /// <summary>
    /// Points the user's application data (XDG folders, read by Mono at each call) at a temporary folder while
    /// the tests of an area run, so no profile of the real user is touched. Such an area runs alone, after the
    /// parallel tests, since other areas point XDG_CONFIG_HOME elsewhere.
    /// </summary>
    public sealed class Profilordner : IDisposable
    {
        public readonly string Pfad = Path.Combine(Path.GetTempPath(), "Dorrinex.Tests.WindowsDX." + Guid.NewGuid().ToString("N"));
        private readonly string _oldConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
        private readonly string _oldDataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");

        public Profilordner()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Pfad, "config"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Pfad, "data"));
            Assert.StartsWith(Pfad, Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            Assert.StartsWith(Pfad, Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData));
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _oldConfigHome);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", _oldDataHome);
            if (Directory.Exists(Pfad)) {
                Directory.Delete(Pfad, true);
            }
        }
    }

    [CollectionDefinition("WindowsDX", DisableParallelization = true)]
    public class WindowsDXCollection : ICollectionFixture<Profilordner> { }
}
