using System;

namespace Dorrinex.Business.Global.OfficeManager.Base
{
    /// <summary>
    /// Die Ordner der Dokumentenablage.
    /// </summary>
    public interface IOfficeManager
    {
        /// <summary>
        /// Tritt ein, wenn sich ein Ordner ändert.
        /// </summary>
        event EventHandler<OrdnerChangedEventArgs> OrdnerChanged;
    }

    public class OrdnerChangedEventArgs : EventArgs
    {
        public enum Cause
        {
            /// <summary>Die Zahl der Dokumente im Ordner</summary>
            DocCount
        }

        public OrdnerChangedEventArgs(Cause grund)
        {
            Grund = grund;
        }

        public Cause Grund { get; }
    }

    /// <summary>
    /// Liefert die Dokumentenablage des Programms; sie wird beim ersten Zugriff angelegt.
    /// </summary>
    public static class OfficeManagerFactory
    {
        private static IOfficeManager _officeManager;

        public static IOfficeManager OfficeManager
        {
            get { return _officeManager ?? (_officeManager = new Ablage()); }
        }

        /// <summary>
        /// Die Ablage eines Programms ohne Dokumentenverwaltung: ihre Ordner ändern sich nie.
        /// </summary>
        private class Ablage : IOfficeManager
        {
            public event EventHandler<OrdnerChangedEventArgs> OrdnerChanged { add { } remove { } }
        }
    }
}
