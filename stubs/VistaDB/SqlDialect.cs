// Stand-in for the SQL dialect of the VistaDB engine: turns the T-SQL subset that VistaDB runs into
// SQLite's. Batches are split into statements; single-quoted identifiers in DDL, @@IDENTITY, YEAR(),
// qualified columns in UPDATE ... SET and date literals in the culture's format are rewritten.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace VistaDB.Provider
{
    internal static class SqlDialect
    {
        const RegexOptions Optionen = RegexOptions.IgnoreCase | RegexOptions.Singleline;

        /// <summary>BEGIN TRY … END TRY BEGIN CATCH … END CATCH: the catch part runs when the try part fails.</summary>
        internal static readonly Regex TryCatch = new Regex(@"^BEGIN\s+TRY\b(?<try>.*)\bEND\s+TRY\s+BEGIN\s+CATCH\b(?<catch>.*)\bEND\s+CATCH\s*;?$", Optionen);

        /// <summary>ALTER TABLE t ALTER COLUMN c … IDENTITY (seed, step): c becomes the table's counting key.</summary>
        internal static readonly Regex Identity = new Regex(@"^ALTER\s+TABLE\s+'?(?<tabelle>\w+)'?\s+ALTER\s+COLUMN\s+'?(?<spalte>\w+)'?.*\bIDENTITY\b", Optionen);

        /// <summary>ALTER TABLE t ADD CONSTRAINT [name] PRIMARY KEY (c, …): a unique index in SQLite.</summary>
        internal static readonly Regex PrimaryKey = new Regex(@"^ALTER\s+TABLE\s+'?(?<tabelle>\w+)'?\s+ADD\s+CONSTRAINT\s+\[?(?<name>\w+)\]?\s+PRIMARY\s+KEY\s*\((?<spalten>[^)]*)\)", Optionen);

        static readonly Regex TryBeginn = new Regex(@"^BEGIN\s+TRY\b", Optionen);
        static readonly Regex TryEnde = new Regex(@"\bEND\s+CATCH$", Optionen);

        /// <summary>
        /// Splits a batch at the semicolons outside string literals; a TRY block stays whole up to END CATCH.
        /// </summary>
        internal static List<string> Statements(string batch)
        {
            var liste = new List<string>();
            var aktuell = new StringBuilder();
            bool imText = false;
            foreach (char c in batch)
            {
                if (c == '\'')
                    imText = !imText;
                if (c == ';' && !imText)
                {
                    string anweisung = aktuell.ToString().Trim();
                    if (!TryBeginn.IsMatch(anweisung) || TryEnde.IsMatch(anweisung))
                    {
                        if (anweisung.Length > 0)
                            liste.Add(anweisung);
                        aktuell.Clear();
                        continue;
                    }
                }
                aktuell.Append(c);
            }
            if (aktuell.ToString().Trim().Length > 0)
                liste.Add(aktuell.ToString().Trim());
            return liste;
        }

        /// <summary>
        /// Translates one plain statement. In CREATE and ALTER a single-quoted name is an identifier;
        /// elsewhere a literal in the culture's date format is stored and compared as ISO text.
        /// </summary>
        internal static string Translate(string anweisung)
        {
            bool ddl = Regex.IsMatch(anweisung, @"^(CREATE|ALTER)\b", Optionen);
            Match update = Regex.Match(anweisung, @"^UPDATE\s+(\w+)", Optionen);
            var ergebnis = new StringBuilder();
            foreach (string teil in Regex.Split(anweisung, @"('(?:[^']|'')*')"))
            {
                if (teil.StartsWith("'"))
                {
                    ergebnis.Append(ddl ? "\"" + teil.Substring(1, teil.Length - 2) + "\"" : DateLiteral(teil));
                    continue;
                }
                string code = Regex.Replace(teil, @"@@IDENTITY", "last_insert_rowid()", Optionen);
                code = Regex.Replace(code, @"\bYEAR\s*\(\s*([\w.]+)\s*\)", "CAST(strftime('%Y', $1) AS INTEGER)", Optionen);
                if (update.Success)
                    code = Regex.Replace(code, @"\b" + update.Groups[1].Value + @"\.(?=\w)", "", Optionen);
                ergebnis.Append(code);
            }
            return ergebnis.ToString();
        }

        static string DateLiteral(string literal)
        {
            string text = literal.Substring(1, literal.Length - 2);
            var kultur = CultureInfo.CurrentCulture;
            string[] muster = kultur.DateTimeFormat.GetAllDateTimePatterns('G')
                .Concat(kultur.DateTimeFormat.GetAllDateTimePatterns('d')).Concat(new[] { "d.M.yyyy" }).ToArray();
            DateTime datum;
            if (text.Length > 0 && text.Length <= 32 && char.IsDigit(text[0])
                && DateTime.TryParseExact(text, muster, kultur, DateTimeStyles.AllowWhiteSpaces, out datum))
                return "'" + datum.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
            return literal;
        }
    }
}
