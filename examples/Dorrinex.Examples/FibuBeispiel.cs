using System;
using WeldeVia.Definitions.Fibu;

namespace Dorrinex.Examples
{
    /// <summary>
    /// Leitet zu Namen von Bilanzschemata die XBRL-Taxonomie, die Schemadatei und die ID ab.
    /// </summary>
    internal static class FibuBeispiel
    {
        internal static void Ausfuehren()
        {
            foreach (string name in new[] { "Standard XBRL 6.8", "Standard XBRL MicroBilG 6.7", "EÜR 6.5", "Banken 6.2" })
            {
                var info = new SchemaTaxonomyInfo(name);
                Console.WriteLine($"{info.Name}: {info.Taxonomy} | {info.Schema} | {info.ID}");
            }
        }
    }
}
