// Stand-in for the DevExpress WinForms controls: options of the bar manager, hints and widths of bar items and the
// link settings of persisted links (DevExpress.XtraBars), plain members that the project calls.
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarLinkUserDefines { None, PaintStyle, Width }

    public partial class BarManager
    {
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowShowToolbarsPopup { get; set; } = true;
        public bool UseAltKeyForMenu { get; set; } = true;
        public bool UseF10KeyForMenu { get; set; } = true;
    }

    public partial class BarItem
    {
        /// <summary>Tool tip text of the item.</summary>
        public string Hint { get; set; }
    }

    public partial class BarEditItem
    {
        public int Width
        {
            get { return EditWidth; }
            set { EditWidth = value; }
        }
    }

    /// <summary>A link that begins a group, or whose paint style is set for the link.</summary>
    public partial class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item, bool beginGroup) : this(item)
        {
            BeginGroup = beginGroup;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item)
        {
            UserDefine = userDefine;
            PaintStyle = paintStyle;
        }

        public bool BeginGroup { get; }
        public BarLinkUserDefines UserDefine { get; }
        public BarItemPaintStyle PaintStyle { get; }
    }
}
