using DevExpress.Utils;

namespace Dorrinex.Resources.ImageCollections
{
    /// <summary>
    /// Bildersammlung aus den gemeinsamen Bildern des Programms; ListKey wählt die Liste, z. B. "Images16" für die
    /// Symbole in 16 Punkt. Die gemeinsamen Bilder liegen nicht bei, die Sammlung enthält daher nur die Bilder, die
    /// ihr über ImageStream gegeben werden.
    /// </summary>
    public class ResourceImageCollection : ImageCollection
    {
        public string ListKey { get; set; }
    }
}
