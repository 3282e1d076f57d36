using System;

namespace WeldeVia.Definitions
{
	/// <summary>
	/// Datenklasse für die Fachbereich Tabelle
	/// </summary>
	public class Fachbereich
	{
		/// <summary>
		/// The parameterless constructor leaves GUID empty and Name and Beschreibung null.
		/// </summary>
		public Fachbereich() { }
		public Fachbereich(Guid guid, string name, string beschreibung, bool isHauptansprechpartner)
		{
			GUID = guid;
			Name = name;
			Beschreibung = beschreibung;
			IsHauptansprechpartner = isHauptansprechpartner;
		}
		#region Properties
		/// <summary>
		/// GUID
		/// </summary>
		public Guid GUID { get; set; }
		/// <summary>
		/// Name
		/// </summary>
		public string Name { get; set; }
		/// <summary>
		/// Beschreibung
		/// </summary>
		public string Beschreibung { get; set; }
		/// <summary>
		/// Ist Hauptansprechpartner
		/// </summary>
		public bool IsHauptansprechpartner { get; set; }
		#endregion
	}
}
