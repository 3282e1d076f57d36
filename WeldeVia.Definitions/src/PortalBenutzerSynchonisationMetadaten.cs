using System;

namespace WeldeVia.Definitions
{
	/// <summary>
	/// Enthällt Metadaten einer Nachricht.
	/// Wird verwendet für Eintrag in Tabelle Portaldatenuch.
	/// </summary>
	public class PortalBenutzerSynchonisationMetadaten
	{
		/// <summary>
		/// Defaults are empty IDs, not disabled, SyncMode 0 and no client-secret-only access.
		/// Operation and all strings stay null.
		/// </summary>
		public PortalBenutzerSynchonisationMetadaten()
		{
			OrganizationId = Guid.Empty;
			NetworkMemberId = Guid.Empty;
			IsDisabled = false;
			SyncMode = 0;
			ClientSecretOnly = false;
		}
		/// <summary>
		/// Die OrganisationId des zu synchronisierenden Mandanten
		/// </summary>
		public Guid OrganizationId { get; set; }
		/// <summary>
		/// Die NetworkMemberId des zu synchronisierenden Mitarbeiters
		/// </summary>
		public Guid NetworkMemberId { get; set; }
		/// <summary>
		/// Die PortalOperation Save/Delete
		/// </summary>
		public String Operation { get; set; }
		/// <summary>
		/// Gibt an ob der Mitarbeiter als vorübergehend inaktiv markiert werden soll 
		/// </summary>
		public bool IsDisabled { get; set; }
		/// <summary>
		/// E-mail Adresse
		/// </summary>
		public String Email { get; set; }
		/// <summary>
		/// Die Benutzer zuständigkeiten
		/// </summary>
		public String Circles { get; set; }
		/// <summary>
		/// Der NetworkMember Type
		/// </summary>
		public String UserType { get; set; }
		/// <summary>
		/// Name1
		/// </summary>
		public String Name1 { get; set; }
		/// <summary>
		/// Name2
		/// </summary>
		public String Name2 { get; set; }

		/// <summary>
		/// Die PLZ des AdressMitarbeiters
		/// </summary>
		public String Zip { get; set; }

		/// <summary>
		/// Die Stadt des Adressmitarbeiters
		/// </summary>
		public String City { get; set; }

		/// <summary>
		/// Die Straße des Adressmitarbeiters
		/// </summary>
		public String Street { get; set; }

		/// <summary>
		/// Der Anmeldename des Mitarbeiters
		/// </summary>
		public String Loginname { get; set; }

		/// <summary>
		/// Der Portalmodus (Sync, Manuell, Up, Down)
		/// </summary>
		public int SyncMode { get; set; }

		/// <summary>
		/// Die Portalnummer des Mandanten (SingleUser)
		/// </summary>
		public String LanralinAccessNumber { get; set; }

		/// <summary>
		/// Der Mandantenspezifische ClientSecret (nur für ClientSecretOnly)
		/// </summary>
		public String ClientSecret { get; set; }

		/// <summary>
		/// Das Flag für den ClientSecretOnly (ClientSecret wird angelegt mit AccessGuid.Empty) Ein Mandantenfremder Benutzer
		/// darf damit auch mit nur dem ClientSecret zugreifen.
		/// </summary>
		public bool ClientSecretOnly { get; set; }
	}
}
