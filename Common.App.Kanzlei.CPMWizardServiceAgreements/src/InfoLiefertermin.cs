/*
 * Fills the designer's labels with a process's name and its two delivery-date rules, shown
 * read-only in a fixed dialog closed by OK.
 */
using DevExpress.XtraEditors;

namespace Common.App.Kanzlei.CPMWizardServiceAgreements
{
    /// <summary>
    /// Shows the delivery-date rules that the template sets for a process.
    /// </summary>
    public partial class InfoLiefertermin : XtraForm
    {
        internal InfoLiefertermin(Vorgang vorgang)
        {
            InitializeComponent();

            labelVorgang.Text = "Vorgang: " + vorgang.Name;
            // A rule that is null, empty or only whitespace appears as "<ohne>", for example
            // "Terminregel Mandant: <ohne>".
            labelTerminregelMandant.Text = "Terminregel Mandant: " + (string.IsNullOrWhiteSpace(vorgang.TerminregelMandant) ? "<ohne>" : vorgang.TerminregelMandant);
            labelTerminregelKanzlei.Text = "Terminregel Kanzlei: " + (string.IsNullOrWhiteSpace(vorgang.TerminregelKanzlei) ? "<ohne>" : vorgang.TerminregelKanzlei);
        }
    }
}
