// Stand-in for VistaDB.DDA, the direct data access of the VistaDB engine: creates a database file.
// The file is an SQLite database; its password is kept as a check value in the file header
// (application_id), so that only the same password opens it again.
using System;
using System.Security.Cryptography;
using System.Text;
using Mono.Data.Sqlite;

namespace VistaDB.DDA
{
    public static class VistaDBEngine
    {
        public static VistaDBEngineConnections Connections { get; } = new VistaDBEngineConnections();

        /// <summary>
        /// Opens a database file; it must carry the check value of the password, unless it is created now.
        /// </summary>
        internal static SqliteConnection Open(string datei, string kennwort, bool neu)
        {
            var verbindung = new SqliteConnection("Data Source=" + datei + ";Version=3");
            verbindung.Open();
            using (var befehl = new SqliteCommand("PRAGMA application_id", verbindung))
                if (!neu && Convert.ToInt32(befehl.ExecuteScalar()) != CheckValue(kennwort))
                {
                    verbindung.Dispose();
                    throw new UnauthorizedAccessException("Das Kennwort der Datenbank " + datei + " ist falsch.");
                }
            return verbindung;
        }

        internal static int CheckValue(string kennwort)
        {
            using (var sha = SHA256.Create())
                return BitConverter.ToInt32(sha.ComputeHash(Encoding.UTF8.GetBytes(kennwort ?? "")), 0);
        }
    }

    public class VistaDBEngineConnections
    {
        public IVistaDBDDA OpenDDA() => new VistaDBDDA();
    }

    public interface IVistaDBDDA : IDisposable
    {
        IVistaDBDatabase CreateDatabase(string fileName, bool stayExclusive, string encryptionKeyString, int pageSize, int lcid, bool caseSensitive);
    }

    public interface IVistaDBDatabase : IDisposable
    {
    }

    class VistaDBDDA : IVistaDBDDA
    {
        /// <summary>
        /// Creates the file with pages of pageSize KB; the password's check value goes into its header.
        /// </summary>
        public IVistaDBDatabase CreateDatabase(string fileName, bool stayExclusive, string encryptionKeyString, int pageSize, int lcid, bool caseSensitive)
        {
            var verbindung = VistaDBEngine.Open(fileName, encryptionKeyString, true);
            using (var befehl = new SqliteCommand("PRAGMA page_size = " + pageSize * 1024 + "; PRAGMA application_id = " + VistaDBEngine.CheckValue(encryptionKeyString) + "; VACUUM", verbindung))
                befehl.ExecuteNonQuery();
            return new Database(verbindung);
        }

        public void Dispose()
        {
        }
    }

    class Database : IVistaDBDatabase
    {
        readonly SqliteConnection _verbindung;

        public Database(SqliteConnection verbindung)
        {
            _verbindung = verbindung;
        }

        public void Dispose() => _verbindung.Dispose();
    }
}
