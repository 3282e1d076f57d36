using System;
using WeldeVia.Definitions.Enums;

namespace WeldeVia.Definitions
{
	/// <summary>
	/// Enthällt Metadaten einer Portal-Kalendernachricht.
	/// </summary>
	public class PortalTerminMetadaten
	{
		/// <summary>
		/// PortalId als eindeutige Identifizierung des Termins.
		/// </summary>
		public string Id { get; set; }
		/// <summary>
		/// NetworkMemberId des Mitarbeiters, an dessen Portalbereich der Termin geschickt werden soll.
		/// </summary>
		public Guid NetworkMemberId { get; set; }
		/// <summary>
		/// CRUD Operation, die durch die Nachricht angestoßen wird.
		/// </summary>
		public PortalTerminOperation Operation { get; set; }
		/// <summary>
		/// Betreff des Termins.
		/// </summary>
		public string Betreff { get; set; }
		/// <summary>
		/// Der Ort des Termins.
		/// </summary>
		public string Ort { get; set; }
		/// <summary>
		/// Die genaue Beschreibung des Termins.
		/// </summary>
		public string Beschreibung { get; set; }
		/// <summary>
		/// Anfangsdatum/-uhrzeit des Termins
		/// </summary>
		public DateTime BeginntAm { get; set; }

		/// <summary>
		/// Operation is required at construction. All other values stay at their defaults until
		/// set.
		/// </summary>
		public PortalTerminMetadaten(PortalTerminOperation operation)
		{
			Operation = operation;
		}
	}
}
