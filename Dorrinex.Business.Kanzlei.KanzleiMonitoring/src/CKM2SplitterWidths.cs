/*
 * Serializable data holder with no logic: eight public integer fields, all starting at 0, four of
 * them general and one for each of four tabs. Callers read and write the fields directly.
 */
using System;

namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
    /// <summary>
    /// The attribute lets the runtime's binary serialization write and restore the public int
    /// fields as they stand.
    /// </summary>
    [Serializable]
    public class CKM2SplitterWidths
    {
        #region Variablen allgememein
        public int STMDataKanzlei = 0;
        public int STMDataMandant = 0;
        public int STMDataInhaber = 0;
        public int KanzleiPlanung = 0;

        #endregion Variablen

        #region Variablen Registerkarten

        #region Variablen Tab 1
        public int VerrechStd = 0;
        #endregion Variablen Tab 1

        #region Variablen Tab 2
        public int AufschlagsCalc = 0;
        #endregion Variablen Tab 2

        #region Variablen Tab 3
        public int StdsatzUndDB = 0;
        #endregion Variablen Tab 3

        #region Variablen Tab 4
        public int MonatlAWVerrechStd = 0;
        #endregion Variablen Tab 4
        #endregion Variablen Registerkarte

        /// <summary>
        /// Leaves every field at its initializer value of 0.
        /// </summary>
        public CKM2SplitterWidths() { }

    }
}
