using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

using DevExpress.XtraTab;

namespace Dorrinex.Windows.DX
{
     /// <summary>
     /// class for static helper methods
     /// </summary>
     public static class XtraTabControlHelper
     {
          /// <summary>
          /// changes color of xtra tab page header
          /// </summary>
          /// <param name="color">color of the header marker; Transparent removes it</param>
          public static void SetTabPageHeaderColor(this XtraTabPage page, Color color)
          {
               // Transparent removes the image instead of drawing a see-through square.
               page.Image = color != Color.Transparent ? GetImageForColor(color) : null;
          }
          private static System.Drawing.Image GetImageForColor(Color color)
          {
               // The bitmap is returned to the page and not disposed here; 32bpp ARGB keeps the
               // area outside the square transparent.
               Bitmap bmp = new Bitmap(16, 16, PixelFormat.Format32bppArgb);
               using (Graphics graph = Graphics.FromImage(bmp))
               {
                    // SourceCopy writes the brush colour including its alpha as is, with no
                    // blending over the background.
                    graph.CompositingMode = CompositingMode.SourceCopy;
                    using (System.Drawing.Brush brush = new SolidBrush(color))
                    {
                         // A 9 by 9 square from 4 to 12 on both axes leaves a border of 4 pixels
                         // on the left and top and 3 on the right and bottom of the 16 by 16 icon.
                         graph.FillRectangle(brush, 4, 4, 9, 9);
                    }
               }
               return bmp;
          }
     }
}
