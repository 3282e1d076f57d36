/*
 * Extension helpers for WinForms controls: a key filter that blocks characters invalid in file
 * names or paths, a lazy depth-first walk over nested child controls, and a search up the parent
 * chain for an ancestor of an exact type. The invalid-character set is built once in the static
 * constructor and shared by every filtered control.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System;

namespace Dorrinex.Windows.DX
{
    public static class ControlHelper
    {
        static readonly HashSet<char> _invalidChars;
        static ControlHelper()
        {
            _invalidChars = new HashSet<char>(Path.GetInvalidFileNameChars().Concat(Path.GetInvalidPathChars()));
            // Backspace is taken out of the set so it still erases text, and the backslash is
            // added explicitly.
            _invalidChars.Remove((char)(int)Keys.Back);
            _invalidChars.Add('\\');
        }

        public static void FilterInvalidPathChar(this Control control, bool showInfoMessageBox = true) {
            control.KeyPress += new KeyPressEventHandler(control_KeyPress);
        }

        static void control_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (_invalidChars.Contains(e.KeyChar)) {
                // Marking the key handled keeps the character out of the control before the user
                // is warned.
                e.Handled = true;
                XtraMessageBox.Show("Die Eingabe dieser Zeichen ist nicht zulässig:\n\n\\ / : * ? \" < > |", "Eingabe", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        public static IEnumerable<Control> GetAllNestedControls(this Control root)
        {
            var stack = new Stack<Control>();
            stack.Push(root);

            do
            {
                Control current = stack.Pop();
                foreach (Control child in current.Controls)
                {
                    // Each child is yielded before its own children are visited; the root itself
                    // is never yielded.
                    yield return child;
                    stack.Push(child);
                }
            } while (stack.Count > 0);
        }

        public static Control GetControlInsideControlType(this Control control, Type parentType) {
            if (control.Parent == null) {
                return null;
            }
            // Only the exact type matches; an ancestor whose type derives from parentType is
            // passed over.
            if (control.Parent.GetType() == parentType) {
                return control.Parent;
            }
            return GetControlInsideControlType(control.Parent, parentType);
        }
    }
}
