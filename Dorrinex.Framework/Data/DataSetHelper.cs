using System.Data;

namespace Dorrinex.Data
{
    /// <summary>
    /// Hilfen für DataSets.
    /// </summary>
    public static class DataSetHelper
    {
        /// <summary>
        /// True, wenn das DataSet Änderungen enthält, die noch nicht übernommen sind.
        /// </summary>
        public static bool IsModified(DataSet dataSet)
        {
            return dataSet != null && dataSet.HasChanges();
        }
    }
}
