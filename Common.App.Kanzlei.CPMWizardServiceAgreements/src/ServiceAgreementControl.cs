/*
 * Loads the data library's clients into a grid once, at construction, and lets five buttons act on
 * the selected rows. Creating an agreement opens the wizard for the first selected client; with
 * several selected, the wizard's result is sent to each client in turn and all failures are shown
 * together. The four process buttons share Ausfuehren, which skips clients without an agreement id
 * and reports errors per client.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Microsoft.Extensions.Logging.Abstractions;

namespace Common.App.Kanzlei.CPMWizardServiceAgreements
{
    /// <summary>
    /// The clients of the data library; the buttons act on the selected ones. One client gets the
    /// wizard, several get it as a batch: the template is chosen once and one agreement is sent per
    /// client. The process functions work on the agreement of each selected client.
    /// </summary>
    public partial class ServiceAgreementControl : XtraUserControl
    {
        /// <summary>
        /// A BindingList, so that ResetBindings can refresh the grid after agreement ids change.
        /// </summary>
        private readonly BindingList<MandantQuelldaten> _mandanten = new BindingList<MandantQuelldaten>();

        public ServiceAgreementControl()
        {
            InitializeComponent();
            Functions.InitGrid(gridViewMandanten, false);
            try
            {
                // Laden returns its list only at the end, so a failure leaves _mandanten empty and
                // the control still opens with an empty grid.
                MandantQuelldaten.Laden().ForEach(_mandanten.Add);
            }
            catch (Exception ex)
            {
                Functions.Log(ex.ToString());
                MessageBox.Show(ex.Message, "Mandanten laden", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            gridControlMandanten.DataSource = _mandanten;
            foreach (GridColumn col in gridViewMandanten.Columns)
            {
                // Only the agreement column is editable, so an id can be typed in for the process
                // buttons.
                col.OptionsColumn.AllowEdit = col.FieldName == nameof(MandantQuelldaten.Servicevereinbarung);
            }
        }

        /// <summary>
        /// Maps the grid's selected row handles back to their bound clients; empty when nothing is
        /// selected.
        /// </summary>
        private List<MandantQuelldaten> AusgewaehlteMandanten => gridViewMandanten.GetSelectedRows().Select(r => (MandantQuelldaten)gridViewMandanten.GetRow(r)).ToList();

        private void simpleButtonAnlegen_Click(object sender, EventArgs e)
        {
            List<MandantQuelldaten> mandanten = AusgewaehlteMandanten;
            if (mandanten.Count == 0)
            {
                return;
            }
            // Every selected client is marked alike: 3 selected gives true on all three, 1
            // selected gives false.
            mandanten.ForEach(m => m.IsBatchProcess = mandanten.Count > 1);

            var wizard = new ServiceAgreementWizard(mandanten[0], NullLogger.Instance) { AutoCreateServiceAgreement = false };
            // Cancelling the wizard changes no client's agreement.
            if (!wizard.ShowWizard(out _, out _, out string serviceAgreementId, out _, out _))
            {
                return;
            }
            if (mandanten.Count == 1)
            {
                mandanten[0].Servicevereinbarung = serviceAgreementId;
            }
            else
            {
                var fehler = new List<string>();
                foreach (MandantQuelldaten mandant in mandanten)
                {
                    // Each client, the first included, is sent separately; a failed client keeps
                    // its previous id and adds a line "Kurzname (Nummer): message".
                    if (wizard.SendServiceAgreementFromBatch(mandant, out string id, out string fehlermeldung))
                    {
                        mandant.Servicevereinbarung = id;
                    }
                    else
                    {
                        fehler.Add($"{mandant.MandantKurzname} ({mandant.MandantNummer}): {fehlermeldung}");
                    }
                }
                // Failures are collected, so one client reporting failure does not stop the rest.
                if (fehler.Count > 0)
                {
                    MessageBox.Show(string.Join("\r\n", fehler), "Stapelverarbeitung", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            _mandanten.ResetBindings();
        }

        private void simpleButtonStarten_Click(object sender, EventArgs e)
        {
            // The four process handlers differ only in the function passed and the message title.
            Ausfuehren((functions, data, token) => functions.StartProcesses(data, token), "Vorgänge starten");
        }

        private void simpleButtonBeenden_Click(object sender, EventArgs e)
        {
            // False ends the whole agreement; the next handler passes true to end single ticked
            // processes.
            Ausfuehren((functions, data, token) => functions.StopServiceAgreement(data, token, false), "Servicevereinbarung beenden");
        }

        private void simpleButtonVorgaengeBeenden_Click(object sender, EventArgs e)
        {
            Ausfuehren((functions, data, token) => functions.StopServiceAgreement(data, token, true), "Vorgänge beenden");
        }

        private void simpleButtonAnzeigen_Click(object sender, EventArgs e)
        {
            Ausfuehren((functions, data, token) => functions.ShowProcesses(data, token), "Vorgänge anzeigen");
        }

        /// <summary>
        /// Runs the function on the agreement of each selected client that has one and shows what
        /// failed.
        /// </summary>
        private void Ausfuehren(Func<ServiceAgreementFunctions, ServiceAgreementFunctionsData, string, bool> funktion, string titel)
        {
            // Clients without an agreement id are skipped without a message.
            foreach (MandantQuelldaten mandant in AusgewaehlteMandanten.Where(m => !string.IsNullOrEmpty(m.Servicevereinbarung)))
            {
                var data = new ServiceAgreementFunctionsData
                {
                    MandantNummer = mandant.MandantNummer,
                    MandantKurzname = mandant.MandantKurzname,
                    MandantPortalOrganizationGuid = mandant.MandantPortalOrganizationGuid,
                    GuidServiceVereinbarung = mandant.Servicevereinbarung,
                    StartPeriode = DateTime.Today
                };
                // Built per client from its tenant guid; PortalLinks lets the dialogs open portal
                // pages.
                var functions = new ServiceAgreementFunctions(mandant.TenantOrganizationGuid) { AdditionalFeaturesProvider = PortalLinks.Instance };
                if (!funktion(functions, data, mandant.AccessToken()))
                {
                    // Joins the agreement's ErrorText with "Name: ErrorText" of each failed
                    // process and drops empty entries, e.g. failed process "A" with "Conflict"
                    // gives "A: Conflict". A cancelled dialog sets no error text, so no message
                    // appears.
                    string fehler = string.Join("\r\n", new[] { data.ErrorText }.Concat(data.Processes.Where(p => !p.Success).Select(p => p.Name + ": " + p.ErrorText)).Where(t => !string.IsNullOrEmpty(t)));
                    if (fehler.Length > 0)
                    {
                        MessageBox.Show($"{mandant.MandantKurzname} ({mandant.MandantNummer}): {fehler}", titel, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }
    }
}
