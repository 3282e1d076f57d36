// Stand-in for the DevExpress WinForms controls: the focused-row event of a grid view and the banded grid view
// (DevExpress.XtraGrid.Views.Base, .Views.Grid, .Views.BandedGrid), plain types with only the members the project calls.
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public partial class GridControl
    {
        /// <summary>A new current row focuses that row in the main view.</summary>
        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            (MainView as GridView)?.OnFocusedRowChanged(CurrentCellAddress.Y);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView
    {
        int _focusedRow = int.MinValue;

        public event FocusedRowChangedEventHandler FocusedRowChanged;

        internal void OnFocusedRowChanged(int row)
        {
            int previous = _focusedRow;
            _focusedRow = row < 0 ? int.MinValue : row;
            if (previous != _focusedRow)
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, _focusedRow));
        }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>A grid view whose column headers stand under bands; the stand-in shows the columns without bands.</summary>
    public class BandedGridView : GridView
    {
    }
}

namespace DevExpress.XtraGrid
{
    public partial class GridControl
    {
        /// <summary>The views of the grid.</summary>
        public System.Collections.Generic.List<Views.Base.BaseView> Views => ViewCollection;

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            (MainView as GridView)?.RaiseDoubleClick(e);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public partial class GridColumn
    {
        public DevExpress.Utils.AppearanceObject AppearanceHeader { get; } = new DevExpress.Utils.AppearanceObject();

        public int MinWidth
        {
            get { return Column.MinimumWidth; }
            set { Column.MinimumWidth = value; }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsNavigation
    {
        public bool UseTabKey { get; set; } = true;
    }

    public partial class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; } = true;
    }

    public partial class GridView
    {
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();

        public int BestFitMaxRowCount { get; set; } = -1;

        public event EventHandler DoubleClick;

        internal void RaiseDoubleClick(EventArgs e)
        {
            DoubleClick?.Invoke(this, e);
        }

        /// <summary>Fits each column to its content.</summary>
        public void BestFitColumns()
        {
            foreach (Columns.GridColumn column in Columns) {
                column.BestFit();
            }
        }
    }
}
