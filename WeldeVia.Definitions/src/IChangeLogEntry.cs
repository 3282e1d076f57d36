/*
 * Read-only change-log record. It holds the project, period, client, Windows and BBS user, date,
 * action and type as enum and name, the message, a parameter map and four key nodes. Extended data
 * is available as a string or as an XElement.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace WeldeVia.Definitions
{
    public interface IChangeLogEntry : IDisposable
    {
        uint PrjId { get; }

        string PrjName { get; }

        /// <summary>
        /// Obsolete in favour of PeriodInfo, which carries the period as a string.
        /// </summary>
        [Obsolete("PeriodInfo benutzen")]
        DateTime Period { get; }

        string PeriodInfo { get; }

        uint ClientNr { get; }

        string WinUsername { get; }

        string BbsUsername { get; }

        DateTime MessageDate { get; }

        ChangeLogEntryAction ActionNr { get; }

        ChangeLogEntryType TypeNr { get; }

        string ActionName { get; }

        string TypeName { get; }

        string LogMessage { get; }

        Dictionary<ChangeLogEntryParam, string> Params { get; }

        string KeyNode1 { get; }

        string KeyNode2 { get; }

        string KeyNode3 { get; }

        string KeyNode4 { get; }

        string GetParamName(ChangeLogEntryParam paramKey);

        string GetExtendedData();

        XElement GetExtendedDataXElement();
    }
}
