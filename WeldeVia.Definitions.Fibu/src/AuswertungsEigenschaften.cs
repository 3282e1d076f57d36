/*
 * Mutable bag of evaluation settings with lowercase names, extended by BilanzEigenschaften;
 * nothing here checks or links the values.
 */
using System.Collections.Generic;

namespace WeldeVia.Definitions.Fibu
{
    public class AuswertungsEigenschaften
    {
        /// <summary>
        /// A public field rather than a property, and never initialised here, so it stays null
        /// until a caller assigns a list.
        /// </summary>
        public List<Buchungskreis> buKreise;
        public int wjId { get; set; }
        public int periode { get; set; }
        public int rahmen { get; set; }
        public int dichte { get; set; }
        public Buchungszustand buchungszustand { get; set; }
        /// <summary>
        /// Also starts null.
        /// </summary>
        public int[] kumMandanten { get; set; }
        public bool fremdKonten { get; set; }
        public bool unterKonten { get; set; }
        public bool personenKonten { get; set; }
        /// <summary>
        /// An int here, unlike the string currency ID in AuswInfoParameter.
        /// </summary>
        public int Waehrung { get; set; }
        public int art { get; set; }
        public int AnzahlVorjahre { get; set; }
        public bool ebWerte { get; set; }
    }
}
