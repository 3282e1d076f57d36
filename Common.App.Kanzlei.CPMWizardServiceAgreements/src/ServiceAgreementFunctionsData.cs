/*
 * Public result container for one client's service agreement, with the client identifiers, start
 * period and a list of per-process results. Each process carries its own validity range and
 * status. Only code inside the assembly can set the success and error fields, while callers can
 * set the input fields.
 */
using System;
using System.Collections.Generic;

namespace Common.App.Kanzlei.CPMWizardServiceAgreements
{
    public class ServiceAgreementFunctionsData
    {
        public bool Success { get; internal set; }
        /// <summary>
        /// Starts as an empty string, so it is never null unless assembly code sets it to null.
        /// </summary>
        public string ErrorText { get; internal set; } = "";

        public int MandantNummer { get; set; }
        public string MandantKurzname { get; set; }
        public string MandantPortalOrganizationGuid { get; set; }
        public string GuidServiceVereinbarung { get; set; }
        public string OperationTagsValue { get; set; }
        public DateTime StartPeriode { get; set; }
        /// <summary>
        /// Starts as an empty list, so callers can add processes without creating the list first.
        /// </summary>
        public List<Process> Processes { get; set; } = new List<Process>();

        public class Process
        {
            public string GUID { get; set; }

            public string Name { get; set; }

            public string LetzteAktivePeriode { get; set; }

            public DateTime ValidFrom { get; set; }

            public DateTime ValidTo { get; set; }

            public bool Success { get; internal set; }

            public string ErrorText { get; internal set; } = "";
        }
    }
}
