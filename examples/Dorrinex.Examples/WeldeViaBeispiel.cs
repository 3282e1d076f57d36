/*
 * Writes a small XML data file with one client and two calendar years to the temp folder and
 * points RCONNECT_DATEN at it. It then detects the connection type and, through BoLibraryExecutor,
 * prints the UStVA periods of each year of client 4711 before deleting the file.
 */
using System;
using System.IO;
using WeldeVia.Definitions;

namespace Dorrinex.Examples
{
    /// <summary>
    /// Öffnet die Datenbibliothek wie der Host über ResourceConnection und liest die
    /// UStVA-Zeiträume eines Mandanten aus einer selbst geschriebenen Datendatei.
    /// </summary>
    internal static class WeldeViaBeispiel
    {
        internal static void Ausfuehren()
        {
            string datei = Path.Combine(Path.GetTempPath(), "rconnect-beispiel.xml");
            File.WriteAllText(datei,
                "<Daten><Mandant Nr=\"4711\" Kanzlei=\"false\">" +
                "<Kalenderjahr Beginn=\"2024-01-01\" Ende=\"2024-12-31\"><UStVA Periode=\"Monat\" Von=\"2024-01-01\"/></Kalenderjahr>" +
                "<Kalenderjahr Beginn=\"2025-01-01\" Ende=\"2025-12-31\"><UStVA Periode=\"Quartal\" Von=\"2025-01-01\"/></Kalenderjahr>" +
                "</Mandant></Daten>");
            // The variable is set before the connection type is detected and before the library is
            // opened below.
            Environment.SetEnvironmentVariable("RCONNECT_DATEN", datei);

            ResourceConnection.CurrentConnectionType = ResourceConnection.DetectConnectionType();
            Console.WriteLine("Verbindung: " + ResourceConnection.CurrentConnectionType);
            // The action receives the library and the number passed as the last argument, 4711u,
            // which matches the Nr attribute written into the file.
            BoLibraryExecutor.PerformAction((lib, nr) =>
            {
                IMandantenDaten daten = lib.GetMandant(nr, false).GetMandantenInterface();
                foreach (IKalenderjahr jahr in daten.Kalenderjahre)
                    foreach (ICpmPeriode zeitraum in jahr.UStVAZeitraeume)
                        Console.WriteLine($"Mandant {nr}, {jahr.Beginn:yyyy}: UStVA je {zeitraum.Periode} ab {zeitraum.From:dd.MM.yyyy}");
            }, 4711u);
            // The path is fixed, so every run writes and deletes the same file name.
            File.Delete(datei);
        }
    }
}
