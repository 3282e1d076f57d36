/*
 * Holds a process-period payload as a tree: JsonProcessPeriod wraps ProcessPeriodData under data,
 * which names a service agreement and a process master and lists frame types, each frame type
 * lists frames, and each frame lists periods. Only Period adds logic; the other classes are plain
 * properties.
 */
using System.Collections.Generic;


namespace Common.App.Kanzlei.CPMWizardServiceAgreements
{
    class JsonProcessPeriod
    {
        public ProcessPeriodData data { get; set; }
    }

    class ProcessPeriodData
    {
        public string serviceAgreementId { get; set; }
        public string processMasterId { get; set; }
        public List<FrametypeProcessPeriod> frametypes { get; set; }
    }

    class FrameProcessPeriod
    {
        public string frameId { get; set; }
        public string name { get; set; }
        public List<Period> periods { get; set; }
    }

    class FrametypeProcessPeriod
    {
        public string frameTypeId { get; set; }
        public string frameTypeName { get; set; }
        public List<FrameProcessPeriod> frames { get; set; }
    }

    class Period
    {
        private string _periodName;
        private string _periodId;
        public string periodId
        {
            get
            {
                return _periodId;
            }
            set
            {
                // Null or empty input is stored as "", so after any assignment the getter returns
                // a non-null string, while a Period whose id was never assigned still returns
                // null. periodName follows the same rule.
                _periodId = string.IsNullOrEmpty(value) ? "" : value;
            }
        }
        public string periodName
        {
            get
            {
                return _periodName;
            }
            set
            {
                _periodName = string.IsNullOrEmpty(value) ? "" : value;
            }
        }
        public string periodStart { get; set; }
        public string periodEnd { get; set; }
        public string periodicity { get; set; }
    }
}
