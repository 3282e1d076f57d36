using System.Drawing;
using DevExpress.Utils;

namespace Dorrinex.Resources.ImageCollections
{
    /// <summary>
    /// Bildersammlung aus den gemeinsamen Bildern des Programms; ListKey wählt die Liste, z. B. "Images16" für die
    /// Symbole in 16 Punkt. Die gemeinsamen Bilder liegen nicht bei: an ihrer Stelle hält die Liste leere Platzhalter in
    /// ImageSize, so viele, wie die Bildnummern der Formulare reichen, nach den Bildern, die ihr ImageStream gibt.
    /// </summary>
    public class ResourceImageCollection : ImageCollection
    {
        private const int Bildnummern = 100;
        private string _listKey;

        public string ListKey
        {
            get { return _listKey; }
            set
            {
                _listKey = value;
                while (Images.Count < Bildnummern)
                {
                    Images.Add(new Bitmap(ImageSize.Width, ImageSize.Height));
                }
            }
        }
    }
}
