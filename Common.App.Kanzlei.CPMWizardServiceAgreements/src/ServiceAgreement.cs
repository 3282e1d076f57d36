/*
 * Plain data classes that hold one service agreement read back from an external source. A wrapper
 * keeps the agreement under `data`, and the agreement lists its processes. Each process lists its
 * period instances with validity and delivery dates. The classes have no logic, and their dates
 * stay as raw strings, so callers must parse them.
 */
using System.Collections.Generic;

namespace Common.App.Kanzlei.CPMWizardServiceAgreements
{
    internal class ServiceAgreement
    {
        public ServiceAgreementData data { get; set; }
    }

    internal class ServiceAgreementData
    {
        public string id { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public List<ProcessOfServiceAgreement> processes { get; set; }
        public bool isActive { get; set; }
        public string clientId { get; set; }
    }

    internal class ProcessOfServiceAgreement
    {
        public string id { get; set; }
        public string name { get; set; }
        public string typeOfWorkId { get; set; }
        public string typeOfWorkName { get; set; }
        public string serviceAreaId { get; set; }
        public string serviceAreaName { get; set; }
        public List<ProcessInstance> processInstances { get; set; }
        public string state { get; set; }
    }

    internal class ProcessInstance
    {
        public string processInstanceId { get; set; }
        public string periodName { get; set; }
        public string validFrom { get; set; }
        /// <summary>
        /// Unlike `validFrom`, this is typed `object`, so callers must check its runtime type
        /// before they treat it as a date or string.
        /// </summary>
        public object validTo { get; set; }
        public bool lastChangedPeriod { get; set; }
        public bool activePeriod { get; set; }
        public string clientDeliveryDate { get; set; }
        public string firmDeliveryDate { get; set; }
    }
}
