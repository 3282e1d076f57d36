/*
 * Exercises opening the BO library through the local-delegate connection. For each test, the
 * constructor writes an XML data file for Mandant 4711 with two calendar years and one fiscal
 * year, points RCONNECT_DATEN at it and sets the connection type. One test runs a delegate through
 * BoLibraryExecutor.PerformFunc and checks the library's type, the values read and that the
 * library is closed afterwards. The other test points the variable at a missing file and checks
 * the error text. Tests in the rconnect collection run one after another, which matters because
 * the environment variable and the connection type are process-wide.
 */
using System;
using System.IO;
using System.Linq;
using WeldeVia.Definitions;
using WeldeVia.Definitions.Enums;
using Xunit;

namespace Dorrinex.Tests.WeldeVia
{
    /// <summary>
    /// Opens the rconnect stand-in beside the test assembly the way a host with a local delegate
    /// does; its data file is named by RCONNECT_DATEN.
    /// </summary>
    [Collection("rconnect")]
    public class BoLibraryTests : IDisposable
    {
        /// <summary>
        /// xUnit creates one instance per test, so each test gets its own uniquely named file,
        /// which Dispose deletes.
        /// </summary>
        private readonly string _datei = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");

        public BoLibraryTests()
        {
            File.WriteAllText(_datei,
                "<Daten><Mandant Nr=\"4711\" Kanzlei=\"false\">" +
                "<Kalenderjahr Beginn=\"2023-01-01\" Ende=\"2023-12-31\"><UStVA Periode=\"Monat\" Von=\"2023-01-01\"/></Kalenderjahr>" +
                "<Kalenderjahr Beginn=\"2024-01-01\" Ende=\"2024-12-31\"><UStVA Periode=\"Quartal\" Von=\"2024-04-01\"/></Kalenderjahr>" +
                "<Wirtschaftsjahr Beginn=\"2023-07-01\" Ende=\"2024-06-30\" Abschluss=\"IFRS\"/>" +
                "</Mandant></Daten>");
            Environment.SetEnvironmentVariable("RCONNECT_DATEN", _datei);
            ResourceConnection.CurrentConnectionType = ResourceConnection.ConnectionType.LocalDelegate;
        }

        public void Dispose()
        {
            File.Delete(_datei);
        }

        [Fact]
        public void BoLibraryExecutor_oeffnet_sperrt_und_gibt_die_Bibliothek_frei()
        {
            IBOLibrary bibliothek = null;

            var (periode, von, abschluss) = BoLibraryExecutor.PerformFunc((lib, nr) =>
            {
                bibliothek = lib;
                IMandantenDaten daten = lib.GetMandant(nr, false).GetMandantenInterface();
                // KalenderjahreAbJahr(2024) is expected to return only the 2024 year, whose UStVA
                // entry is quarterly from 1 April; Single fails if the 2023 year also comes back.
                ICpmPeriode ustva = daten.KalenderjahreAbJahr(2024).Single().UStVAZeitraeume.Single();
                return (ustva.Periode, ustva.From, daten.CpmFiscalYears.Single().JahresAbschluss);
            }, 4711u);

            Assert.Equal("rconnect.BOLibrary, rconnect", bibliothek.GetType().FullName + ", " + bibliothek.GetType().Assembly.GetName().Name);
            Assert.Equal((CpmPeriode.Quartal, new DateTime(2024, 4, 1), JahresabschlussTyp.IFRS), (periode, von, abschluss));
            // Checked after PerformFunc has returned, so the library captured inside the delegate
            // must have been released by then.
            Assert.False(bibliothek.IsOpen());
        }

        [Fact]
        public void Fehlgeschlagenes_Oeffnen_meldet_die_Systemmeldungen()
        {
            // Set after the constructor has run, so only this test sees the name of the missing
            // file.
            Environment.SetEnvironmentVariable("RCONNECT_DATEN", _datei + ".fehlt");

            var fehler = Assert.Throws<Exception>(() => new BoLibraryConnectionHelper(true));

            // StartsWith fixes only the prefix with the code and the file name, so any further
            // system messages may follow.
            Assert.StartsWith("Fehler beim Öffnen der Datenbank: [1] Datendatei <" + _datei + ".fehlt>", fehler.Message);
        }
    }
}
