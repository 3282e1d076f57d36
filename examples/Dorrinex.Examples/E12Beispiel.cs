/*
 * Fills an ElsterJob with a job type, a model year, one parameter and two values keyed by paths.
 * It then pairs the job with a local IHostSystemInfo that carries the sender, the tax ID and the
 * return flag, and prints what ESt2024_E12Factory.GetNutzdatenElement builds from both.
 */
using System;
using Dorrinex.ModelSystem;
using Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12;

namespace Dorrinex.Examples
{
    /// <summary>
    /// Baut die Nutzdaten einer Erklärung E12 (2024) aus einem Auftrag mit Hostdaten und zeigt das ELSTER-XML.
    /// </summary>
    internal static class E12Beispiel
    {
        private class HostSystemInfo : IHostSystemInfo
        {
            public Absender Absender { get; set; }
            public string SteuerID { get; set; }
            public string SteuerIDEheg { get; set; }
            public string SteuerNummer { get; set; }
            public bool RueckuebermittlungErwuenscht { get; set; }
            public string RueckuebermittlungKey { get; set; }
        }

        internal static void Ausfuehren()
        {
            var job = new ElsterJob { MainJobType = "ElsterauftragEStESt" };
            job.VersionInfo.ModelInfo.Year = 2024;
            job.Parameters["RabeId"] = "E12-0001";
            // The value keys are slash paths with a bracketed index, and both keys here sit under
            // V[1].
            job.Werte["E12/V[1]/Laufende_Nummer_V"] = "1";
            job.Werte["E12/V[1]/Einn/Sum/E0701401"] = "12000";

            var host = new HostSystemInfo
            {
                Absender = new Absender { Name = "Kanzlei Berger", Strasse = "Markt 3", Ort = "Leipzig", Email = "post@berger.example" },
                SteuerID = "12345678901",
                RueckuebermittlungErwuenscht = true,
            };

            // Host properties left unset, such as SteuerNummer, SteuerIDEheg and
            // RueckuebermittlungKey, are still null when the factory reads them.
            Console.WriteLine(ESt2024_E12Factory.GetNutzdatenElement(job, host, (Unterfallart)12));
        }
    }
}
