using DevExpress.XtraVerticalGrid.Rows;

namespace Dorrinex.Windows.DX
{
    /// <summary>
    /// loescht en Wert einer Row
    /// </summary>
    public class ClearRowsOperation : RowOperation
    {
        /// <summary>
        /// Methode zum loeschen des Values einer Row
        /// </summary>
        /// <param name="row"></param>
        public override void Execute(BaseRow row)
        {
            // A multi-editor row holds several cells, each with its own ReadOnly flag, so each
            // cell is cleared on its own and read-only cells keep their value.
            if (row is MultiEditorRow)
            {
                foreach (MultiEditorRowProperties properties in (row as MultiEditorRow).PropertiesCollection)
                {
                    if (!properties.ReadOnly.Value)
                    {
                        properties.Value = null;
                    }
                }
            }
            else if (!row.Properties.ReadOnly.Value)
            {
                // Read-only rows are left untouched; only editable values are set to null.
                row.Properties.Value = null;
            }
        }
    }
}
