/*
 * Routes the EMT's message boxes through two overloads that pass their arguments straight to
 * MessageBox.Show and return the button the user chose.
 */
using System.Windows.Forms;

namespace Dorrinex.EnterpriseManager.Foundation.Framework
{
    /// <summary>
    /// The message box of the EMT.
    /// </summary>
    public static class StandardMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        /// <summary>
        /// Defaults give one OK button, no icon, the first button focused and no options, since
        /// zero sets no MessageBoxOptions flag.
        /// </summary>
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.None,
                                        MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1, MessageBoxOptions options = 0)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton, options);
        }
    }
}
