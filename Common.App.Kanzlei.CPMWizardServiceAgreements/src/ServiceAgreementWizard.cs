/*
 * Runs service agreement setup in one of two modes chosen by `AutoCreateServiceAgreement`:
 * automatic creation through `ServiceAgreementAutoCreate`, or a modal `WizardForm` dialog.
 * `ShowWizard` keeps whichever helper it used in a field, and `SendServiceAgreementFromBatch`
 * later reuses that helper to send the agreement. In form mode `ShowWizard` must first return
 * true, or the send is refused. In auto mode the send runs `ShowWizard` itself if no helper exists
 * yet. Failures from the auto helper are copied into `ErrorReason` and `Errortext`, while
 * form-mode send failures are reported only through the `fehlermeldung` output.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Extensions.Logging;
using WeldeVia.Definitions;

namespace Common.App.Kanzlei.CPMWizardServiceAgreements
{
    public class ServiceAgreementWizard
    {
        #region Private Properties

        private IServiceAgreementSourceData _serviceAgreementSourceData;
        private ILogger _logger;
        /// <summary>
        /// Set only when the dialog ends with OK, so form-mode sends depend on a successful
        /// `ShowWizard` call.
        /// </summary>
        private WizardForm _wizardForm;
        /// <summary>
        /// Created again on every auto-mode `ShowWizard` call and reused by later batch sends.
        /// </summary>
        private ServiceAgreementAutoCreate _serviceAgreementAutoCreate;

        #endregion

        #region Typedefs

        /// <summary>
        /// In auto mode the value is copied from the auto-create helper, and `None` (0) is the
        /// default before any failure.
        /// </summary>
        public enum ErrorReasons
        {
            None = 0,
            SachgebietFehlt,
            KeineServicevorlageGefunden,
            FehlerBeiServicevorlagenAbfrage,
            FehlerBeiDerDorrinexOnlineAnmeldung,
            TenantIdFehlt,
            MandantNummerFehlt,
            LieferterminKanzleiKleinerAlsLieferterminMandant
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Defaults to true, so no dialog is shown unless a caller sets this to false.
        /// </summary>
        public bool AutoCreateServiceAgreement { get; set; } = true;
        public ErrorReasons ErrorReason { get; private set; }
        public string Errortext { get; private set; }
        public String OperationTagsValue { get; set; }
        public List<IKalenderjahr> KalenderjahreToCreate { get; set; }
        public List<ICpmFiscalYear> WirtschaftsjahreToCreate { get; set; }
        public List<Liefertermin> Liefertermine { get; private set; }
        /// <summary>
        /// Callers can only write this value, and it is forwarded to whichever helper is built or
        /// reused.
        /// </summary>
        public Guid? BusinessUnitId { private get; set; }

        #endregion

        #region Public Methods

        public ServiceAgreementWizard(IServiceAgreementSourceData serviceAgreementSourceData, ILogger logger)
        {
            _serviceAgreementSourceData = serviceAgreementSourceData;
            _logger = logger;
        }

        public bool ShowWizard(out String vorlagenName, out String vorlagenId, out String serviceAgreementId, out string vorlagenBeschreibung, out string vorlagenSachgebiet)
        {
            // Clearing this means a cancelled or auto-mode run cannot leave an older form for a
            // later send to reuse.
            _wizardForm = null;

            // All outputs start empty, so callers receive empty strings whenever this returns
            // false.
            vorlagenName = "";
            vorlagenBeschreibung = "";
            vorlagenSachgebiet = "";
            vorlagenId = "";
            serviceAgreementId = "";

            if (AutoCreateServiceAgreement)
            {
                // Settings are copied at creation, so later changes reach the helper only through
                // the re-copy in `SendServiceAgreementFromBatch`.
                _serviceAgreementAutoCreate = new ServiceAgreementAutoCreate(_serviceAgreementSourceData, _logger)
                {
                    OperationTagsValue = this.OperationTagsValue,
                    BusinessUnitId = this.BusinessUnitId
                };

                if (_serviceAgreementAutoCreate.CreateOrPrepareServiceAgreement())
                {
                    vorlagenName = _serviceAgreementAutoCreate.VorlagenName;
                    vorlagenBeschreibung = _serviceAgreementAutoCreate.VorlagenBeschreibung;
                    vorlagenSachgebiet = _serviceAgreementAutoCreate.Sachgebiet;
                    vorlagenId = _serviceAgreementAutoCreate.VorlagenId;
                    serviceAgreementId = _serviceAgreementAutoCreate.ServiceAgreementId;
                    Liefertermine = _serviceAgreementAutoCreate.Liefertermine;
                    return true;
                }

                // On failure `Liefertermine` keeps its previous value, and only the error state is
                // updated.
                ErrorReason = _serviceAgreementAutoCreate.ErrorReason;
                Errortext = _serviceAgreementAutoCreate.ErrorText;
                return false;
            }

            // Only form mode receives the calendar and fiscal year lists.
            var form = new WizardForm(_serviceAgreementSourceData, _logger)
            {
                OperationTagsValue = this.OperationTagsValue,
                KalenderjahreToCreate = this.KalenderjahreToCreate,
                WirtschaftsjahreToCreate = this.WirtschaftsjahreToCreate,
                BusinessUnitId = this.BusinessUnitId
            };

            // Blocks until the modal dialog closes.
            var result = form.ShowDialog();

            if (result == DialogResult.OK)
            {
                // zurückgeben, wenn ok gedrückt wurde!
                vorlagenName = form.VorlagenName;

                vorlagenBeschreibung = form.VorlagenBeschreibung;

                vorlagenSachgebiet = form.Sachgebiet;

                vorlagenId = form.VorlagenId;

                _wizardForm = form;

                serviceAgreementId = form.ServiceAgreementId;

                Liefertermine = form.Liefertermine; 

                return true;
            }

            // On cancel, `ErrorReason` and `Errortext` keep whatever they held before.
            return false;
        }

        /// <summary>
        /// Sends the agreement prepared by an earlier `ShowWizard` call and returns the new
        /// agreement id and the delivery dates. Any failure returns false with a message in
        /// `fehlermeldung`.
        /// </summary>
        public bool SendServiceAgreementFromBatch(IServiceAgreementSourceData serviceAgreementSourceData, out string serviceAgreementId, out string fehlermeldung)
        {
            fehlermeldung = string.Empty;
            serviceAgreementId = string.Empty;

            // This branch sits outside the try block below, so exceptions thrown by the auto
            // helper reach the caller.
            if (AutoCreateServiceAgreement)
            {
                // Wizard wurde noch nicht durchgeführt (z.B. ShowWizard=false oder nicht aufrufbar)
                if (_serviceAgreementAutoCreate == null)
                {
                    // Runs the auto preparation only to create the helper, and discards its
                    // outputs.
                    if (!ShowWizard(out _, out _, out _, out _, out _))
                    {
                        fehlermeldung = this.Errortext;
                        return false;
                    }
                }

                // Copied again because the caller may have changed these values after
                // `ShowWizard`.
                _serviceAgreementAutoCreate.OperationTagsValue = OperationTagsValue;
                _serviceAgreementAutoCreate.BusinessUnitId = this.BusinessUnitId;

                // Vereinbarung per API anlegen oder zumindest vorbereiten 
                if (!_serviceAgreementAutoCreate.SendServiceAgreementFromBatch(serviceAgreementSourceData))
                {
                    ErrorReason = _serviceAgreementAutoCreate.ErrorReason;
                    Errortext = _serviceAgreementAutoCreate.ErrorText;
                    fehlermeldung = this.Errortext;
                    return false;
                }

                serviceAgreementId = _serviceAgreementAutoCreate.ServiceAgreementId;
                Liefertermine = _serviceAgreementAutoCreate.Liefertermine;
                return true;
            }

            try
            {
                //prüfen ob die dialog funktion von mdsdn in dem vorliegenden Kontext auch gesetzt wird.
                if (serviceAgreementSourceData.IsBatchProcess == false)
                {
                    fehlermeldung = $"Durchführung nicht möglich, da der Kenner für den Batchlauf nicht gesetzt ist. Aktueller Wert von '{nameof(_serviceAgreementSourceData.IsBatchProcess)}' ist {_serviceAgreementSourceData.IsBatchProcess}.";
                    return false;
                }

                // A value of 0 or below, for example 0, is rejected before any send.
                if (serviceAgreementSourceData.MandantNummer <= 0)
                {
                    fehlermeldung = $"Durchführung nicht möglich, da die MandantNummer nicht richtig gefüllt ist. Aktueller Wert = '{_serviceAgreementSourceData.MandantNummer}'.";
                    return false;
                }

                // Equal dates fail too: with both set to 10.03.2024, `<=` is true and the send is
                // refused.
                if (serviceAgreementSourceData.LieferterminKanzlei <= serviceAgreementSourceData.LieferterminMandant)
                {
                    fehlermeldung = $"Der Liefertermin Mandant ({serviceAgreementSourceData.LieferterminMandant?.ToString("dd.MM.yyyy")}) muss immer vor dem Liefertermin Kanzlei ({serviceAgreementSourceData.LieferterminKanzlei?.ToString("dd.MM.yyyy")}) liegen.";
                    return false;
                }

                // Reached only in form mode, where an earlier `ShowWizard` must have ended with OK
                // and left a template id on the form.
                if (_wizardForm == null || string.IsNullOrEmpty(_wizardForm.VorlagenId))
                {
                    fehlermeldung = "Durchführung nicht möglich. Die 'SendServiceAgreementFromBatch'-Funktion darf erst aufgerufen werden, nachdem die Konfiguration über die Wizard-Seiten erfolgreich durchgeführt worden ist.";
                    return false;
                }

                // Current settings are pushed to the form because they may have changed since the
                // dialog closed.
                _wizardForm.OperationTagsValue = this.OperationTagsValue;
                _wizardForm.BusinessUnitId = this.BusinessUnitId;
                _wizardForm.KalenderjahreToCreate = this.KalenderjahreToCreate;
                _wizardForm.WirtschaftsjahreToCreate = this.WirtschaftsjahreToCreate;

                // Any exception thrown here is caught below. When the call returns normally, the
                // agreement id and delivery dates are read back from the form.
                _wizardForm.DoSendServiceAgreementToSdn(serviceAgreementSourceData);

                serviceAgreementId = _wizardForm.ServiceAgreementId;
                Liefertermine = _wizardForm.Liefertermine;

                return true;
            }
            catch (Exception e)
            {
                // Holds the full exception text, including the stack trace, not just the message.
                fehlermeldung = e.ToString();
                return false;
            }
        }

        #endregion
    }
}
