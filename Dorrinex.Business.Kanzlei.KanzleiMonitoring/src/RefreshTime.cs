/*
 * Pairs a name with a start time and a duration; the constructor copies its three arguments into
 * public fields that callers can overwrite later.
 */
using System;

namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
    public class RefreshTime
    {
        //---------------------------------------------
        public RefreshTime(string sName, DateTime dtStart, TimeSpan dtDauer)
        {
            psName = sName;
            pdtStart = dtStart;
            pdtDauer = dtDauer;
        }

        //---------------------------------------------
        public string psName;
        public DateTime pdtStart;
        public TimeSpan pdtDauer;

    }
}
