using System;

namespace WeldeVia.Definitions
{
    /// <summary>
    /// Base contract for all portal messages stored per client.
    /// </summary>
    public interface IPortalNachricht : IDisposable
    {
        /// <summary>
        /// Gibt die MandantenNr zurück
        /// </summary>
        uint MandantNr { get; }

        /// <summary>
        /// Ist es eine Kanzleinachricht?
        /// </summary>
        bool IsKanzlei { get; }

        /// <summary>
        /// Gibt die Beschreibung zurück
        /// </summary>
        string Beschreibung { get; }

        /// <summary>
        /// Gibt das Empfangsdatum zurück
        /// </summary>
        DateTime Empfangen { get; }

        /// <summary>
        /// Gibt zurück, ob der Vorgang verarbeitet wurde?
        /// </summary>
        bool IsVerarbeitet { get; }

        /// <summary>
        /// Erlaubt die Veränderung der Eigenschaft IsVerarbeitet
        /// </summary>
        /// <param name="isVerarbeitet">true wenn Vorgang verarbeitet wurde, ansonsten false</param>
        void Update(bool isVerarbeitet);

        /// <summary>
        /// Gibt den Pfad zur Datei zurück
        /// </summary>
        string Datei { get; }
    }
}
