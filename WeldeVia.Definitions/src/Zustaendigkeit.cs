using System;

namespace WeldeVia.Definitions
{
	/// <summary>
	/// Datenklasse für die Zustaendigkeit Tabelle
	/// </summary>
	public class Zustaendigkeit
	{
		#region Properties
		/// <summary>
		/// GUID des Mandanten
		/// </summary>
		public Guid GuidMandant { get; set; }
		/// <summary>
		/// GUID des Fachbereichs
		/// </summary>
		public Guid GuidFachbereich { get; set; }
		/// <summary>
		/// GUID des Mitarbeiters
		/// </summary>
		public Guid GuidMitarbeiter { get; set; }
		#endregion
	}
}
