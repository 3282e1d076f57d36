/*
 * Implements IApplication for a Windows Forms program. It shows exceptions in a message box, keeps
 * service providers registered by type, and closes views found by their link. Rights and licences
 * come from appSettings through one generic enum parser, so a missing or unparsable setting always
 * gives the fallback value. It also creates selection forms from an assembly named at run time.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dorrinex.ApplicationModel;
using Dorrinex.ExceptionManagement;

namespace Dorrinex.Framework.Base
{
    /// <summary>
    /// Die Anwendung eines Windows-Programms. Rechte und Lizenzen stehen in den appSettings des Programms:
    /// "Right.&lt;Projekt&gt;" bzw. "Right.&lt;Projekt&gt;.&lt;Recht&gt;" mit einem Wert von <see cref="Right"/>,
    /// "License.&lt;Merkmal&gt;" mit einem Wert von <see cref="LicenseMode"/>. Was keine Einstellung gewährt, fehlt.
    /// </summary>
    public class WindowsApplication : IApplication
    {
        /// <summary>
        /// Entries are kept in the order they were added, and one type may be registered more than
        /// once. FindServiceProvider returns the first matching entry in that order.
        /// </summary>
        private readonly List<KeyValuePair<Type, object>> _serviceProviders = new List<KeyValuePair<Type, object>>();

        public WindowsApplication()
        {
        }

        /// <param name="userName">Name des angemeldeten Benutzers</param>
        public WindowsApplication(string userName)
        {
            // Only this constructor sets UserName; the parameterless one leaves it null.
            UserName = userName;
        }

        public string UserName { get; }

        public event EventHandler<ChangeEventArgs<int>> NumberChanged;

        public void ShowException(Exception ex, string message)
        {
            // Uses "Fehler" as the default title.
            ExceptionMessageBox.Show(ex, message, "Fehler");
        }

        public void ShowException(Exception ex, string message, string title)
        {
            ExceptionMessageBox.Show(ex, message, title);
        }

        public void AddServiceProvider<T>(T provider) where T : class
        {
            // The key is the generic T at the call site, not the provider's runtime type. A
            // provider added as a base type is found only when it is looked up by that same type.
            _serviceProviders.Add(new KeyValuePair<Type, object>(typeof(T), provider));
        }

        public T FindServiceProvider<T>(IServiceQualifier qualifier) where T : class
        {
            // Keeps the entries registered exactly under T that implement IServiceProvider, and
            // returns the first one whose Match accepts the qualifier. It returns null when none
            // matches.
            return _serviceProviders.Where(p => p.Key == typeof(T)).Select(p => p.Value)
                .OfType<IServiceProvider>().FirstOrDefault(p => p.Match(qualifier)) as T;
        }

        /// <summary>
        /// Beendet die Ansicht wie ihr Schließen: sie räumt auf, verlässt den Arbeitsbereich und wird entfernt.
        /// </summary>
        public void CloseLink(string uri)
        {
            Control view = FrameworkHelper.FindLink(uri);
            if (view != null)
            {
                (view as ISupportControlNotification)?.TearDown();
                // Runs after the view's own TearDown and while the view is still in its parent,
                // before it is removed and disposed.
                WorkspaceManager.TearDown(view);
                view.Parent?.Controls.Remove(view);
                view.Dispose();
            }
        }

        public bool GetRight(string project)
        {
            // For project "Invoice" this reads "Right.Invoice". Any parsed value other than
            // Right.None grants access; a missing key gives None, so the result is false.
            return ReadSetting("Right." + project, Right.None) != Right.None;
        }

        public Right GetRight(string project, string namedRight)
        {
            return ReadSetting("Right." + project + "." + namedRight, Right.None);
        }

        public LicenseMode GetLicense(Feature feature)
        {
            // The key is built from feature's ToString().
            return ReadSetting("License." + feature, LicenseMode.Unspecified);
        }

        public ISelectForm<T> CreateSelectForm<T>(string assemblyName, string typeName)
        {
            // Because throwOnError is true, an unknown type name throws instead of giving null.
            // The cast throws if the created type is not an ISelectForm<T>.
            return (ISelectForm<T>)Activator.CreateInstance(Assembly.Load(assemblyName).GetType(typeName, true));
        }

        private static TEnum ReadSetting<TEnum>(string key, TEnum missing) where TEnum : struct
        {
            TEnum value;
            // A missing key gives null, which TryParse rejects, so the fallback is returned. Names
            // and numeric strings both parse.
            return Enum.TryParse(ConfigurationManager.AppSettings[key], out value) ? value : missing;
        }
    }
}
