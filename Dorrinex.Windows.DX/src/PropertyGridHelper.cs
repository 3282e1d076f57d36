/*
 * Opens a non-modal window that shows an object's properties in a DevExpress PropertyGridControl.
 * Every property type gets a button editor that displays the value's ToString, or "<null>".
 * Clicking the button opens another window for that value in the same way, so nested objects can
 * be drilled into one level per click.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Dorrinex.Windows.DX
{
    public static class PropertyGridHelper
    {

        public static void ShowObjectInPropertyGrid(object o, string gridname, IWin32Window owner = null)
        {
            //Status


            PropertyGridControl propStatus = new PropertyGridControl { Dock = DockStyle.Fill, SelectedObject = o };
            // Uses the public properties of the runtime type, and Distinct ensures each property
            // type registers a single editor.
            foreach (var type in o.GetType().GetProperties().Select(prop => prop.PropertyType).Distinct())
            {
                var textExit = new RepositoryItemButtonEdit();
                textExit.ButtonClick += textExit_ButtonClick;
                textExit.CustomDisplayText += textExit_CustomDisplayText;
                propStatus.DefaultEditors.Add(type, textExit);
            }
            
            XtraForm frm = new XtraForm { Text = gridname, Size = new Size(1000, 800), StartPosition = FormStartPosition.CenterScreen };

            propStatus.BestFit();
            frm.Controls.Add(propStatus);
            frm.Show(owner);
        }

        private static void textExit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var objToDisplay = ((BaseEdit)sender).EditValue;
            // Null values open no window.
            if (objToDisplay == null) return;
            // The nested window's title is the displayed text, which is the value's ToString, and
            // no owner is passed.
            string typeName = ((BaseEdit)sender).Text;
            ShowObjectInPropertyGrid(objToDisplay, typeName);
        }

        static void textExit_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            e.DisplayText = e.Value == null ? "<null>" : e.Value.ToString();
        }
    }
}
