/*
 * Holds one creditor tax exemption record. The constructor gives every member except ID a neutral
 * start value, so the string fields start empty rather than null and the flags start false.
 */
using System;

namespace WeldeVia.Definitions.Fibu
{
    public class KreditorSteuerFreistellungInfo
    {
        public KreditorSteuerFreistellungInfo()
        {
            Kreditorkonto = 0;
            // Both dates start at DateTime.MinValue, so an unset validity range has equal start
            // and end at the minimum date.
            GueltigVon      = DateTime.MinValue;
            GueltigBis      = DateTime.MinValue;
            SicherheitsNr   = "";
            Projekt         = "";
            DateiVerk       = "";
            Bauleistungen   = false;
            Gebaeudereinigungsleistungen = false;
            Name_ohneKontoVerknuepfung = "";
            Steuernr_ohneKontoVerknuepfung = "";
            UStID_ohneKontoVerknuepfung = "";
        }

        public ulong Kreditorkonto { get; set; }
        public DateTime GueltigVon { get; set; }
        public DateTime GueltigBis { get; set; }
        public string SicherheitsNr { get; set; }
        public string Projekt { get; set; }
        public string DateiVerk { get; set; }
        public string Name_ohneKontoVerknuepfung { get; set; }
        public string Steuernr_ohneKontoVerknuepfung { get; set; }
        public string UStID_ohneKontoVerknuepfung { get; set; }
        public bool Bauleistungen { get; set; }
        public bool Gebaeudereinigungsleistungen { get; set; }
        /// <summary>
        /// The constructor does not set this one, so it stays null.
        /// </summary>
        public string ID { get; set; }
    }
}
