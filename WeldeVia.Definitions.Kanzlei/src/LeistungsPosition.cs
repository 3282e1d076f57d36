/*
 * Describes one time entry: staff member, date and period, hours, internal and external costs, a
 * share, a text and an optional activity number. Null dates or a null activity mean the value is
 * not set.
 */
using System;

namespace WeldeVia.Definitions.Kanzlei
{
    public class LeistungsPosition
    {
        public string SurrogatId { get; set; }

        public double KostenIntern { get; set; }
        public double KostenExtern { get; set; }
        public int MitarbeiterNr { get; set; }
        public DateTime? ArbeitsDatum { get; set; }
        public DateTime? ArbeitsZeitraum { get; set; }
        public double Stunden { get; set; }
        public bool IsKanzleiZeit { get; set; }
        public uint? TaetigkeitNr { get; set; }
        public double Anteil { get; set; }
        public string Text { get; set; }
    }
}
