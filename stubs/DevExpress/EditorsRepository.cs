// Stand-in for the DevExpress WinForms controls: the progress bar, memo and grid look-up repository items, the user control,
// the form icon options and the border styles (DevExpress.XtraEditors and its namespaces), the display-format item of the
// rich editor's forms, text measuring and the gallery images, plain WinForms-based types with only the members the project
// calls. A bar editor with a progress repository item shows as a progress bar (see BarEditItem).
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class XtraUserControl : UserControl
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    /// <summary>The icon of a form.</summary>
    public class FormIconOptions : ImageOptions
    {
        readonly Form _form;

        internal FormIconOptions(Form form)
        {
            _form = form;
        }

        public Icon Icon
        {
            get { return _form.Icon; }
            set { _form.Icon = value; }
        }

        public bool ShowIcon
        {
            get { return _form.ShowIcon; }
            set { _form.ShowIcon = value; }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Style3D }
    public enum ProgressViewStyle { Broken, Solid }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.XtraGrid.Views.Grid;

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public class RepositoryItemGridLookUpEdit : RepositoryItemPopupBase
    {
        public GridView PopupView { get; set; }
    }

    /// <summary>A progress bar from Minimum to Maximum.</summary>
    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public int Step { get; set; } = 10;
        public bool ShowTitle { get; set; }
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    /// <summary>A running progress bar without steps; Stopped halts it.</summary>
    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        public bool Stopped { get; set; }
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}

namespace DevExpress.XtraRichEdit.Forms.Design
{
    using DevExpress.XtraEditors.Repository;

    /// <summary>A choice of display format; without a language service it offers none.</summary>
    public class RepositoryItemDisplayFormat : RepositoryItemButtonEdit
    {
        public object LanguageService { get; set; }
    }
}

namespace DevExpress.Utils.Text
{
    public static class TextUtils
    {
        public static Size GetStringSize(Graphics graphics, string text, Font font)
        {
            return Size.Ceiling(graphics.MeasureString(text, font));
        }
    }
}

namespace DevExpress.Images
{
    /// <summary>The images of the gallery by path. The gallery is not at hand: each image is a blank placeholder.</summary>
    public class ImageResourceCache
    {
        public static ImageResourceCache Default { get; } = new ImageResourceCache();

        public Image GetImage(string path)
        {
            return new Bitmap(16, 16);
        }
    }
}
