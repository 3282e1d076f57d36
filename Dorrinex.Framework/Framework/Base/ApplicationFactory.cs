using System;
using Dorrinex.ApplicationModel;

namespace Dorrinex.Framework.Base
{
    /// <summary>
    /// Dienste der laufenden Anwendung.
    /// </summary>
    public interface IApplication
    {
        /// <summary>
        /// Zeigt dem Benutzer einen Fehler mit einer erklärenden Meldung.
        /// </summary>
        void ShowException(Exception ex, string message);

        /// <summary>
        /// Zeigt dem Benutzer einen Fehler mit einer erklärenden Meldung unter einem eigenen Titel.
        /// </summary>
        void ShowException(Exception ex, string message, string title);

        /// <summary>
        /// Name des angemeldeten Benutzers; leer, wenn niemand angemeldet ist.
        /// </summary>
        string UserName { get; }

        /// <summary>
        /// Tritt ein, wenn eine Nummer der Anwendung wechselt, z. B. der Mandant (Topic "name://Dorrinex.Framework.Base/client").
        /// </summary>
        event EventHandler<ChangeEventArgs<int>> NumberChanged;

        /// <summary>
        /// Meldet einen Dienst unter seinem Typ an.
        /// </summary>
        void AddServiceProvider<T>(T provider) where T : class;

        /// <summary>
        /// Liefert den ersten unter T angemeldeten Dienst, der zum Qualifier passt; null, wenn keiner passt.
        /// </summary>
        T FindServiceProvider<T>(IServiceQualifier qualifier) where T : class;

        /// <summary>
        /// Schließt die Ansicht, die unter der Uri geöffnet ist.
        /// </summary>
        void CloseLink(string uri);

        /// <summary>
        /// True, wenn der Benutzer das Recht auf das Projekt hat.
        /// </summary>
        bool GetRight(string project);

        /// <summary>
        /// Das benannte Recht des Benutzers im Projekt.
        /// </summary>
        Right GetRight(string project, string namedRight);

        /// <summary>
        /// Die Lizenz des Merkmals; Unspecified, wenn keine vorliegt.
        /// </summary>
        LicenseMode GetLicense(Feature feature);

        /// <summary>
        /// Erzeugt einen Auswahldialog aus der genannten Assembly.
        /// </summary>
        ISelectForm<T> CreateSelectForm<T>(string assemblyName, string typeName);
    }

    /// <summary>
    /// Liefert die laufende Anwendung; das Programm setzt sie beim Start.
    /// </summary>
    public static class ApplicationFactory
    {
        public static IApplication Application { get; set; } = new WindowsApplication();
    }
}
