/*
 * A DevExpress tree list with arrow-key navigation. Left collapses an expanded node or moves focus
 * to its parent. Right expands a collapsed node or moves focus to its first child. Return toggles
 * expansion of a node with children. Keys are handled after the base class and only if it left
 * them unhandled.
 */
using System.Windows.Forms;
using DevExpress.XtraTreeList;

namespace Dorrinex.Windows.DX
{
    public class TreeListControl:TreeList
    {
    	public TreeListControl()
		{
			PreviewKeyDown += AlternativeTreeList_PreviewKeyDown;
		}
		
		/// <summary>
		/// Return is marked as an input key only when the focused node has children, matching the
		/// Return condition in OnKeyDown.
		/// </summary>
		private void AlternativeTreeList_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			// Custom key handler doesn't work without this code
			if (e.KeyCode == Keys.Return && FocusedNode != null && FocusedNode.HasChildren)
				e.IsInputKey = true;
		}
		
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            
            if (!e.Handled && FocusedNode != null)
            {
                if (e.KeyCode == Keys.Left)
                {
                    if (FocusedNode.Expanded)
                    {
                    	FocusedNode.Expanded = false;
                    }
					else
					{
                    	if (FocusedNode.ParentNode != null)
                    	{
                    		FocusedNode = FocusedNode.ParentNode;
                    	}
					}
					
                    e.Handled = true;
                }

                if (e.KeyCode == Keys.Right)
                {
                    if (FocusedNode.Expanded)
                    {
                    	FocusedNode = FocusedNode.FirstNode;
                    }
					else
					{
                    	FocusedNode.Expanded = true;
					}
                    
                    e.Handled = true;
                }

                // FocusedNode is checked again because the Right branch may have set it to
                // FirstNode.
                if (FocusedNode != null && FocusedNode.HasChildren && e.KeyCode == Keys.Return)
                {
                    FocusedNode.Expanded = !FocusedNode.Expanded;
                    e.Handled = true;
                }
            }
        }
    }
}
