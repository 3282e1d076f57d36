using System;
using wk.cpm.api.proto3.frameDe;

namespace Common.Business.Global.CPM2.Messages
{
    /// <summary>
    /// Wirtschaftsjahr, das mit der Servicevereinbarung im Portal eingestellt wird.
    /// </summary>
    public class Wirtschaftsjahr
    {
        public DateTime Start { get; set; }

        public DateTime End { get; set; }

        public Guid GUID { get; set; }

        public DateTime FibuPeriodeStart { get; set; }

        public FiscalYear.BookkeepingSettings.BookkeepingPeriodEntry.BookkeepingPeriod FibuPeriode { get; set; }

        /// <summary>
        /// Nur wenn gesetzt, wird FristAufstellungHandelsbilanz übernommen.
        /// </summary>
        public bool SetFristAufstellungHandelsbilanz { get; set; }

        public FiscalYear.AnnualAccountsSettings.AnnualAccountsDeadline FristAufstellungHandelsbilanz { get; set; }
    }
}
