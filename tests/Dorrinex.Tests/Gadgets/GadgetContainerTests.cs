/*
 * Tests the gadget container through Brett, which opens it in a shown window and drives its bar,
 * catalogue and layout the way a user would. The "Gadgets" collection shares one GadgetUmgebung
 * and runs its tests one at a time. Each constructor deletes the user's layout folder, so every
 * test opens without a saved layout. Tests that need a standard layout build one with
 * LegeStandardAn and delete its folder in finally, so later tests do not inherit it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dorrinex.App.Global.GadgetHosting;
using Dorrinex.Framework.Base;
using Xunit;

namespace Dorrinex.Tests.Gadgets
{
    [Collection("Gadgets")]
    public class GadgetContainerTests
    {
        public GadgetContainerTests(GadgetUmgebung umgebung)
        {
            // Each test starts with a user who has no layout yet.
            using (var brett = new Brett()) {
                // A Brett is opened only to learn the folder, since Layoutdatei asks ProfileHelper
                // for the live container's profile location; the whole folder is removed, not just
                // the layout file.
                Directory.Delete(Path.GetDirectoryName(brett.Layoutdatei), true);
            }
        }

        /// <summary>
        /// Makes the standard layout as its author would: the page "Start" with the gadget Uhr, saved by closing, then
        /// put beside the program. Returns the standard's folder.
        /// </summary>
        static string LegeStandardAn()
        {
            var brett = new Brett();
            brett.Klicke("Design");
            brett.Tippe("Neues Register:", "Start");
            brett.Doppelklicke("Uhr");
            // The user's folder is read while the container still exists, because both it and the
            // profile context come from the container.
            string benutzer = Path.GetDirectoryName(brett.Layoutdatei);
            ProfileContext context = ProfileHelper.FindProfileContext(brett.Container);
            // Switching the context to ApplicationRoot makes the provider return the
            // application-wide location that serves as the standard.
            context.ProfileRoot = ProfileRoot.ApplicationRoot;
            string standard = ProfileHelper.GetDefaultProfileProvider().GetProfileLocation(context);
            // Closing saves the layout, so it must come before the copy for the page "Start" and
            // the Uhr to reach the standard.
            brett.Schliesse();
            Dorrinex.IO.DirectoryHelper.CopyDirectory(benutzer, standard);
            // With the user folder gone, the next Brett finds no user layout and has to take the
            // standard.
            Directory.Delete(benutzer, true);
            return standard;
        }

        [Fact]
        public void Oeffnen_ZeigtDasLayoutDesBenutzersUndErsetztEinKaputtesDurchDenStandard()
        {
            string standard = LegeStandardAn();
            try {
                using (var brett = new Brett()) {
                    Assert.Equal(new[] { "Start" }, brett.Register.TabPages.Cast<TabPage>().Select(p => p.Text));
                    Assert.Equal(1, brett.Gadgets.Single().BuildUps);
                    // An unparsable user layout is written so that the next open must fall back.
                    File.WriteAllText(brett.Layoutdatei, "<kaputt");
                }
                using (var brett = new Brett()) {
                    // The broken user file is replaced by the standard's exact text, and the Uhr
                    // is built once again.
                    Assert.Equal(File.ReadAllText(Path.Combine(standard, "Standard.layout.xml")), File.ReadAllText(brett.Layoutdatei));
                    Assert.Equal(1, brett.Gadgets.Single().BuildUps);
                    File.WriteAllText(brett.Layoutdatei, "<kaputt");
                }
                // A broken standard is copied once, found broken too and dropped: the page opens empty.
                File.WriteAllText(Path.Combine(standard, "Standard.layout.xml"), "<kaputt");
                // After both files fail to load, no gadget is shown and no user layout file is
                // left behind.
                using (var brett = new Brett()) {
                    Assert.Empty(brett.Gadgets);
                    Assert.False(File.Exists(brett.Layoutdatei));
                }
            }
            finally {
                Directory.Delete(standard, true);
            }
        }

        [Fact]
        public void Designmodus_ZeigtKatalogNeuesRegisterUndStandardUndBlendetSieWiederAus()
        {
            using (var brett = new Brett()) {
                // The catalogue is the container's only DockPanel, and it stays hidden until
                // design mode.
                DockPanel katalog = Brett.Alle<DockPanel>(brett.Container).Single();
                Assert.False(katalog.Visible);
                Assert.False(brett.Leiste("Neues Register:").Available);

                brett.Klicke("Design");
                Assert.True(katalog.Visible);
                Assert.Equal("Verfügbare Gadgets", katalog.Text);
                Assert.True(katalog.Width >= 230);
                Assert.True(brett.Leiste("Neues Register:").Available);
                Assert.True(brett.Leiste("Standard wiederherstellen").Available);

                brett.Klicke("Design");
                Assert.False(katalog.Visible);
                Assert.False(brett.Leiste("Standard wiederherstellen").Available);
            }
        }

        [Fact]
        public void Katalog_BietetDieGadgetsDerAppAssembliesNachRechtLizenzUndBehaelter()
        {
            using (var brett = new Brett()) {
                // Only Uhr is listed; the other three compiled gadgets each need a right, a
                // licence or another container.
                Assert.Equal(new[] { "Test\\Uhr" }, brett.Katalog);
            }
        }

        [Fact]
        public void Einfuegen_PerDoppelklickUndPerZiehen_BautDasGadgetAufUndZeigtSeineEigenschaft()
        {
            using (var brett = new Brett()) {
                brett.Klicke("Design");
                brett.Doppelklicke("Uhr");
                TestGadget erstes = brett.Gadgets.Single();
                Assert.Equal(1, erstes.BuildUps);
                brett.Tippe("Titel", "Frühdienst");
                Assert.Equal("Frühdienst", erstes.Titel);
                brett.Tippe("Sichtbar", "True");
                // "drei" is not a number, so an error dialog titled "Fehler" opens; Brett's timer
                // closes it and records it, and Anzahl takes effect only with "3".
                brett.Tippe("Anzahl", "drei");
                Assert.Equal(new[] { "Fehler" }, brett.Beantwortet);
                brett.Tippe("Anzahl", "3");
                Assert.Equal((true, 3), (erstes.Sichtbar, erstes.Anzahl));

                // Dropped on the upper half of the first gadget, the second one goes before it.
                var drag = (IDragManager)brett.Container;
                // DragItem is set as a drag from the catalogue's GadgetSelection would set it; the
                // protected handlers are then called by reflection in the order enter, over, drop.
                drag.DragItem = Brett.Alle<GadgetSelection>(brett.Container).Single().CreateLayoutItemForGadget();
                // The point (10, 5) lies in the upper half of the first gadget, which is why the
                // new gadget is expected before it.
                Point ziel = erstes.PointToScreen(new Point(10, 5));
                var args = new DragEventArgs(new DataObject(drag.DragItem), 0, ziel.X, ziel.Y, DragDropEffects.Copy, DragDropEffects.Copy);
                Brett.Rufe(brett.Layout, "OnDragEnter", args);
                Brett.Rufe(brett.Layout, "OnDragOver", args);
                Brett.Rufe(brett.Layout, "OnDragDrop", args);

                TestGadget zweites = brett.Gadgets.Single(g => g != erstes);
                Assert.Equal(1, zweites.BuildUps);
                Assert.Equal(new Control[] { zweites, erstes }, brett.Layout.Root.Items.Cast<LayoutControlItem>().Select(i => i.Control));
                // The dropped gadget is expected to carry the property values already set on the
                // first one.
                Assert.Equal(("Frühdienst", true, 3), (zweites.Titel, zweites.Sichtbar, zweites.Anzahl));
                Assert.Null(drag.DragItem);
            }
        }

        [Fact]
        public void NeuesRegister_Ueberschriften_UndStandardWiederherstellen()
        {
            string standard = LegeStandardAn();
            try {
                using (var brett = new Brett()) {
                    brett.Klicke("Design");
                    brett.Tippe("Neues Register:", "Zahlen");
                    // The same name is entered twice, yet only one page "Zahlen" is expected.
                    brett.Tippe("Neues Register:", "Zahlen");
                    Assert.Equal(new[] { "Start", "Zahlen" }, brett.Register.TabPages.Cast<TabPage>().Select(p => p.Text));

                    // The only CheckEdit is the headings toggle, and it switches TextVisible on
                    // the single layout item.
                    CheckEdit ueberschrift = Brett.Alle<CheckEdit>(brett.Container).Single();
                    ueberschrift.CheckState = CheckState.Checked;
                    Assert.True(brett.Layout.Items.OfType<LayoutControlItem>().Single().TextVisible);
                    ueberschrift.CheckState = CheckState.Unchecked;
                    Assert.False(brett.Layout.Items.OfType<LayoutControlItem>().Single().TextVisible);

                    TestGadget uhr = brett.Gadgets.Single();
                    // Restoring asks a "Hinweis" question, which the timer answers with Yes. The
                    // old Uhr is torn down once and disposed, and the layout is rebuilt from the
                    // standard with a new Uhr.
                    brett.Klicke("Standard wiederherstellen");
                    Assert.Equal(1, uhr.TearDowns);
                    Assert.True(uhr.IsDisposed);
                    Assert.Equal(new[] { "Start" }, brett.Register.TabPages.Cast<TabPage>().Select(p => p.Text));
                    Assert.Equal(1, brett.Gadgets.Single().BuildUps);
                }
            }
            finally {
                Directory.Delete(standard, true);
            }
        }

        [Fact]
        public void Registerwechsel_BenachrichtigtDieGadgets_SchliessenSpeichert_OeffnenStelltWiederHer()
        {
            using (var brett = new Brett()) {
                brett.Klicke("Design");
                brett.Tippe("Neues Register:", "Eins");
                brett.Doppelklicke("Uhr");
                brett.Tippe("Neues Register:", "Zwei");
                // Page "Zwei" is selected first so that the second Uhr lands on it.
                brett.Register.SelectedIndex = 1;
                brett.Doppelklicke("Uhr");
                brett.Register.SelectedIndex = 0;
                // Returning to the first page activates its gadget exactly once.
                Assert.Equal(1, brett.Gadgets[0].Aktivierungen);
                brett.Schliesse();
            }
            using (var brett = new Brett()) {
                Assert.Equal(new[] { "Eins", "Zwei" }, brett.Register.TabPages.Cast<TabPage>().Select(p => p.Text));
                TestGadget[] gadgets = brett.Layout.Items.OfType<LayoutControlItem>().Select(i => (TestGadget)i.Control).ToArray();
                // After reopening, only the gadget on the selected first page is built; the one on
                // "Zwei" is built when its page is first shown, so the counts go from 1,0 to 1,1.
                Assert.Equal(new[] { 1, 0 }, gadgets.Select(g => g.BuildUps));
                brett.Register.SelectedIndex = 1;
                Assert.Equal(new[] { 1, 1 }, gadgets.Select(g => g.BuildUps));
                brett.Register.SelectedIndex = 0;
                Assert.Equal(1, gadgets[0].Aktivierungen);
            }
        }
    }
}
