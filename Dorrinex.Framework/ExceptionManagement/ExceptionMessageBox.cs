using System;
using System.Windows.Forms;

namespace Dorrinex.ExceptionManagement
{
    /// <summary>
    /// Zeigt einen Fehler als Dialog: die Meldung, darunter die Nachricht des Fehlers.
    /// </summary>
    public static class ExceptionMessageBox
    {
        public static void Show(Exception ex, string message, string title)
        {
            MessageBox.Show(message + Environment.NewLine + Environment.NewLine + ex.Message, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
