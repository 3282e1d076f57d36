/*
 * Maps example names to their run methods and runs the one named by the first argument, returning
 * exit code 0. If the name is missing or unknown, it prints the usage line with all names and
 * returns 1.
 */
using System;
using System.Collections.Generic;

namespace Dorrinex.Examples
{
    /// <summary>
    /// Startet ein Beispiel einer Bibliothek, gewählt über seinen Namen in der Kommandozeile.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// The keys ignore case, so "e12" and "fibu" select the same examples as "E12" and "Fibu".
        /// A new example needs an entry here to be reachable.
        /// </summary>
        private static readonly Dictionary<string, Action> Beispiele = new Dictionary<string, Action>(StringComparer.OrdinalIgnoreCase)
        {
            { "E12", E12Beispiel.Ausfuehren },
            { "LSt2026", LSt2026Beispiel.Ausfuehren },
            { "Erbschaftsteuer", ErbschaftsteuerBeispiel.Ausfuehren },
            { "WeldeVia", WeldeViaBeispiel.Ausfuehren },
            { "Fibu", FibuBeispiel.Ausfuehren },
            { "KanzleiMonitoring", KanzleiMonitoringBeispiel.Ausfuehren },
            { "WindowsDX", WindowsDXBeispiel.Ausfuehren },
        };

        private static int Main(string[] args)
        {
            // Arguments after the first are ignored.
            if (args.Length == 0 || !Beispiele.TryGetValue(args[0], out Action beispiel))
            {
                Console.WriteLine("Aufruf: Dorrinex.Examples <Name>; Beispiele: " + string.Join(", ", Beispiele.Keys));
                return 1;
            }
            // An exception from the example is not caught here and ends the process.
            beispiel();
            return 0;
        }
    }
}
