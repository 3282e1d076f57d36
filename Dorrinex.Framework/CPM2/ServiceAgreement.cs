using System;
using System.Collections.Generic;

namespace Common.Business.Global.CPM2.Messages
{
    /// <summary>
    /// Servicevereinbarung eines Mandanten, die aus einer Servicevorlage angelegt wird.
    /// </summary>
    public class ServiceAgreement
    {
        public string Id { get; set; }

        /// <summary>
        /// Portal-Organisation des Mandanten.
        /// </summary>
        public string ClientId { get; set; }

        public string TemplateId { get; set; }

        public Guid? BusinessUnitId { get; set; }

        public List<Process> Processes { get; set; } = new List<Process>();
    }

    /// <summary>
    /// Vorgang der Servicevereinbarung; DateTime.MinValue steht für "nicht gesetzt".
    /// </summary>
    public class Process
    {
        public string Id { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime FirmDeliveryDate { get; set; }

        public DateTime ClientDeliveryDate { get; set; }
    }
}
