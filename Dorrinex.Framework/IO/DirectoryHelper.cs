using System.IO;

namespace Dorrinex.IO
{
    public static class DirectoryHelper
    {
        /// <summary>
        /// Kopiert alle Dateien und Unterordner von source nach target; vorhandene Dateien werden ersetzt.
        /// </summary>
        public static void CopyDirectory(string source, string target)
        {
            Directory.CreateDirectory(target);
            foreach (string file in Directory.GetFiles(source))
            {
                File.Copy(file, Path.Combine(target, Path.GetFileName(file)), true);
            }
            foreach (string folder in Directory.GetDirectories(source))
            {
                CopyDirectory(folder, Path.Combine(target, Path.GetFileName(folder)));
            }
        }
    }
}
