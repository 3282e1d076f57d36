using DevExpress.XtraVerticalGrid.Rows;

namespace Dorrinex.Windows.DX
{
    /// <summary>
    /// sucht Rows im VGrid anhand ihres Namens
    /// </summary>
    public class FindRowByNameOperation : RowOperation
    {
        /// <summary>
        /// The name is compared with BaseRow.Name by exact, case-sensitive string equality.
        /// </summary>
        public FindRowByNameOperation(string name)
        {
            _Name = name;
        }
        /// <summary>
        /// Methode die alle Rows durchsucht und den Vergleich zum gefragten
        /// Namen durchfuehrt.
        /// </summary>
        /// <param name="row"></param>
        public override void Execute(DevExpress.XtraVerticalGrid.Rows.BaseRow row)
        {
            // If several rows share the name, only the first match is kept, because the iteration
            // stops once one is found.
            if (row.Name == _Name)
            {
                _Row = row;
            }
        }
        /// <summary>
        /// Methode zum beenden der Suche.
        /// Wenn eine passende Row wurde wird false zurueck gegeben.
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public override bool CanContinueIteration(BaseRow row)
        {
            // Returning false after the first match ends the row iteration; while nothing matches,
            // every row is visited.
            return _Row == null;
        }
        /// <summary>
        /// Eigenschaft holt die ermittelte Row
        /// </summary>
        public BaseRow Row
        {
            // Null when no row with the given name was found.
            get
            {
                return _Row;
            }
        }
        private readonly string _Name;
        private BaseRow _Row;
    }
}
