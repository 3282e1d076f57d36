using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Dorrinex.Framework.Base
{
    /// <summary>
    /// Macht einen Konstruktor oder eine Methode über eine Uri erreichbar. Text ist der Menüpfad ("Ordner/Name"),
    /// unter dem z. B. ein Gadget angeboten wird.
    /// </summary>
    [Serializable]
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Method, AllowMultiple = true)]
    public class NavigationAttribute : Attribute
    {
        public string Uri { get; set; }

        public string PreferredView { get; set; }

        public string Text { get; set; }

        public string Description { get; set; }
    }

    /// <summary>
    /// Namen der Ansichten.
    /// </summary>
    public static class ViewNames
    {
        public const string Standard = "Standard";
    }

    /// <summary>
    /// Baut die Objekte des Arbeitsbereichs auf und ab.
    /// </summary>
    public static class WorkspaceManager
    {
        /// <summary>
        /// Erzeugt ein Objekt des Typs, der als "Typ,Assembly" genannt ist.
        /// </summary>
        public static object BuildUp(string typeName)
        {
            return Activator.CreateInstance(Type.GetType(typeName, true));
        }

        public static object BuildUp(string assemblyName, string typeName)
        {
            return BuildUp(typeName + "," + assemblyName);
        }

        /// <summary>
        /// Nimmt das Objekt aus dem Arbeitsbereich: seine Uri führt nicht mehr zu ihm.
        /// </summary>
        public static void TearDown(object item)
        {
            FrameworkHelper.RemoveLinks(item as Control);
        }
    }

    /// <summary>
    /// Verbindet eine Ansicht mit dem Rahmen des Programms: ihre Uri und ihr Titel.
    /// </summary>
    public static class FrameworkHelper
    {
        private static readonly Dictionary<string, Control> _links = new Dictionary<string, Control>();

        /// <summary>
        /// Die Ansicht ist künftig unter der Uri erreichbar, nicht mehr unter ihrer bisherigen.
        /// </summary>
        public static void ChangeUri(Control view, string uri)
        {
            RemoveLinks(view);
            _links[uri] = view;
        }

        /// <summary>
        /// Setzt den Titel, unter dem der Rahmen die Ansicht zeigt.
        /// </summary>
        public static void SetDocumentTitle(Control view, string uri, string title)
        {
            view.Text = title;
        }

        internal static Control FindLink(string uri)
        {
            Control view;
            return _links.TryGetValue(uri, out view) ? view : null;
        }

        internal static void RemoveLinks(Control view)
        {
            foreach (string uri in _links.Where(l => l.Value == view).Select(l => l.Key).ToList())
            {
                _links.Remove(uri);
            }
        }
    }
}
