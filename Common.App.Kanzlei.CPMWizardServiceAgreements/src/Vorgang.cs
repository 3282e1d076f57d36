using System;
using System.ComponentModel;

namespace Common.App.Kanzlei.CPMWizardServiceAgreements
{
    /// <summary>
    /// Collection, which represents a vorgang within the WizardView
    /// </summary>
    internal class Vorgang
    {
        /// <summary>
        /// Name des Vorgangs
        /// </summary>
        [DisplayName("Vorgang")]
        public string Name { get; set; }

        /// <summary>
        /// Id des Vorgangs
        /// </summary>
        [Browsable(false)]
        public string Id { get; set; }

        /// <summary>
        /// Id des Basisvorgangs
        /// </summary>
        [Browsable(false)]
        public string IdBasisvorgang { get; set; }

        /// <summary>
        /// Startperiode des Vorgangs
        /// </summary>
        [DisplayName("Ausgewählte Startperiode")]
        public string Startperiode { get; set; }

        /// <summary>
        /// Liefertermin Mandant des Vorgangs
        /// </summary>
        [DisplayName("Liefertermin Mandant")]
        public DateTime? LieferterminMandant { get; set; }

        /// <summary>
        /// ja, wenn Terminregeln des Basisvorgangs (Mandant) verwendet werden
        /// </summary>
        public bool UseTerminregelMandant { get; set; }

        /// <summary>
        /// Terminregel Mandant des Vorgangs
        /// </summary>
        [Browsable(false)]
        public string TerminregelMandant { get; set; }

        /// <summary>
        /// Liefertermin Kanzlei des Vorgangs
        /// </summary>
        [DisplayName("Liefertermin Kanzlei")]
        public DateTime? LieferterminKanzlei { get; set; }

        /// <summary>
        /// ja, wenn Terminregeln des Basisvorgangs (Kanzlei) verwendet werden
        /// </summary>
        public bool UseTerminregelKanzlei { get; set; }

        /// <summary>
        /// Terminregel Kanzlei des Vorgangs
        /// </summary>
        [Browsable(false)]
        public string TerminregelKanzlei { get; set; }

        /// <summary>
        /// Sachgebiet des Vorgangs
        /// </summary>
        [Browsable(false)]
        public string Sachgebiet { get; set; }

        /// <summary>
        /// Buchungsperiode des Vorgangs
        /// </summary>
        [Browsable(false)]
        public EnumsWizard.Buchungsperiode? Buchungsperiode { get; set; }
    }
}
