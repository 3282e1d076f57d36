/*
 * Turns the DevExpress button editor into a multi-line one. The editor makes its inner mask box a
 * word-wrapping multi-line box that keeps Return and Tab. The view info class sizes that box to
 * the whole content area so that extra lines have room. The static constructor registers the
 * matching repository item once, before the first instance is created.
 */
using DevExpress.Accessibility;
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using System.ComponentModel;

namespace Dorrinex.Windows.DX
{
    public class MultilineButtonEdit : ButtonEdit
    {
        static MultilineButtonEdit()
        {
            RepositoryItemMultilineButtonEdit.RegisterMultilineButtonEdit();
        }

        public MultilineButtonEdit()
        {

        }

        protected override void UpdateMaskBoxProperties(bool always)
        {
            base.UpdateMaskBoxProperties(always);

            if (MaskBox == null)
                return;

            // When always is false, each setting is written only if it has been turned off; when
            // it is true, all four are reapplied.
            if (always || !MaskBox.Multiline)
                MaskBox.Multiline = true;

            if (always || !MaskBox.WordWrap)
                MaskBox.WordWrap = true;

            if (always || !MaskBox.AcceptsTab)
                MaskBox.AcceptsTab = true;

            if (always || !MaskBox.AcceptsReturn)
                MaskBox.AcceptsReturn = true;
        }

        /// <summary>
        /// Return and Tab count as input keys, so the form does not use them to press a default
        /// button or move focus, and they reach the text instead.
        /// </summary>
        protected override bool IsInputKey(System.Windows.Forms.Keys keyData)
        {
            bool retVal = base.IsInputKey(keyData);
            if (retVal)
                return true;

            if (keyData == System.Windows.Forms.Keys.Return)
                return true;

            if (keyData == System.Windows.Forms.Keys.Tab)
                return true;

            return retVal;
        }

        public override string EditorTypeName
        {
            get
            {
                return "MultilineButtonEdit";
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemMultilineButtonEdit Properties
        {
            get
            {
                // Null if the editor's repository item is not a RepositoryItemMultilineButtonEdit.
                return base.Properties as RepositoryItemMultilineButtonEdit;
            }
        }

        protected override bool AcceptsReturn
        {
            get { return true; }
        }

        protected override bool AcceptsTab
        {
            get
            {
                return true;
            }
        }
    }

    public class MultilineButtonEditViewInfo : ButtonEditViewInfo
    {
        public MultilineButtonEditViewInfo(RepositoryItem item)
            : base(item)
        {

        }

        protected override void CalcContentRect(System.Drawing.Rectangle bounds)
        {
            base.CalcContentRect(bounds);

            // The mask box takes the full content rectangle, shrunk by one pixel on each side
            // unless the border painter draws no border.
            fMaskBoxRect = this.ContentRect;

            if (!(this.BorderPainter is DevExpress.Utils.Drawing.EmptyBorderPainter))
                fMaskBoxRect.Inflate(-1, -1);
        }
    }
}
