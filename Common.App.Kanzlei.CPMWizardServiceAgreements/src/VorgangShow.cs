/*
 * Holds one process row for display, with both delivery dates already stored as strings rather
 * than DateTime values.
 */
using System.ComponentModel;

namespace Common.App.Kanzlei.CPMWizardServiceAgreements
{
    /// <summary>
    /// Verwendung in der Seite welcome 
    /// </summary>
    internal class VorgangShow
    {

        [DisplayName("Vorgang")]
        public string Name { get; set; }

        /// <summary>
        /// Browsable(false) hides Id from bound grids while code can still read it.
        /// </summary>
        [Browsable(false)]
        public string Id { get; set; }

        /// <summary>
        /// With no DisplayName, these two columns use the property name as caption.
        /// </summary>
        public bool Gestartet { get; set; }

        public string Startperiode { get; set; }

        [DisplayName("Letzte aktive Periode")]
        public string LastActivePeriod { get; set; }

        [DisplayName("Liefertermin Mandant")]
        public string LieferterminMandant { get; set; }

        [DisplayName("Liefertermin Kanzlei")]
        public string LieferterminKanzlei { get; set; }
    }
}
