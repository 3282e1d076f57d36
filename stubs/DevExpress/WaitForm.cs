// Stand-in for the DevExpress WinForms controls: the wait form and the splash screen manager's shared form
// (DevExpress.XtraWaitForm, DevExpress.XtraSplashScreen); the form is shown on the calling thread and commands
// reach it at once. Only the members the project calls.
using System;
using System.Windows.Forms;
using DevExpress.XtraWaitForm;

namespace DevExpress.XtraWaitForm
{
    /// <summary>A form shown while a long operation runs; commands reach it through ProcessCommand.</summary>
    public class WaitForm : Form
    {
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }
}

namespace DevExpress.XtraSplashScreen
{
    public partial class SplashScreenManager
    {
        static Form _form;

        /// <summary>The manager of the form shown now; null while none is shown.</summary>
        public static SplashScreenManager Default { get; private set; }

        /// <summary>Shows a form of the given type, not modal, over its parent.</summary>
        public static void ShowForm(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            if (_form != null) {
                if (throwExceptionIfAlreadyOpened) {
                    throw new InvalidOperationException("Es wird schon ein Wartefenster gezeigt.");
                }
                return;
            }
            _form = (Form)Activator.CreateInstance(splashFormType);
            _form.StartPosition = parentForm == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;
            _form.Show(parentForm);
            Application.DoEvents();
            Default = new SplashScreenManager(parentForm, splashFormType, useFadeIn, useFadeOut);
        }

        /// <summary>Hands a command to the form shown.</summary>
        public void SendCommand(Enum cmd, object arg)
        {
            (_form as WaitForm)?.ProcessCommand(cmd, arg);
            Application.DoEvents();
        }

        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            if (_form == null) {
                if (throwExceptionIfAlreadyClosed) {
                    throw new InvalidOperationException("Es wird kein Wartefenster gezeigt.");
                }
                return;
            }
            _form.Close();
            _form.Dispose();
            _form = null;
            Default = null;
        }
    }
}
