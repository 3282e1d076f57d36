using WeldeVia.Definitions.Enums;
using System;

namespace WeldeVia.Definitions
{
    /// <summary>
    /// Contains belegstapelmetadata from topdoxi server
    /// </summary>
    public class BelegstapelMetadaten
    {   
        /// <summary>
        /// Network-id in topdoxi-network
        /// </summary>
        public Guid NetworkMemberId { get; set; }
        /// <summary>
        /// Beleg-Id in top doxi
        /// </summary>
        public Guid StapelId { get; set; }
        /// <summary>
        /// Erstellung
        /// </summary>
        public DateTime Erstellung { get; set; }
        /// <summary>
        /// Belegstpadeldatum
        /// </summary>
        public DateTime Belegstapeldatum { get; set; }
        /// <summary>
        /// Sachbereich-Id in top doxi
        /// </summary>
        public string SachbereichId { get; set; }
        /// <summary>
        /// Bezeichnung bzw Titel
        /// </summary>
        public string Bezeichnung { get; set; }
        /// <summary>
        /// Mandanten-Guid in top doxi
        /// </summary>
        public Guid OrganizationId { get; set; }
        /// <summary>
        /// Belegstpadeltyp (EingangsBeleg, AbgansgBeleg,...)
        /// </summary>
        public ReceiptType ReceiptType { get; set; }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public BelegstapelMetadaten()
        { }
	}
}
