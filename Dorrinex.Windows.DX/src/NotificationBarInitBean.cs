/*
 * Holds the text, optional image and button settings used to set up a notification bar, as plain
 * read-write properties with no checks.
 */
using System.Drawing;

namespace Dorrinex.Windows.DX
{
    /// <summary>
    /// Stores data used to initialize the NotificationBar.
    /// </summary>
    public class NotificationBarInitBean
    {
        /// <summary>
        /// Both buttons start out shown; the button texts and the image stay null until they are
        /// set.
        /// </summary>
        public NotificationBarInitBean(string text)
        {
            Text = text;
            ShowAcceptButton = true;
            ShowCancelButton = true;
        }

        public string Text
        {
            get;
            set;
        }

        public bool ShowAcceptButton
        {
            get;
            set;
        }

        public string AcceptButtonText
        {
            get;
            set;
        }

        public bool ShowCancelButton
        {
            get;
            set;
        }

        public string CancelButtonText
        {
            get;
            set;
        }

        public Image Image
        {
            get;
            set;
        }
    }
}
