/*
 * Contract for tracking a dragged layout item, setting the drag cursor, and adding items.
 */
using System.Windows.Forms;
using DevExpress.XtraLayout;

namespace Dorrinex.App.Global.GadgetHosting
{
    public interface IDragManager
    {
        LayoutControlItem DragItem { get; set; }
        void SetDragCursor(DragDropEffects effect);
        void AddItem(LayoutControlItem item);
    }
}
