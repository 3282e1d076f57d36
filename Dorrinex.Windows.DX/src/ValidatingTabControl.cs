/*
 * A DevExpress tab control that sets the ContainerControl style on construction.
 */
using System.Windows.Forms;
using DevExpress.XtraTab;

namespace Dorrinex.Windows.DX
{
    public class ValidatingTabControl : XtraTabControl
    {
        public ValidatingTabControl()
        {
            SetStyle(ControlStyles.ContainerControl, true);
        }
    }
}
