/*
 * Keeps one saved layout per pivot grid in memory so a grid can later be put back to it;
 * SaveLayout must run for a grid before RestoreLayout does anything.
 */
using DevExpress.XtraPivotGrid;
using System.Collections.Generic;

namespace Dorrinex.Windows.DX
{
    public class PivotGridHelper
    {
        static Dictionary<PivotGridControl, System.IO.MemoryStream> _standardLayouts = new Dictionary<PivotGridControl, System.IO.MemoryStream>();

        public static void RestoreLayout(PivotGridControl pivotGrid)
        {
            if (_standardLayouts.ContainsKey(pivotGrid))
            {
                // Rewinds first because the stream sits at its end after saving or an earlier
                // restore.
                _standardLayouts[pivotGrid].Seek(0, System.IO.SeekOrigin.Begin);
                pivotGrid.RestoreLayoutFromStream(_standardLayouts[pivotGrid]);
            }
        }

        public static void SaveLayout(PivotGridControl pivotGrid)
        {
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
            pivotGrid.SaveLayoutToStream(memoryStream);
            _standardLayouts[pivotGrid] = memoryStream;
        }
    }
}
