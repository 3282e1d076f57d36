/*
 * Pairs an activity number and name with its work area number and name.
 */
namespace WeldeVia.Definitions.Kanzlei
{
    public class Taetigkeit
    {
        public uint TaetigkeitNr { get; set; }
        public string TaetigkeitName { get; set; }
        public uint ArbeitsgebietNr { get; set; }
        public string ArbeitsgebietName { get; set; }
    }
}
