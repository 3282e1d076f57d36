using System;

namespace WeldeVia.Definitions
{
    /// <summary>
    /// Portal message carrying data, with type, note and reference.
    /// </summary>
    public interface IPortalNachrichtDaten : IPortalNachricht
    {
        /// <summary>
        /// Typ in SmallText
        /// </summary>
        string Typ { get; }

        /// <summary>
        /// Notiz im HTML-Format
        /// </summary>
        string Notiz { get; }

        /// <summary>
        /// Verweis (z.B. VeranlagungsjahrAbfrage für eine gemischte Portalpost)
        /// </summary>
        string Verweis { get; }

        /// <summary>
        /// Ersteller (normalerweise aus WinUser)
        /// </summary>
        string Ersteller { get; }

        /// <summary>
        /// Bearbeiter (normalerweise leer)
        /// </summary>
        string Bearbeiter { get; }

        /// <summary>
        /// Subject area the message belongs to.
        /// </summary>
        ProjektSachgebiet Sachgebiet { get; }

        /// <summary>
        /// Referenz der Portalnachricht, die vom interagierenden Process ermittelt wird und zum Löschen der Daten zwingend erforderlich ist
        /// </summary>
        string Referenz { get; }

        // User:Id
        Guid? Id { get; }

        /// <summary>
        /// Writes the content below basePath and returns the resulting path.
        /// </summary>
        string ExtractToFileSystem(string basePath);
        /// <summary>
        /// Saves the message into the given directory.
        /// </summary>
        void Save(string directory);
    }
}
