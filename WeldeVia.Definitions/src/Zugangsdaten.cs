namespace WeldeVia.Definitions
{
	/// <summary>
	/// Zugangsdaten für den sofortigen Zugriff auf das Rechenzentrum Portal.
	/// </summary>
	public struct Zugangsdaten
	{
		/// <summary>
		/// Mitgliedsnummer z. B. 800123.
		/// </summary>
		public string Mitgliedsnummer { get; set; }

		/// <summary>
		/// Allgemeines Passwort. Pflichtfeld.
		/// </summary>
		public string AllgPasswort { get; set; }

		/// <summary>
		/// Persönliches Passwort. optional.
		/// </summary>
		public string PersPasswort { get; set; }
	}
}
