using System;

namespace WeldeVia.Definitions
{
	/// <summary>
	/// Enthällt Metadaten einer Nachricht.
	/// Wird verwendet für Eintrag in Portalnachricht.
	/// </summary>
	public class PortalnachrichtMetadaten
	{
		/// <summary>
		/// Nachrichtenabsender.
		/// </summary>
		public Guid SenderNetworkMemberId { get; set; }
		/// <summary>
		/// OrganizationId zum Zuordnung der Nachricht an einen Mandanten (für Mitarbeiternachrichten optional).
		/// </summary>
		public Guid SenderOrganizationId { get; set; }
		/// <summary>
		/// Nachrichtenbetreff.
		/// </summary>
		public String Betreff { get; set; }
		/// <summary>
		/// Nachrichtentext.
		/// </summary>
		public String Text { get; set; }
		/// <summary>
		/// ID der erhaltenen Nachricht.
		/// </summary>
		public Guid Id { get; set; }
	}
}
