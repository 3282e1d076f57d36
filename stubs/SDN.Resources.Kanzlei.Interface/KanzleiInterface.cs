// Stand-in for SDN.Resources.Kanzlei.Interface.dll, the SDN library whose type KanzleiInterface the office
// monitoring's SDN export (CSDN.SaveData) loads from the Assemblies folder beside the program. It keeps the
// plan records in the XML file that the environment variable SDN_PLANDATEN names.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using WeldeVia.Definitions;

namespace SDN.Resources.Kanzlei.Interface
{
    /// <summary>
    /// Plandaten der Mitarbeiter in einer XML-Datei (&lt;ArrayOfMitarbeiterPlandaten&gt;); neue Datensätze einer Planung
    /// ersetzen deren bisherige, die anderer Planungen bleiben.
    /// </summary>
    public class KanzleiInterface : IResourceType
    {
        /// <summary>
        /// Umgebungsvariable, die den Pfad der Datei hält.
        /// </summary>
        public const string DatenVariable = "SDN_PLANDATEN";

        private static readonly XmlSerializer moSerializer = new XmlSerializer(typeof(List<MitarbeiterPlandaten>));

        public void Dispose()
        {
        }

        public bool SetMitarbeiterPlandaten(List<MitarbeiterPlandaten> Plandaten)
        {
            List<MitarbeiterPlandaten> oDaten = GetMitarbeiterPlandaten(ResourceConnection.ConnectionType.Legacy);
            oDaten.RemoveAll(alt => Plandaten.Exists(neu => neu.KanzleiNr == alt.KanzleiNr && neu.PlanungId == alt.PlanungId));
            oDaten.AddRange(Plandaten);
            using (StreamWriter oWriter = new StreamWriter(msDatei()))
                moSerializer.Serialize(oWriter, oDaten);
            return true;
        }

        public List<MitarbeiterPlandaten> GetMitarbeiterPlandaten(ResourceConnection.ConnectionType Legacy)
        {
            if (!File.Exists(msDatei()))
                return new List<MitarbeiterPlandaten>();
            using (StreamReader oReader = new StreamReader(msDatei()))
                return (List<MitarbeiterPlandaten>)moSerializer.Deserialize(oReader);
        }

        private static string msDatei()
        {
            string sDatei = Environment.GetEnvironmentVariable(DatenVariable);
            if (string.IsNullOrEmpty(sDatei))
                throw new InvalidOperationException("Die Umgebungsvariable " + DatenVariable + " nennt keine Datei für die Plandaten.");
            return sDatei;
        }
    }
}
