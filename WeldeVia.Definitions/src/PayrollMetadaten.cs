using System;

namespace WeldeVia.Definitions
{
	/// <summary>
	/// Enthällt Metadaten zur Einrichtung einer Entgeltzahler-Verbindung im Portal.
	/// </summary>
	public class PayrollMetadaten
	{
		/// <summary>
		/// OrganizationId des Mandanten zum Zuordnung des Login-Elements zu einer bestehenden Portalverbindung.
		/// </summary>
		public Guid ClientOrganizationId { get; set; }

		/// <summary>
		/// Welcher Entgeltzahler wird angebunden?
		/// </summary>
		public string SubMessageType { get; set; }
	}
}
