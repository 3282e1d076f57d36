/*
 * Adds balance-sheet settings on top of everything inherited from AuswertungsEigenschaften, with
 * no logic of its own.
 */
using System;

namespace WeldeVia.Definitions.Fibu
{
    public class BilanzEigenschaften : AuswertungsEigenschaften
    {
        public int bilart { get; set; }
        public bool persKontenUmgliedern { get; set; }
        public int[] kontenGruppierung { get; set; }
        public int auffangPosten { get; set; }
        public int kapitalAusweis { get; set; }
        public bool davonPlicht { get; set; }
        public bool davonWahl { get; set; }
        /// <summary>
        /// Reads as DateTime.MinValue when never set, because DateTime is a value type.
        /// </summary>
        public DateTime abwStichtag { get; set; }
        /// <summary>
        /// This array and the two int arrays start null.
        /// </summary>
        public Bereich[] bilBereich { get; set; }
        public BilanzUmfang bilUmfang { get; set; }
    }
}
