using System;
using System.IO;
using System.Windows.Forms;
using Dorrinex.Configuration;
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
        /// Liefert den Profilordner für ein Objekt, nach dem Kontext aus <see cref="FindProfileContext"/>.
        /// </summary>
        public static string GetProfileLocation(object caller)
        {
            return _DefaultProvider.GetProfileLocation(FindProfileContext(caller));
        }

        /// <summary>
        /// Liefert den Profilkontext eines Objekts: den, den das nächste Steuerelement ab ihm aufwärts gibt, das
        /// <see cref="IProfileContextProvider"/> ist; sonst einen Kontext des Benutzers, benannt nach dem Typ.
        /// </summary>
        public static ProfileContext FindProfileContext(object caller)
        {
            for (Control control = caller as Control; control != null; control = control.Parent)
            {
                IProfileContextProvider provider = control as IProfileContextProvider;
                if (provider != null)
                {
                    return provider.GetProfileContext(caller);
                }
            }
            return new ProfileContext(ProfileType.UserProfile, ModuleNumber.Common, caller.GetType());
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
            /// <summary>
            /// Der Ordner ist Wurzel\Art\Modul\Nummer\Kontext\Name, ohne leere Teile. Unter der Wurzel des Programms
            /// liegt das Standardprofil für alle Benutzer: ohne Kontext, und es wird dort nichts angelegt.
            /// </summary>
            public string GetProfileLocation(ProfileContext context)
            {
                string wurzel = context.ProfileRoot == ProfileRoot.ApplicationRoot ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Profile")
                    : Path.Combine(Environment.GetFolderPath(context.ProfileRoot == ProfileRoot.VendorApplicationData
                        ? Environment.SpecialFolder.LocalApplicationData : Environment.SpecialFolder.ApplicationData), "Dorrinex", "Profile");
                string ordner = Path.Combine(wurzel, context.ProfileType.ToString(), context.ModuleNumber.ToString(), context.Nummer.ToString());
                foreach (string teil in new[] { context.ProfileRoot == ProfileRoot.ApplicationRoot ? null : context.ContextName, context.Name })
                {
                    if (!string.IsNullOrEmpty(teil))
                    {
                        ordner = Path.Combine(ordner, teil);
                    }
                }
                return context.ProfileRoot == ProfileRoot.ApplicationRoot ? ordner : Directory.CreateDirectory(ordner).FullName;
            }

            public void DeleteResource(ProfileContext context, string resource)
            {
                File.Delete(Path.Combine(GetProfileLocation(context), resource));
            }
        }
    }
}
