/*
 * Holds a form's saved size, window state and location for XML serialization, plus a check, left
 * out of the XML, that the saved position still lies on a screen.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Dorrinex.Windows.DX
{
    public class FormStatePersistanceBean
    {
        public Size WindowSize { get; set; }
        public FormWindowState WindowState { get; set; }
        public Point Location { get; set; }

        [XmlIgnore]
        public bool IsValidLocation
        {
            get
            {
                var topLeft = new Rectangle(Location, new Size(100, 100));
                // Example: Location (50,20) with width 800 tests the 100×100 squares at (50,20)
                // and (750,20); the location is valid if either square fits in one monitor's
                // working area.
                var topRight = new Rectangle(new Point(Location.X + WindowSize.Width - 100, Location.Y), new Size(100, 100));
                for (int i = 0; i < SystemInformation.MonitorCount; i++) {
                    var screen = Screen.AllScreens[i];
                    if (screen.WorkingArea.Contains(topLeft) || screen.WorkingArea.Contains(topRight)) {
                        return true;
                    }
                }
                return false;
            }
        }
    }
}
