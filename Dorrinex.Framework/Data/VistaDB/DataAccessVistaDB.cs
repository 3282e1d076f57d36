using System.Data;
using System.IO;
using System.Linq;
using global::VistaDB.DDA;
using global::VistaDB.Provider;

namespace Dorrinex.Data.VistaDB
{
    /// <summary>
    /// Zugriff auf eine VistaDB-Datenbankdatei: Ordner, Name ohne Endung und Kennwort bestimmen die Datei,
    /// jeder Befehl öffnet die Verbindung und schließt sie wieder.
    /// </summary>
    public class DataAccessVistaDB
    {
        /// <summary>
        /// Endung der Datenbankdateien im aktuellen Format
        /// </summary>
        public static readonly string DbExtention = ".vdb5";

        /// <summary>
        /// Endungen älterer Formate, die neueste zuerst
        /// </summary>
        public static readonly string[] DbExtentionOld = { ".vdb4", ".vdb3" };

        public string DbPath { get; set; }

        public string DbFileNameWithoutExtension { get; set; }

        public string DbPassword { get; set; }

        /// <summary>
        /// Voller Name der Datei im aktuellen Format
        /// </summary>
        public string DbFileName => Path.Combine(DbPath, DbFileNameWithoutExtension + DbExtention);

        /// <summary>
        /// Stellt die Datei bereit: liegt sie nur in einem älteren Format vor, wird sie ins aktuelle übernommen,
        /// fehlt sie ganz, wird sie mit dem Kennwort und Seiten von pageSize KB neu angelegt.
        /// </summary>
        public void PrepareDatabase(int pageSize)
        {
            if (File.Exists(DbFileName))
                return;
            string alteDatei = DbExtentionOld.Select(endung => Path.Combine(DbPath, DbFileNameWithoutExtension + endung)).FirstOrDefault(File.Exists);
            if (alteDatei != null)
                File.Copy(alteDatei, DbFileName);
            else
                using (IVistaDBDDA dda = VistaDBEngine.Connections.OpenDDA())
                using (dda.CreateDatabase(DbFileName, false, DbPassword, pageSize, 0, false))
                {
                }
        }

        /// <summary>
        /// Führt den Befehl aus und liefert je Ergebnis eine Tabelle.
        /// </summary>
        public DataSet ExecuteDataset(string sql)
        {
            var dataSet = new DataSet();
            using (var verbindung = Connect())
            using (var adapter = new VistaDBDataAdapter(new VistaDBCommand(sql, verbindung)))
                adapter.Fill(dataSet);
            return dataSet;
        }

        /// <summary>
        /// Führt den Befehl aus und liefert den ersten Wert des ersten Ergebnisses, null ohne Zeile;
        /// werte füllen der Reihe nach die Parameter @p0, @p1, ...
        /// </summary>
        public object ExecuteScalar(string sql, params object[] werte)
        {
            using (var verbindung = Connect())
            using (var befehl = new VistaDBCommand(sql, verbindung))
            {
                for (int i = 0; i < werte.Length; i++)
                    befehl.Parameters.AddWithValue("@p" + i, werte[i]);
                return befehl.ExecuteScalar();
            }
        }

        private VistaDBConnection Connect()
        {
            var verbindung = new VistaDBConnection("Data Source=" + DbFileName + ";Password=" + DbPassword);
            verbindung.Open();
            return verbindung;
        }
    }
}
