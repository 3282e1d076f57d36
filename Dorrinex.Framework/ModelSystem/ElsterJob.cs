using System.Collections.Generic;

namespace Dorrinex.ModelSystem
{
    /// <summary>
    /// Auftrag einer ELSTER-Übermittlung: Art, Parameter, Modellversion und die Werte der Erklärung.
    /// </summary>
    public class ElsterJob
    {
        /// <summary>
        /// Parameter des Auftrags, z. B. "RabeId".
        /// </summary>
        public IDictionary<string, object> Parameters { get; } = new Dictionary<string, object>();

        /// <summary>
        /// Art des Auftrags, z. B. "ElsterauftragEStESt" oder "ElsterauftragEStEStPartner".
        /// </summary>
        public string MainJobType { get; set; }

        /// <summary>
        /// Version des Modells, nach dem der Auftrag erfasst ist.
        /// </summary>
        public VersionInfo VersionInfo { get; } = new VersionInfo();

        /// <summary>
        /// Werte der Erklärung, je Pfad der Elemente unter den Nutzdaten, z. B. "E12/V[1]/Einn/Sum/E0701401";
        /// der Index in eckigen Klammern zählt ab 1 die Elemente einer Liste.
        /// </summary>
        public IDictionary<string, string> Werte { get; } = new Dictionary<string, string>();
    }

    /// <summary>
    /// Versionsangaben eines Auftrags.
    /// </summary>
    public class VersionInfo
    {
        /// <summary>
        /// Das Modell, nach dem der Auftrag erfasst ist.
        /// </summary>
        public ModelInfo ModelInfo { get; } = new ModelInfo();
    }

    /// <summary>
    /// Angaben zum Modell einer Erklärung.
    /// </summary>
    public class ModelInfo
    {
        /// <summary>
        /// Veranlagungsjahr des Modells, vierstellig.
        /// </summary>
        public int Year { get; set; }
    }

    /// <summary>
    /// Unterfallart der Erklärung; ihr Zahlwert geht in den Vorsatz.
    /// </summary>
    public enum Unterfallart
    {
    }
}
