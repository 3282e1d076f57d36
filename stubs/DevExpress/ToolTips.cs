// Stand-in for the DevExpress WinForms controls: the tool tip controller (DevExpress.Utils), plain
// WinForms-based types with only the members the project calls. Over a control that uses the controller,
// GetActiveObjectInfo is asked on each mouse move, and the text of the info it gives is shown.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum ToolTipType { Default, Standard, SuperTip }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo() { }

        public ToolTipControlInfo(object obj, string text)
        {
            Object = obj;
            Text = text;
        }

        public object Object { get; set; }
        public string Text { get; set; }
        public SuperToolTip SuperTip { get; set; }

        /// <summary>The text shown: Text, else the lines of the SuperTip.</summary>
        internal string ShownText => Text ?? ToolTipControllerShowEventArgs.GetText(SuperTip);
    }

    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public SuperToolTip SuperTip { get; set; }
        public ToolTipType ToolTipType { get; set; }

        internal static string GetText(SuperToolTip superTip)
        {
            return superTip == null ? null : string.Join(Environment.NewLine, superTip.Items.Select(item => item.Text));
        }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control selectedControl, Point controlMousePosition)
        {
            SelectedControl = selectedControl;
            ControlMousePosition = controlMousePosition;
        }

        public Control SelectedControl { get; }
        public Point ControlMousePosition { get; }
        public ToolTipControlInfo Info { get; set; }
    }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    public class ToolTipController : Component
    {
        readonly ToolTip _tip = new ToolTip();
        Control _shownOn;

        public ToolTipController() { }

        public ToolTipController(IContainer container)
        {
            container.Add(this);
        }

        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        public ToolTipType ToolTipType { get; set; }

        public void ShowHint(ToolTipControllerShowEventArgs e, Point screenPoint)
        {
            ShowHint(ToolTipControllerShowEventArgs.GetText(e.SuperTip), screenPoint);
        }

        /// <summary>Shows the text at a screen point, on the active form.</summary>
        public void ShowHint(string text, Point screenPoint)
        {
            Form form = Form.ActiveForm;
            if (form != null) {
                _shownOn = form;
                _tip.Show(text, form, form.PointToClient(screenPoint));
            }
        }

        public void HideHint()
        {
            if (_shownOn != null) {
                _tip.Hide(_shownOn);
                _shownOn = null;
            }
        }

        /// <summary>Lets the controller give the tool tips of the control.</summary>
        internal void Attach(Control control)
        {
            control.MouseMove += (s, e) => {
                var args = new ToolTipControllerGetActiveObjectInfoEventArgs(control, e.Location);
                GetActiveObjectInfo?.Invoke(this, args);
                if (args.Info == null) {
                    _tip.SetToolTip(control, null);
                } else if (_tip.GetToolTip(control) != args.Info.ShownText) {
                    _tip.SetToolTip(control, args.Info.ShownText);
                }
            };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) {
                _tip.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>Holds the controller for the controls that have none of their own.</summary>
    public class DefaultToolTipController : Component
    {
        public DefaultToolTipController(IContainer container)
        {
            container.Add(this);
        }

        public ToolTipController DefaultController { get; } = new ToolTipController();

        /// <summary>The stand-in shows tool tips as plain text, so the setting changes nothing.</summary>
        public void SetAllowHtmlText(Control control, DefaultBoolean allow) { }
    }
}
