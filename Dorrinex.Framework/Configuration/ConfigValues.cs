using System;
using System.Configuration;
using System.IO;

namespace Dorrinex.Configuration
{
    /// <summary>
    /// Bekannte Einstellungen des Programms.
    /// </summary>
    public enum KnownConfigElement
    {
        /// <summary>Ordner der Programmdaten</summary>
        DataDirectory,
        /// <summary>Mandantennummer der Kanzlei, für die das Programm arbeitet</summary>
        KanzleiNr
    }

    /// <summary>
    /// Liest die Einstellungen aus den appSettings der Konfiguration des Programms.
    /// </summary>
    public static class ConfigValues
    {
        /// <summary>
        /// Wert der Einstellung; ohne Eintrag für DataDirectory der Ordner Dorrinex in den gemeinsamen
        /// Anwendungsdaten, sonst ein leerer Text.
        /// </summary>
        public static string GetConfigValue(KnownConfigElement element)
        {
            string wert = ConfigurationManager.AppSettings[element.ToString()];
            if (string.IsNullOrEmpty(wert) && element == KnownConfigElement.DataDirectory)
                wert = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Dorrinex");
            return wert ?? "";
        }
    }
}
