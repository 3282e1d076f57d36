using System;
using System.IO;

namespace Dorrinex.IO
{
    public static class PathHelper
    {
        /// <summary>
        /// Liefert den vollen Pfad einer Datei im lokalen Datenordner des Benutzers; der Ordner wird angelegt, wenn er fehlt.
        /// </summary>
        public static string MakeFileNameInLocalDataDirectory(string fileName)
        {
            string ordner = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Dorrinex");
            return Path.Combine(Directory.CreateDirectory(ordner).FullName, fileName);
        }
    }
}
