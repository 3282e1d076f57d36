using System.Drawing;

namespace Dorrinex.EnterpriseManager.Host.Properties
{
    /// <summary>
    /// The images of the host. The pictures themselves are not at hand: each is a blank placeholder of its size.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// The start picture of the splash.
        /// </summary>
        internal static Bitmap wk_intro => new Bitmap(450, 200);

        /// <summary>
        /// The image of the ribbon's application button.
        /// </summary>
        internal static Bitmap WK36px => new Bitmap(36, 36);
    }
}
