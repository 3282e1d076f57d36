using DevExpress.XtraGrid.Views.Base;

namespace Dorrinex.Windows.DX
{
    /// <summary>
    /// Extension methods for additional functionality on grid column controls.
    /// </summary>
    public static class GridExtensions
    {
        /// <summary>
        /// Determines the row handle of the specified column display text event.
        /// </summary>
        /// <param name="e">Display text event.</param>
        /// <returns>Row handle of the current row.</returns>
        public static int RowHandle(this CustomColumnDisplayTextEventArgs e)
        {
            // int.MinValue marks that no view is attached, so callers can tell it apart from real
            // row handles.
            if (e.Column != null && e.Column.View != null)
                return e.Column.View.GetRowHandle(e.ListSourceRowIndex);
            else
                return int.MinValue;
        }
    }
}
