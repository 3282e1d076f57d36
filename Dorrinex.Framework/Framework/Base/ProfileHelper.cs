using System;
using System.IO;
using System.Windows.Forms;
using Dorrinex.IO;

namespace Dorrinex.Framework.Base
{
    /// <summary>
    /// Legt Profile ab und liest sie wieder.
    /// </summary>
    public interface IProfileProvider
    {
        /// <summary>
        /// Liefert den Ordner des Kontexts; er wird angelegt, wenn er fehlt.
        /// </summary>
        string GetProfileLocation(ProfileContext context);

        /// <summary>
        /// Löscht eine Ressource des Kontexts; eine fehlende wird übergangen.
        /// </summary>
        void DeleteResource(ProfileContext context, string resource);
    }

    /// <summary>
    /// Zugriff auf die Profile des Programms. Sie liegen in den Anwendungsdaten des Benutzers,
    /// je Art, Modul, Nummer und Kontext in einem eigenen Ordner.
    /// </summary>
    public static class ProfileHelper
    {
        static readonly IProfileProvider _DefaultProvider = new ApplicationDataProfileProvider();

        public static IProfileProvider GetDefaultProfileProvider()
        {
            return _DefaultProvider;
        }

        /// <summary>
        /// Liefert den Profilordner für ein Steuerelement. Der Ordner ergibt sich allein aus dem Kontext.
        /// </summary>
        public static string GetProfileLocation(Control control, ProfileContext context)
        {
            return _DefaultProvider.GetProfileLocation(context);
        }

        /// <summary>
        /// Liefert den Ordner des Kontexts; er wird angelegt, wenn er fehlt.
        /// </summary>
        public static string GetProfileLocation(ProfileContext context)
        {
            return _DefaultProvider.GetProfileLocation(context);
        }

        /// <summary>
        /// Liest eine als XML abgelegte Ressource; fehlt sie, kommt default(T) zurück.
        /// </summary>
        public static T DeserializeXmlResource<T>(ProfileContext context, string resource)
        {
            return FileHelper.DeserializeObjectFromXml<T>(Path.Combine(_DefaultProvider.GetProfileLocation(context), resource));
        }

        /// <summary>
        /// Legt ein Objekt als XML-Ressource ab und ersetzt eine vorhandene.
        /// </summary>
        public static void SerializeXmlResource(ProfileContext context, string resource, object value)
        {
            FileHelper.SerializeObjectToXml(Path.Combine(_DefaultProvider.GetProfileLocation(context), resource), value);
        }

        private class ApplicationDataProfileProvider : IProfileProvider
        {
            public string GetProfileLocation(ProfileContext context)
            {
                string ordner = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Dorrinex", "Profile",
                    context.ProfileType.ToString(), context.ModuleNumber.ToString(), context.Nummer.ToString(), context.ContextName);
                return Directory.CreateDirectory(ordner).FullName;
            }

            public void DeleteResource(ProfileContext context, string resource)
            {
                File.Delete(Path.Combine(GetProfileLocation(context), resource));
            }
        }
    }
}
