using System;
using System.Windows.Forms;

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
    }

    /// <summary>
    /// Liefert die laufende Anwendung.
    /// </summary>
    public static class ApplicationFactory
    {
        public static IApplication Application { get; } = new WindowsApplication();

        private class WindowsApplication : IApplication
        {
            public void ShowException(Exception ex, string message)
            {
                MessageBox.Show(message + Environment.NewLine + Environment.NewLine + ex.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
