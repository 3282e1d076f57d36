// Stand-in for VistaDB.Provider, the ADO.NET provider of the VistaDB engine: connection, command and
// data adapter hand the SQL on to SQLite (Mono's Mono.Data.Sqlite over the system's libsqlite3),
// translated statement by statement (SqlDialect). Only the members the project calls.
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;
using VistaDB.DDA;

namespace VistaDB.Provider
{
    /// <summary>
    /// Connection to a database file: "Data Source=file;Password=…". The file must exist and the password
    /// must be the one it was created with.
    /// </summary>
    public class VistaDBConnection : IDisposable
    {
        internal SqliteConnection Sqlite;

        public VistaDBConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        public void Open()
        {
            var werte = new DbConnectionStringBuilder { ConnectionString = ConnectionString };
            object kennwort;
            string datei = (string)werte["Data Source"];
            if (!File.Exists(datei))
                throw new FileNotFoundException("Die Datenbank wurde nicht gefunden.", datei);
            Sqlite = VistaDBEngine.Open(datei, werte.TryGetValue("Password", out kennwort) ? (string)kennwort : "", false);
        }

        public void Close()
        {
            Sqlite?.Dispose();
            Sqlite = null;
        }

        public void Dispose() => Close();
    }

    /// <summary>
    /// The values of a command's named parameters, handed on to each of its statements.
    /// </summary>
    public class VistaDBParameterCollection : System.Collections.Generic.Dictionary<string, object>
    {
        public void AddWithValue(string parameterName, object value) => this[parameterName] = value;
    }

    /// <summary>
    /// A statement or a batch of statements separated by semicolons.
    /// </summary>
    public class VistaDBCommand : IDisposable
    {
        public VistaDBCommand(string commandText, VistaDBConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; set; }

        public VistaDBConnection Connection { get; set; }

        public VistaDBParameterCollection Parameters { get; } = new VistaDBParameterCollection();

        public int ExecuteNonQuery()
        {
            int anzahl = 0;
            Run(CommandText, befehl => anzahl += befehl.ExecuteNonQuery());
            return anzahl;
        }

        /// <summary>
        /// First value of the first statement that returns a result; null when it has no row.
        /// </summary>
        public object ExecuteScalar()
        {
            object wert = null;
            bool gefunden = false;
            Run(CommandText, befehl =>
            {
                using (var leser = befehl.ExecuteReader())
                    if (!gefunden && leser.FieldCount > 0)
                    {
                        gefunden = true;
                        wert = leser.Read() ? leser.GetValue(0) : null;
                    }
            });
            return wert;
        }

        /// <summary>
        /// Adds one table to the data set for each statement that returns a result.
        /// </summary>
        internal void Fill(DataSet dataSet)
        {
            Run(CommandText, befehl =>
            {
                using (var leser = befehl.ExecuteReader())
                    if (leser.FieldCount > 0)
                        dataSet.Tables.Add().Load(leser);
            });
        }

        void Run(string batch, Action<SqliteCommand> ausfuehren)
        {
            foreach (string anweisung in SqlDialect.Statements(batch))
            {
                Match tryCatch = SqlDialect.TryCatch.Match(anweisung);
                Match identity = SqlDialect.Identity.Match(anweisung);
                Match primaryKey = SqlDialect.PrimaryKey.Match(anweisung);
                if (tryCatch.Success)
                {
                    try
                    {
                        Run(tryCatch.Groups["try"].Value, ausfuehren);
                    }
                    catch (SqliteException)
                    {
                        Run(tryCatch.Groups["catch"].Value, ausfuehren);
                    }
                }
                else if (identity.Success)
                    MakeIdentity(identity.Groups["tabelle"].Value, identity.Groups["spalte"].Value);
                else if (primaryKey.Success)
                    Sqlite("CREATE UNIQUE INDEX \"" + primaryKey.Groups["tabelle"].Value + "_" + primaryKey.Groups["name"].Value + "\" ON \""
                        + primaryKey.Groups["tabelle"].Value + "\" (" + primaryKey.Groups["spalten"].Value.Replace('\'', '"') + ")", ausfuehren);
                else
                    Sqlite(SqlDialect.Translate(anweisung), ausfuehren);
            }
        }

        void Sqlite(string sql, Action<SqliteCommand> ausfuehren)
        {
            using (var befehl = new SqliteCommand(sql, Connection.Sqlite))
            {
                foreach (var parameter in Parameters)
                    befehl.Parameters.AddWithValue(parameter.Key, parameter.Value);
                ausfuehren(befehl);
            }
        }

        /// <summary>
        /// SQLite cannot alter a column, so the table is built anew with the column as its counting key.
        /// </summary>
        void MakeIdentity(string tabelle, string spalte)
        {
            var spalten = new System.Collections.Generic.List<string>();
            Sqlite("PRAGMA table_info(\"" + tabelle + "\")", befehl =>
            {
                using (var leser = befehl.ExecuteReader())
                    while (leser.Read())
                        spalten.Add("\"" + leser.GetString(1) + "\" " + (string.Equals(leser.GetString(1), spalte, StringComparison.OrdinalIgnoreCase)
                            ? "INTEGER PRIMARY KEY AUTOINCREMENT" : leser.GetString(2) + (leser.GetInt64(3) != 0 ? " NOT NULL" : "")));
            });
            Sqlite("CREATE TABLE \"neu_" + tabelle + "\" (" + string.Join(", ", spalten) + "); INSERT INTO \"neu_" + tabelle + "\" SELECT * FROM \""
                + tabelle + "\"; DROP TABLE \"" + tabelle + "\"; ALTER TABLE \"neu_" + tabelle + "\" RENAME TO \"" + tabelle + "\"", befehl => befehl.ExecuteNonQuery());
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// Fills a data set from a command.
    /// </summary>
    public class VistaDBDataAdapter : IDisposable
    {
        readonly VistaDBCommand _befehl;

        public VistaDBDataAdapter(VistaDBCommand selectCommand)
        {
            _befehl = selectCommand;
        }

        public int Fill(DataSet dataSet)
        {
            _befehl.Fill(dataSet);
            return dataSet.Tables.Count == 0 ? 0 : dataSet.Tables[0].Rows.Count;
        }

        public void Dispose()
        {
        }
    }
}
