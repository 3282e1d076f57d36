/*
 * Tests assorted WinForms and DevExpress helpers. They cover form size and position persisted
 * across two openings, removal of an unreadable state file, VGridHelper building a property grid
 * with a category and rows of two cells, and CheckedComboBoxFlagsHelper mapping a flags enum to
 * checked items and text. They also cover the path character filter on a text box, the German
 * localizers and RTF to HTML conversion. The class shares the WindowsDX collection and its
 * temporary profile folder, so saved form states land there.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Localization;
using DevExpress.XtraPrinting.Localization;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using Dorrinex.Framework.Base;
using Dorrinex.Windows.DX;
using Xunit;

namespace Dorrinex.Tests.WindowsDX
{
    [Collection("WindowsDX")]
    public class HelferTests
    {
        public HelferTests(Profilordner profil) { }

        public class Fenster : Form { }

        [Flags]
        public enum Rechte { Keine = 0, Lesen = 1, Schreiben = 2, [Description("Löschen")] Loeschen = 4 }

        /// <summary>A text box whose key presses the test types.</summary>
        class Eingabe : TextBox
        {
            public bool Tippe(char zeichen)
            {
                var e = new KeyPressEventArgs(zeichen);
                // Calls the protected handler directly; Handled being true afterwards means the
                // character was refused.
                OnKeyPress(e);
                return e.Handled;
            }
        }

        [Fact]
        public void FormStatePersistance_StelltGroesseUndLageBeimNaechstenOeffnenWiederHer()
        {
            // With Manual placement, the form keeps whatever location is set in code, so the saved
            // location can be applied.
            using (var form = new Fenster { StartPosition = FormStartPosition.Manual }) {
                FormStatePersistance.RegisterFormForStatePersistance(form);
                form.Show();
                Application.DoEvents();
                form.Location = new Point(60, 50);
                form.Size = new Size(320, 240);
                // Closing stores the state; the second form of the same type reads back 60,50 and
                // 320x240 once it has been shown and messages have been pumped.
                form.Close();
            }
            using (var form = new Fenster { StartPosition = FormStartPosition.Manual }) {
                FormStatePersistance.RegisterFormForStatePersistance(form);
                form.Show();
                Application.DoEvents();
                Assert.Equal(new Point(60, 50), form.Location);
                Assert.Equal(new Size(320, 240), form.Size);
                form.Close();
            }
        }

        [Fact]
        public void LoadFormState_LoeschtEinenUnlesbarenZustand()
        {
            using (var form = new Fenster { StartPosition = FormStartPosition.Manual, Location = new Point(5, 5) }) {
                // Asks the helper for the context and resource under which this form's state is
                // stored, so the test can write non-XML exactly there.
                FormStatePersistance.GetSettingsProfileKeys(form, out ProfileContext context, out string resource);
                string datei = Path.Combine(ProfileHelper.GetDefaultProfileProvider().GetProfileLocation(context), resource);
                File.WriteAllText(datei, "kein XML");
                FormStatePersistance.LoadFormState(form, context, resource);
                Assert.False(File.Exists(datei));
                // Loading the unreadable state deletes the file and leaves the location set in
                // code unchanged.
                Assert.Equal(new Point(5, 5), form.Location);
            }
        }

        [Fact]
        public void VGridHelper_BautEigenschaftsblattUndLiestUndSchreibtZellen()
        {
            using (var form = new Form()) {
                var grid = new VGridControl();
                form.Controls.Add(grid);
                form.Show();
                var helper = new VGridHelper(grid);
                BaseRow person = helper.AddCategory("Person");
                helper.AddEditorRow(VGridHelper.EditorType.Text, "Name", false, "Anna", "Name", false, null, person);
                // The two calls share the name "Kunde"; the test expects a single row found by
                // that name, whose number cell holds "17" and whose name cell can be set without
                // touching the number.
                helper.AddMultiEditorRow("Kunde", false, "17", "Kunde", false, null, true);
                helper.AddMultiEditorRow("Kunde", false, "Meier", "Kunde", false, null, false);

                BaseRow name = helper.GetRow("Name");
                // Passing the category as the parent makes the row the category's first child.
                Assert.Same(person.ChildRows[0], name);
                Assert.Equal("Anna", VGridRowHelper.GetRowHelper(name).GetName());
                BaseRow kunde = helper.GetRow("Kunde");
                // GetRowHelperFromCurrentCell works from the focused row, so focus is set first.
                grid.FocusedRow = kunde;
                VGridRowHelper zeile = VGridRowHelper.GetRowHelperFromCurrentCell(grid);
                Assert.Equal("17", zeile.GetNummer());
                zeile.SetName("Müller");
                Assert.Equal("Müller", zeile.GetName());
                Assert.Equal("17", zeile.GetNummer());
            }
        }

        [Fact]
        public void CheckedComboBoxFlagsHelper_BildetFlagsAufHakenAbUndZurueck()
        {
            var edit = new CheckedComboBoxEdit();
            CheckedComboBoxFlagsHelper<Rechte>.Initialize(edit);
            // The items follow declaration order and include Keine.
            Assert.Equal(new[] { "Keine", "Lesen", "Schreiben", "Löschen" }, edit.Properties.Items.Select(item => item.Description));

            CheckedComboBoxFlagsHelper<Rechte>.SetValue(edit, Rechte.Lesen | Rechte.Loeschen);
            Assert.Equal(Rechte.Lesen | Rechte.Loeschen, CheckedComboBoxFlagsHelper<Rechte>.GetValue(edit));
            // Lesen | Loeschen is 1 | 4 = 5; it formats as "Lesen, Loeschen" using enum names, and
            // parsing that text gives 5 back.
            string text = CheckedComboBoxFlagsHelper<Rechte>.FormatEditValue(edit.Properties, Rechte.Lesen | Rechte.Loeschen);
            Assert.Equal("Lesen, Loeschen", text);
            Assert.Equal(Rechte.Lesen | Rechte.Loeschen, CheckedComboBoxFlagsHelper<Rechte>.ParseEditValue(edit.Properties, text));
        }

        [Fact]
        public void ControlHelper_WeistZeichenAbDieKeinPfadFassenKann()
        {
            var eingabe = new Eingabe();
            eingabe.FilterInvalidPathChar();
            Assert.False(eingabe.Tippe('a'));
            // The refusal shows a message box captioned "Eingabe"; a timer closes it.
            using (var timer = new Timer { Interval = 100 }) {
                // Runs on the UI message loop while the box is open; ToList copies the matches
                // first, so OpenForms is not changed during enumeration.
                timer.Tick += (s, e) => {
                    foreach (Form meldung in Application.OpenForms.Cast<Form>().Where(f => f.Text == "Eingabe").ToList()) {
                        meldung.Close();
                    }
                };
                timer.Start();
                // Both '/' and '\\' are refused, while 'a' above was let through.
                Assert.True(eingabe.Tippe('/'));
                Assert.True(eingabe.Tippe('\\'));
            }
        }

        [Fact]
        public void Localizer_AntwortenDeutsch()
        {
            Assert.Equal("Gruppieren", new LayoutControlLocalizer().GetLocalizedString(LayoutStringId.PopupGroup));
            // An empty string is expected here rather than any default text.
            Assert.Equal("", new LayoutControlLocalizer().GetLocalizedString(LayoutStringId.ItemControl));
            Assert.Equal("Abbrechen", new PreviewControlLocalizer().GetLocalizedString(PreviewStringId.Button_Cancel));
            Assert.Equal("Nächste Seite", new PreviewControlLocalizer().GetLocalizedString(PreviewStringId.CmdBar_NextPage_Caption));
        }

        [Fact]
        public void RTFFormatHelper_MachtAusRtfHtml()
        {
            // The font table is dropped, \b and \i groups become b and i elements, and \par closes
            // the paragraph, so the second line starts a new p element.
            string html = new RTFFormatHelper().ConvertRtfToHtml(@"{\rtf1\ansi{\fonttbl{\f0 Arial;}}\f0 Hallo {\b Welt}\par Zeile {\i zwei}}");
            Assert.Equal("<html><body><p>Hallo <b>Welt</b></p><p>Zeile <i>zwei</i></p></body></html>", html);
        }
    }
}
