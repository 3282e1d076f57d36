using System.ComponentModel;

namespace Common.App.Kanzlei.CPMWizardServiceAgreements
{
    /// <summary>
    /// Collection, which represents a Zuständigkeit within the WizardView
    /// </summary>
    internal class Zustaendigkeiten
    {
        /// <summary>
        /// Bezeichnung der Zuständigkeit
        /// </summary>
        [DisplayName("Zuständigkeit")]
        public string Zustaendigkeit { get; set; }

        /// <summary>
        /// Mitarbeiter der Zuständigkeit
        /// </summary>
        [DisplayName("Zuständiger Mitarbeiter im Mandantenteam")]
        public string Mitarbeiter { get; set; }

        /// <summary>
        /// Memberid des Mitarbeitershinter der Zuständigkeit
        /// </summary>
        [Browsable(false)]
        public string MemberId { get; set; }
    }
}
