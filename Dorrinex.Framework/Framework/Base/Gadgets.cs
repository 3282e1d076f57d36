using System;
using System.Reflection;
using System.Windows.Forms;

namespace Dorrinex.Framework.Base
{
    /// <summary>
    /// Wie eine Ansicht beim Schließen mit ungesicherten Daten verfährt.
    /// </summary>
    public enum SaveMode
    {
        /// <summary>Verwerfen</summary>
        NoSave,
        /// <summary>Vorläufig sichern</summary>
        SaveToTemp
    }

    /// <summary>
    /// Eine Ansicht, die ihr Aufbauen und Abbauen selbst erledigt.
    /// </summary>
    public interface ISupportControlNotification
    {
        /// <summary>Baut die Ansicht auf, wenn sie gezeigt werden soll: Daten laden, Ereignisse abonnieren.</summary>
        void BuildUp();

        /// <summary>Baut die Ansicht ab, bevor sie geschlossen wird.</summary>
        void TearDown();

        /// <summary>False, wenn die Ansicht nicht geschlossen werden darf.</summary>
        bool CanClose(SaveMode parentSaveMode);
    }

    /// <summary>
    /// Eine Ansicht, die erfährt, wenn sie wieder aktiv wird.
    /// </summary>
    public interface ISupportWorkspaceNotification
    {
        void OnActivateWorkspaceControl();
    }

    /// <summary>
    /// Liefert den Profilkontext für die Steuerelemente, die es enthält.
    /// </summary>
    public interface IProfileContextProvider
    {
        ProfileContext GetProfileContext(object caller);
    }

    /// <summary>
    /// Eine Ansicht mit eigener Symbolleiste, die der Rahmen für seine Online-Steuerung nutzen kann.
    /// </summary>
    public interface IHaufeOnlineController
    {
        bool EnableHaufeOnlineControl { get; }

        object BarManager { get; }
    }

    /// <summary>
    /// Macht die mit <see cref="GadgetPropertyAttribute"/> markierten Eigenschaften und Methoden eines Gadgets bedienbar.
    /// </summary>
    public interface IGadgetPropertyProvider
    {
        void GadgetAdded(Control gadget);

        void GadgetRemoved(Control gadget);

        void GadgetPropertyAdded(Control gadget, PropertyInfo propertyInfo, GadgetPropertyAttribute attribute);

        void GadgetPropertyRemoved(Control gadget, PropertyInfo propertyInfo, GadgetPropertyAttribute attribute);

        void GadgetPropertyAdded(Control gadget, MethodInfo methodInfo, GadgetPropertyAttribute attribute);

        void GadgetPropertyRemoved(Control gadget, MethodInfo methodInfo, GadgetPropertyAttribute attribute);
    }

    /// <summary>
    /// Markiert eine Eigenschaft oder Methode eines Gadgets, die der Benutzer bedienen kann. Name wählt den
    /// zuständigen <see cref="IGadgetPropertyProvider"/>, z. B. "gadget-property://Dorrinex.App.Kanzlei/jahr".
    /// </summary>
    [Serializable]
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method, AllowMultiple = true)]
    public class GadgetPropertyAttribute : Attribute
    {
        public string Name { get; set; }

        public string Caption { get; set; }

        public string Description { get; set; }
    }

    /// <summary>
    /// Argumente einer Gadget-Methode, die der Benutzer auslöst. Handled beendet die Aufrufe.
    /// </summary>
    public class GadgetCallbackEventArgs : EventArgs
    {
        public bool Handled { get; set; }
    }

    /// <summary>
    /// Argumente eines Wechsels einer Nummer der Anwendung.
    /// </summary>
    public class ChangeEventArgs<T> : EventArgs
    {
        public ChangeEventArgs(string topic, T value)
        {
            Topic = topic;
            Value = value;
        }

        /// <summary>Was gewechselt hat, z. B. "name://Dorrinex.Framework.Base/client"</summary>
        public string Topic { get; }

        public T Value { get; }
    }

    /// <summary>
    /// Ein Auswahldialog.
    /// </summary>
    public interface ISelectForm<T>
    {
        DialogResult ShowDialog(IntPtr owner);

        T Selection { get; }
    }

    /// <summary>
    /// Ein Dienst, der sagt, ob er zu einem Qualifier passt.
    /// </summary>
    public interface IServiceProvider
    {
        bool Match(IServiceQualifier qualifier);
    }

    /// <summary>
    /// Beschreibt den gesuchten Dienst: sein Name und der Behälter, für den er arbeitet.
    /// </summary>
    public interface IServiceQualifier
    {
        string Name { get; }

        object ContainerKey { get; }
    }
}
