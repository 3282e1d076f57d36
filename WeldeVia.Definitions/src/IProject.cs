using System;

namespace WeldeVia.Definitions
{
    /// <summary>
    /// Contract for one project of a client in a given assessment year.
    /// </summary>
    public interface IProject : IDisposable
    {
        // Falls das Projekt nicht gefunden wird
        //   Falls ProjVorgeber für fremdes Projekt vorhanden -> IsAbstract
        //   Sonst -> ProjektName: "Unbekannt"

        // Anzeigename
        bool IsAbstract { get; }
        /// <summary>
        /// Display name; "Unbekannt" when the project was not found.
        /// </summary>
        string ProjektName { get; }

        /// <summary>
        /// Short name of the project.
        /// </summary>
        string ProjektKuerzel { get; }

        /// <summary>
        /// Subject area that identifies the project.
        /// </summary>
        ProjektSachgebiet ProjectID { get; }

        // Veranlagungsjahr
        int Veranlagungsjahr { get; }
        /// <summary>
        /// Loads the project for the client with project and year numbers; returns false on
        /// failure.
        /// </summary>
        bool LoadMandant(IMandant mandant, int prj, int vj);
    }
}
