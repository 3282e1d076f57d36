using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Dorrinex.Business.Global.PortalApi.Responses;
using Dorrinex.Business.Global.PortalApiHelper;
using Newtonsoft.Json;

namespace Common.App.Kanzlei.CPMWizardServiceAgreements
{
    /// <summary>
    /// Functions on a client's service agreement in the portal: start, stop and show its processes,
    /// and set checkpoints. The agreement is read with the caller's access token; changes are sent
    /// through the portal sign-on of the office.
    /// </summary>
    public class ServiceAgreementFunctions
    {
        private const string CPM_URL = "sdn/cpm-rest/cpm/v1/";

        private readonly string _tenantOrganizationGuid;

        /// <summary>
        /// Handed to the dialogs; without one the Vorgangsmanager link stays hidden.
        /// </summary>
        public AdditionalFeaturesProvider AdditionalFeaturesProvider { get; set; }

        public ServiceAgreementFunctions(string tenantOrganizationGuid)
        {
            _tenantOrganizationGuid = tenantOrganizationGuid;
        }

        /// <summary>
        /// Sends the checkpoints of one client. Returns false with the portal's message in errorText
        /// when they were not taken.
        /// </summary>
        public bool SetCheckpoints(List<Checkpoint> checkpoints, Guid mandantGuid, int mandantNummer, string operationTagsValue, out string errorText)
        {
            var body = new { tenantId = _tenantOrganizationGuid, mandantId = mandantNummer, operationTags = operationTagsValue, checkpoints };
            return Senden($"{CPM_URL}clients/{mandantGuid}/checkpoints", body, out errorText);
        }

        /// <summary>
        /// Shows the processes of the agreement for starting; the ticked ones are started with their
        /// chosen start period. Returns false when the dialog was cancelled, the agreement could not be
        /// read (ErrorText) or a start failed (ErrorText of the process).
        /// </summary>
        public bool StartProcesses(ServiceAgreementFunctionsData data, string accessToken)
        {
            if (!GetServiceAgreement(data, accessToken, out ServiceAgreement serviceAgreement))
            {
                return false;
            }

            List<VorgangBeenden> vorgaenge = GetVorgaenge(serviceAgreement);
            using (var form = new FormProcessesStart(data, accessToken, serviceAgreement.data.name, serviceAgreement.data.description, vorgaenge, AdditionalFeaturesProvider))
            {
                if (form.ShowDialog() != DialogResult.Yes)
                {
                    return false;
                }
            }

            foreach (VorgangBeenden vorgang in vorgaenge.Where(v => v.Starten && !v.Started))
            {
                var body = new { period = vorgang.SelectedStartPeriod, startperiode = vorgang.Startperiode };
                AddProcessResult(data, vorgang, $"{CPM_URL}serviceagreements/{vorgang.IdServiceAgreement}/processes/{vorgang.IdVorgang}/start", body);
            }

            data.Success = data.Processes.All(p => p.Success);
            return data.Success;
        }

        /// <summary>
        /// Asks whether the agreement, or with stopSingleProcesses the ticked processes, shall be
        /// ended, and ends them. Returns false as StartProcesses does.
        /// </summary>
        public bool StopServiceAgreement(ServiceAgreementFunctionsData data, string accessToken, bool stopSingleProcesses)
        {
            if (!GetServiceAgreement(data, accessToken, out ServiceAgreement serviceAgreement))
            {
                return false;
            }

            List<VorgangBeenden> vorgaenge = GetVorgaenge(serviceAgreement);
            using (var form = new FormProcessesStop(serviceAgreement.data.name, serviceAgreement.data.description, vorgaenge, stopSingleProcesses, data, AdditionalFeaturesProvider))
            {
                if (form.ShowDialog() != DialogResult.Yes)
                {
                    return false;
                }
            }

            if (!stopSingleProcesses)
            {
                var body = new { tenantId = _tenantOrganizationGuid, operationTags = data.OperationTagsValue };
                data.Success = Senden($"{CPM_URL}serviceagreements/{serviceAgreement.data.id}/stop", body, out string errorText);
                data.ErrorText = errorText;
                return data.Success;
            }

            foreach (VorgangBeenden vorgang in vorgaenge.Where(v => v.Beenden && v.Started))
            {
                AddProcessResult(data, vorgang, $"{CPM_URL}serviceagreements/{vorgang.IdServiceAgreement}/processes/{vorgang.IdVorgang}/stop", new { });
            }

            data.Success = data.Processes.All(p => p.Success);
            return data.Success;
        }

        /// <summary>
        /// Shows the processes of the agreement. Returns false when it could not be read.
        /// </summary>
        public bool ShowProcesses(ServiceAgreementFunctionsData data, string accessToken)
        {
            if (!GetServiceAgreement(data, accessToken, out ServiceAgreement serviceAgreement))
            {
                return false;
            }

            using (var form = new FormProcessesShow(serviceAgreement.data.name, serviceAgreement.data.description, serviceAgreement, data, AdditionalFeaturesProvider))
            {
                form.ShowDialog();
            }

            data.Success = true;
            return true;
        }

        bool GetServiceAgreement(ServiceAgreementFunctionsData data, string accessToken, out ServiceAgreement serviceAgreement)
        {
            serviceAgreement = null;
            string domain = SdnApiHelper.GetDomainNameSdn();
            string apiUri = $"{CPM_URL}serviceagreements/{Functions.GuidRemoveBrackets(data.GuidServiceVereinbarung)}";
            if (!SdnApiHelper.GetSdnResponseAndStatusCode(domain, apiUri, accessToken, out HttpStatusCode statusCode, out string response))
            {
                data.ErrorText = SdnApiHelper.GetCpmApiErrorMsg(domain, apiUri, statusCode, response);
                return false;
            }

            serviceAgreement = JsonConvert.DeserializeObject<ServiceAgreement>(response);
            return true;
        }

        /// <summary>
        /// One row per process. The last active period is the instance flagged lastChangedPeriod, else
        /// the one flagged activePeriod; only never started processes are ticked for starting.
        /// </summary>
        static List<VorgangBeenden> GetVorgaenge(ServiceAgreement serviceAgreement)
        {
            var vorgaenge = new List<VorgangBeenden>();
            foreach (ProcessOfServiceAgreement process in serviceAgreement.data.processes)
            {
                ProcessInstance instance = process.processInstances?.FirstOrDefault(i => i.lastChangedPeriod)
                    ?? process.processInstances?.FirstOrDefault(i => i.activePeriod);
                DateTime.TryParse(instance?.validFrom, out DateTime validFrom);
                DateTime.TryParse(instance?.validTo?.ToString(), out DateTime validTo);
                vorgaenge.Add(new VorgangBeenden
                {
                    IdServiceAgreement = serviceAgreement.data.id,
                    IdVorgang = process.id,
                    IdBasisvorgang = process.typeOfWorkId,
                    Name = process.name,
                    LetzteAktivePeriode = instance?.periodName,
                    ValidFrom = validFrom,
                    ValidTo = validTo,
                    Started = process.state == ProcessStatus.Started,
                    Starten = process.state == ProcessStatus.NeverStarted
                });
            }
            return vorgaenge;
        }

        void AddProcessResult(ServiceAgreementFunctionsData data, VorgangBeenden vorgang, string apiUri, object body)
        {
            bool success = Senden(apiUri, body, out string errorText);
            data.Processes.Add(new ServiceAgreementFunctionsData.Process
            {
                GUID = vorgang.IdVorgang,
                Name = vorgang.Name,
                LetzteAktivePeriode = vorgang.LetzteAktivePeriode,
                ValidFrom = vorgang.ValidFrom,
                ValidTo = vorgang.ValidTo,
                Success = success,
                ErrorText = errorText
            });
        }

        static bool Senden(string apiUri, object body, out string errorText)
        {
            errorText = "";
            try
            {
                PortalApiResponse response = PortalApiRequest.Post(apiUri, body);
                if (response.IsSuccessStatusCode)
                {
                    return true;
                }
                errorText = SdnApiHelper.GetCpmApiErrorMsg(SdnApiHelper.GetDomainNameSdn(), apiUri, response.StatusCode, response.Content);
            }
            catch (Exception ex)
            {
                errorText = ex.Message;
            }
            Functions.Log(errorText);
            return false;
        }
    }
}
