// Stand-in for the DevExpress WinForms controls: bars, ribbon menu label, tabs, tree list, pivot grid and rich
// edit control, plain WinForms-based types with only the members the project calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraBars
{
    public partial class BarManager : Component
    {
        /// <summary>A bar links its items as soon as they are added, so no link is left to create.</summary>
        public void ForceLinkCreate() { }
    }

    public partial class Bar
    {
        public Bar(BarManager manager)
        {
            Manager = manager;
        }

        public BarManager Manager { get; internal set; }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public partial class BarItemLink
    {
        internal BarItemLink(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public partial class BarItem : Component
    {
        public SuperToolTip SuperTip { get; set; }

        public int ImageIndex
        {
            get { return ImageOptions.ImageIndex; }
            set { ImageOptions.ImageIndex = value; }
        }
    }

    public partial class BarEditItem : BarItem
    {
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>An entry of a recently-used list: its number (Caption) at the left, its text, and a pin image at the
    /// right. A click on the pin toggles Checked; a click elsewhere raises LabelClick.</summary>
    public class AppMenuFileLabel : Label
    {
        const int PinWidth = 20;
        string _caption;
        bool _checked;
        Image _image;
        Image _selectedImage;

        public AppMenuFileLabel()
        {
            Padding = new Padding(PinWidth, 0, PinWidth, 0);
            ImageAlign = ContentAlignment.MiddleRight;
        }

        public string Caption
        {
            get { return _caption; }
            set
            {
                _caption = value;
                Invalidate();
            }
        }

        public bool AutoHeight
        {
            get { return AutoSize; }
            set { AutoSize = value; }
        }

        public new Image Image
        {
            get { return _image; }
            set
            {
                _image = value;
                ShowPin();
            }
        }

        public Image SelectedImage
        {
            get { return _selectedImage; }
            set
            {
                _selectedImage = value;
                ShowPin();
            }
        }

        public bool Checked
        {
            get { return _checked; }
            set
            {
                _checked = value;
                ShowPin();
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler CheckedChanged;

        public event EventHandler LabelClick;

        void ShowPin()
        {
            base.Image = _checked ? _selectedImage : _image;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.X >= Width - PinWidth) {
                Checked = !Checked;
            }
            else {
                LabelClick?.Invoke(this, e);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, _caption, Font, new Rectangle(0, 0, PinWidth, Height), ForeColor, TextFormatFlags.VerticalCenter);
        }
    }
}

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
        public Image Image { get; set; }
    }

    public class TabPageCancelEventArgs : CancelEventArgs
    {
        public TabPageCancelEventArgs(XtraTabPage page, bool cancel) : base(cancel)
        {
            Page = page;
        }

        public XtraTabPage Page { get; }
    }

    public delegate void TabPageCancelEventHandler(object sender, TabPageCancelEventArgs e);

    public class XtraTabControl : TabControl
    {
        /// <summary>Raised before a page is selected; Cancel keeps the current page.</summary>
        public new event TabPageCancelEventHandler Selecting;

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            var args = new TabPageCancelEventArgs(e.TabPage as XtraTabPage, e.Cancel);
            Selecting?.Invoke(this, args);
            e.Cancel = args.Cancel;
        }
    }
}

namespace DevExpress.XtraTreeList
{
    using DevExpress.XtraTreeList.Nodes;

    public partial class TreeList : TreeView
    {
        public TreeListNode FocusedNode
        {
            get { return SelectedNode as TreeListNode; }
            set { SelectedNode = value; }
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public partial class TreeListNode : TreeNode
    {
        public bool HasChildren => Nodes.Count > 0;

        public bool Expanded
        {
            get { return IsExpanded; }
            set
            {
                if (value) {
                    Expand();
                }
                else {
                    Collapse();
                }
            }
        }

        public TreeListNode ParentNode => Parent as TreeListNode;

        public new TreeListNode FirstNode => base.FirstNode as TreeListNode;
    }
}

namespace DevExpress.XtraPivotGrid
{
    /// <summary>A pivot table shown in a DataGridView; its layout is the width and visibility of its fields.</summary>
    public class PivotGridControl : DataGridView
    {
        public void SaveLayoutToStream(Stream stream)
        {
            // Writes only each column's name, width and visibility, unlike the DevExpress pivot
            // grid, whose saved layout also keeps its fields' areas, order and other options.
            new XElement("Pivot", Columns.Cast<DataGridViewColumn>().Select(c =>
                new XElement("Field", new XAttribute("Name", c.Name), new XAttribute("Width", c.Width), new XAttribute("Visible", c.Visible)))).Save(stream);
        }

        public void RestoreLayoutFromStream(Stream stream)
        {
            foreach (XElement field in XElement.Load(stream).Elements()) {
                DataGridViewColumn column = Columns[(string)field.Attribute("Name")];
                if (column != null) {
                    column.Width = (int)field.Attribute("Width");
                    column.Visible = (bool)field.Attribute("Visible");
                }
            }
        }
    }
}

namespace DevExpress.XtraRichEdit
{
    /// <summary>A RichTextBox whose text can be given as RTF and read back as HTML.</summary>
    public class RichEditControl : RichTextBox
    {
        public Document Document { get; } = new Document();

        public string RtfText
        {
            get { return Rtf; }
            set { Rtf = value; }
        }

        /// <summary>The text as an HTML page: one paragraph per line, bold, italic and underline as b, i and u.</summary>
        public string HtmlText
        {
            get
            {
                // Reads each character's style by selecting it, then restores the caller's
                // selection at the end. The DevExpress control builds its HTML from the document
                // without moving the selection, and it keeps the fonts, sizes and colors that this
                // one drops.
                int start = SelectionStart, length = SelectionLength;
                string text = Text;
                var html = new StringBuilder("<html><body><p>");
                var style = FontStyle.Regular;
                for (int i = 0; i <= text.Length; i++) {
                    var next = FontStyle.Regular;
                    if (i < text.Length && text[i] != '\n') {
                        Select(i, 1);
                        next = SelectionFont.Style;
                    }
                    if (next != style) {
                        html.Append(Tags(style, true)).Append(Tags(next, false));
                        style = next;
                    }
                    if (i < text.Length) {
                        html.Append(text[i] == '\n' ? "</p><p>" : WebUtility.HtmlEncode(text[i].ToString()));
                    }
                }
                Select(start, length);
                return html.Append("</p></body></html>").ToString();
            }
        }

        static string Tags(FontStyle style, bool close)
        {
            var tags = new[] { FontStyle.Bold, FontStyle.Italic, FontStyle.Underline }.Where(s => (style & s) != 0)
                .Select(s => s == FontStyle.Bold ? "b" : s == FontStyle.Italic ? "i" : "u");
            return string.Concat((close ? tags.Reverse() : tags).Select(t => close ? "</" + t + ">" : "<" + t + ">"));
        }
    }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    public enum ParagraphLineSpacing { Single }

    public class ParagraphProperties
    {
        public float LineSpacing { get; set; }
        public ParagraphLineSpacing LineSpacingType { get; set; }
    }

    public class DocumentRange { }

    /// <summary>Paragraph settings of the document. The stand-in's paragraphs have single spacing only, so the
    /// settings are taken but change nothing.</summary>
    public class Document
    {
        public ParagraphProperties DefaultParagraphProperties { get; } = new ParagraphProperties();

        public DocumentRange Range { get; } = new DocumentRange();

        public ParagraphProperties BeginUpdateParagraphs(DocumentRange range)
        {
            return new ParagraphProperties();
        }

        public void EndUpdateParagraphs(ParagraphProperties properties) { }
    }
}
