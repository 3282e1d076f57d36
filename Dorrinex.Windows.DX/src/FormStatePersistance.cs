/*
 * Saves a form's window state, size and location to a profile XML resource when it closes, and
 * restores them when it is first shown, once the form has been registered. Saving and loading both
 * take the resource name from GetSettingsProfileKeys, so they read and write the same file. A
 * failed load or save is traced and the resource is deleted. Holding Control and Shift while the
 * form appears skips the restore.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Dorrinex.Configuration;
using Dorrinex.Framework.Base;

namespace Dorrinex.Windows.DX
{
    public static class FormStatePersistance
    {
        [DllImport("User32.dll")]
        static extern short GetAsyncKeyState(Keys vKey);

        public static void LoadFormState(Form targetForm, ProfileContext context, string resource)
        {
            if (SkipLoad()) {
                return;
            }

            try {
                var bean = ProfileHelper.DeserializeXmlResource<FormStatePersistanceBean>(context, resource);
                if (bean != null) {
                    // A saved position is applied only if IsValidLocation finds a top corner on a
                    // current screen; otherwise the form keeps its default placement.
                    if (bean.IsValidLocation) {
                        targetForm.Location = bean.Location;
                        targetForm.WindowState = bean.WindowState;
                        targetForm.Size = bean.WindowSize;
                    }
                }
            }
            catch (Exception ex) {
                Static.Trace.TraceInformation("Restoring FormStatePersistanceBean settings failed: {0}", ex.Message);
                // Deleting the resource means the same bad saved state is not read again on the
                // next show.
                ProfileHelper.GetDefaultProfileProvider().DeleteResource(context, resource);
            }
        }

        public static void SaveFormState(Form sourceForm, ProfileContext context, string resource) {
            try {
                var bean = new FormStatePersistanceBean() { 
                    WindowState = sourceForm.WindowState, 
                    WindowSize = sourceForm.Size, 
                    Location = sourceForm.Location 
                };
                ProfileHelper.SerializeXmlResource(context, resource, bean);
            }
            catch (Exception ex) {
                Static.Trace.TraceInformation("Saving FormStatePersistanceBean settings failed: {0}", ex.Message);
                ProfileHelper.GetDefaultProfileProvider().DeleteResource(context, resource);
            }
        }

        public static void RegisterFormForStatePersistance(Form form) {
            if (form == null) {
                throw new ArgumentNullException("form");
            }
            form.Closing += registeredForm_Closing;
            form.Shown += registeredForm_Shown;
        }

        static void registeredForm_Shown(object sender, EventArgs e)
        {
            Form registeredForm = (Form) sender;
            // Each handler unsubscribes itself, so one registration gives one load and one save
            // per form.
            registeredForm.Shown -= registeredForm_Shown;
            
            ProfileContext context;
            string resource;
            GetSettingsProfileKeys(registeredForm, out context, out resource);

            LoadFormState(registeredForm, context, resource);
        }

        static void registeredForm_Closing(object sender, CancelEventArgs e) {
            Form registeredForm = (Form) sender;
            registeredForm.Closing -= registeredForm_Closing;
            
            ProfileContext context;
            string resource;
            GetSettingsProfileKeys(registeredForm, out context, out resource);

            SaveFormState(registeredForm, context, resource);
        }

        private static bool SkipLoad() {
            try {
                // Load is skipped only when both keys return exactly short.MinValue+1, with the
                // high and low bits set; if the native call throws, the state is loaded.
                return GetAsyncKeyState(Keys.ControlKey) == short.MinValue+1 && GetAsyncKeyState(Keys.ShiftKey) == short.MinValue+1;
            }
            catch {
                // ignored
            }
            return false;
        }

        public static void GetSettingsProfileKeys(Control forControl, out ProfileContext context, out string resource) {
            if (forControl == null) {
                context = null;
                resource = null;
                return;
            }
            // Every part of the context is fixed except the owning type, so all forms share one
            // context and differ only by resource name.
            context = new ProfileContext(default(ProfileType), default(ModuleNumber), 0, typeof(FormStatePersistance));
            // Example: a form of type Foo.MainForm gets Foo.MainForm.xml, while an
            // ICustomSettingsFilename form whose custom name is Main gets Main.xml.
            resource = forControl is ICustomSettingsFilename ? ((ICustomSettingsFilename)forControl).CustomSettingsFilename + ".xml" : forControl.GetType().FullName + ".xml";
        }
    }
}
