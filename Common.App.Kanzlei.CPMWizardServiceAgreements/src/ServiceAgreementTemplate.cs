/*
 * Data classes for service agreement templates. One wrapper holds a list of templates under
 * `data`, and the other holds a single default template. A template lists `Process` entries that
 * carry deadline and on-demand flags, not period instances. Unqualified `Process` in this
 * namespace means this internal class, not the nested `ServiceAgreementFunctionsData.Process`.
 */
using System.Collections.Generic;

namespace Common.App.Kanzlei.CPMWizardServiceAgreements
{
    #region All Templates

    internal class ServiceAgreementTemplates
    {
        public List<ServiceAgreementTemplate> data { get; set; }
    }

    #endregion

    #region Default Template

    internal class ServiceAgreementTemplateDefault
    {
        public ServiceAgreementTemplate data { get; set; }
    }

    internal class ServiceAgreementTemplate
    {
        public string id { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public List<Process> processes { get; set; }
        public bool isActive { get; set; }
        public string clientType { get; set; }
    }

    internal class Process
    {
        public string id { get; set; }
        public string name { get; set; }
        public string typeOfWorkId { get; set; }
        public string typeOfWorkName { get; set; }
        public string serviceAreaId { get; set; }
        public string serviceAreaName { get; set; }
        public bool onDemand { get; set; }
        public bool customDeadlineActive { get; set; }
        public string clientDeliveryDate { get; set; }
        public string firmDeliveryDate { get; set; }
        public bool serviceAreaDefault { get; set; }
    }

    #endregion
}
