using System;

namespace Common.App.Global.GrSt.EcoUnitsViewer.Helpers
{
    /// <summary>
    /// Stellt spezifische Exceptions rund um die Orgranisations-ID des Demensionsportals zur Verfügung.
    /// </summary>
    [Serializable]
    public class PortalOrgIdException : Exception
    {
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="PortalOrgIdException"/> Klasse
        /// </summary>
        public PortalOrgIdException() { }

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="PortalOrgIdException"/> Klasse
        /// </summary>
        /// <param name="message">Benutzerdefinierte Fehlermeldung</param>
        public PortalOrgIdException(string message) : base(message) { }

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="PortalOrgIdException"/> Klasse
        /// </summary>
        /// <param name="message">Benutzerdefinierte Fehlermeldung</param>
        /// <param name="innerException">Tatsächlich aufgetretene Exception</param>
        public PortalOrgIdException(string message, Exception innerException) : base(message, innerException) { }
    }
}
