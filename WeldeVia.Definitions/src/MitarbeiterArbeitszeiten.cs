using System;

namespace WeldeVia.Definitions
{
	/// <summary>
	/// Datenklasse für die MitarbeiterArbeitszeiten-Tabelle
	/// </summary>
	public class MitarbeiterArbeitszeiten
	{
		#region Properties
		/// <summary>
		/// Datum, ab dem die Arbeitszeiten gültig sind
		/// </summary>
		public DateTime GueltigAb { get; set; }
		/// <summary>
		/// Wochenarbeitszeiten
		/// </summary>
		public double Montag { get; set; }
		/// <summary>
		/// Wochenarbeitszeiten
		/// </summary>
		public double Dienstag { get; set; }
		/// <summary>
		/// Wochenarbeitszeiten
		/// </summary>
		public double Mittwoch { get; set; }
		/// <summary>
		/// Wochenarbeitszeiten
		/// </summary>
		public double Donnerstag { get; set; }
		/// <summary>
		/// Wochenarbeitszeiten
		/// </summary>
		public double Freitag { get; set; }
		/// <summary>
		/// Wochenarbeitszeiten
		/// </summary>
		public double Samstag { get; set; }
		/// <summary>
		/// Wochenarbeitszeiten
		/// </summary>
		public double Sonntag { get; set; }
		/// <summary>
		/// Planbarer Anteil in Prozent
		/// </summary>
		public double PlanbarProzent { get; set; }
		/// <summary>
		/// GUID
		/// </summary>
		public Guid GUID { get; set; }
		#endregion
	}
}
