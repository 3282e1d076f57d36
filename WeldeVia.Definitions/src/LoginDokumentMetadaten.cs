using System;

namespace WeldeVia.Definitions
{
	/// <summary>
	/// Enthällt Metadaten zur Einrichtung interaktiver Anmeldeelemente im Portal.
	/// </summary>
	public class LoginDokumentMetadaten
	{
		/// <summary>
		/// NetworkMemberId des Mitarbeiters, an dessen Portalbereich das Login-Element geschickt werden soll.
		/// </summary>
		public Guid NetworkMemberId { get; set; }

		/// <summary>
		/// OrganizationId des Mandanten zum Zuordnung des Login-Elements zu einer bestehenden Portalverbindung.
		/// </summary>
		public Guid OrganizationId { get; set; }

		/// <summary>
		/// Typ der auszulösenden Aktion.
		/// Geplante Varianten: DmsUpload, BuhaRequest, LogindataUpdate
		/// </summary>
		public string Typ { get; set; }

		/// <summary>
		/// Portalkonto-Nummer, falls Mandantenzuordnung nicht über OrganizationGuid möglich ist.
		/// </summary>
		public string LanralinAccessNumber { get; set; }

		/// <summary>
		/// Passwort des zu öffnenden Portalkontos.
		/// </summary>
		public string Password { get; set; }

		/// <summary>
		/// ClientSecret des zu öffnenden Portalkontos.
		/// </summary>
		public string ClientSecret { get; set; }

		/// <summary>
		/// Version zur API-Steuerung.
		/// </summary>
		public string Version { get; set; }

		#region Standard RConnect

		/// <summary>
		/// Externer Schlüssel als eindeutige Identifizierung für Datenaustausch
		/// </summary>
		public string ExternalKey { get; set; }

		/// <summary>
		/// Name der Nachricht
		/// </summary>
		public string Name { get; set; }

        /// <summary>
        /// Kennzeichnung, ob es sich bei diesem Dokument um ein Dokument handelt für das man mehrere
        /// Personen freigeben kann (z.B. eine Gruppensprechstunde).
        /// </summary>
        public bool MultiUserDocument { get; set; } = false;
		#endregion
	}
}
