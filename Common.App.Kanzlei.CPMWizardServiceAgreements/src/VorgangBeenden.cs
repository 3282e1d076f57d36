using System;
using System.ComponentModel;

namespace Common.App.Kanzlei.CPMWizardServiceAgreements
{
    /// <summary>
    /// Verwendung in der Seite welcome 
    /// </summary>
    internal class VorgangBeenden
    {
        /// <summary>
        /// Identifies the service agreement that this process row belongs to. Hidden from grid
        /// display like the other ids below.
        /// </summary>
        [Browsable(false)]
        public string IdServiceAgreement { get; set; }

        [Browsable(false)]
        public string IdVorgang { get; set; }

        [Browsable(false)]
        public string IdBasisvorgang { get; set; }

        [DisplayName("Vorgang")]
        public string Name { get; set; }

        [DisplayName("letzte aktive Periode")]
        public string LetzteAktivePeriode { get; set; }

        /// <summary>
        /// Soll dieser Vorgang im aktuellen Prozess beendet werden?
        /// </summary>
        [DisplayName("Vorgang beenden")]
        public bool Beenden { get; set; }

        /// <summary>
        /// Soll dieser Vorgang im aktuellen Prozess gestartet werden?
        /// </summary>
        [DisplayName("Vorgang starten")]
        public bool Starten { get; set; }

        /// <summary>
        /// Bezeichnung der ersten Periode, in welcher der Vorgang enthalten ist 
        /// </summary>
        [DisplayName("zu startende Periode")]
        public string Startperiode { get; set; }

        /// <summary>
        /// Text shown in place of a start period when none is available. Hidden from the grid.
        /// </summary>
        [Browsable(false)]
        public string StartperiodeMissingText { get; set; }

        /// <summary>
        /// ValidFrom and ValidTo stay DateTime.MinValue unless they are set.
        /// </summary>
        [Browsable(false)]
        public DateTime ValidFrom { get; set; }

        [Browsable(false)]
        public DateTime ValidTo { get; set; }

        /// <summary>
        /// Beenden and Starten are separate flags, so a row may have both, one or neither set.
        /// Started records the current state, not the user's choice.
        /// </summary>
        [Browsable(false)]
        public bool Started { get; set; }

        [Browsable(false)]
        public bool IsOnDemand { get; set; }

        /// <summary>
        /// Defaults to true, so a row counts as having a frame unless code clears this.
        /// </summary>
        [Browsable(false)]
        public bool FrameExists { get; set; } = true;

        /// <summary>
        /// The selectable start periods. SelectedStartPeriod holds the one the user chose.
        /// </summary>
        [Browsable(false)]
        public JsonProcessPeriod StartPerioden { get; set; }

        [Browsable(false)]
        public Period SelectedStartPeriod { get; set; }
    }
}
