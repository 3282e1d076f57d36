using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Application = Dorrinex.EnterpriseManager.Foundation.Framework.Application;

namespace Dorrinex.EnterpriseManager.Foundation.UI
{
    /// <summary>
    /// The start picture with a status text and a tip.
    /// </summary>
    public partial class SplashForm : Form
    {
        public SplashForm(string text, Image image, Hint hint)
        {
            InitializeComponent();
            labelText.Text = text;
            pictureBoxImage.Image = image;
            if (hint != null)
            {
                labelHintTitle.Text = hint.Title;
                labelHint.Text = hint.Text;
            }
        }

        /// <summary>
        /// Shows the splash while the program starts, with a tip picked from the tips file.
        /// </summary>
        public class SplashDialogStarter
        {
            private readonly string _text;
            private readonly Image _image;
            private SplashForm _form;

            /// <param name="hintFilePath">The tips file; null for Tipps.xml in the help path.</param>
            public SplashDialogStarter(string text, Image image, string hintFilePath)
            {
                _text = text;
                _image = image;
                HintRandomizer = new HintRandomizer(hintFilePath ?? Path.Combine(Application.GetApplicationHelpPath(), "Tipps.xml"));
            }

            public HintRandomizer HintRandomizer { get; }

            public void Start()
            {
                _form = new SplashForm(_text, _image, HintRandomizer.CurrentHint);
                _form.Show();
                _form.Refresh();
            }

            public void Stop()
            {
                if (_form != null)
                {
                    _form.Close();
                    _form.Dispose();
                    _form = null;
                }
            }
        }
    }
}
