namespace WeldeVia.Definitions
{
	/// <summary>
	/// Datenklasse für die MitarbeiterPlandaten-Tabelle
	/// </summary>
	public class MitarbeiterPlandaten
	{
		#region Properties
		/// <summary>
		/// Id
		/// </summary>
		public int PlanungId { get; set; }
		/// <summary>
		/// Planungsname
		/// </summary>
		public string PlanungName { get; set; }
		/// <summary>
		/// Planungsaktiv
		/// </summary>
		public bool PlanungAktiv { get; set; }
		/// <summary>
		/// Jahr
		/// </summary>
		public int PlanJahr { get; set; }
		/// <summary>
		/// Monat
		/// </summary>
		public int? PlanMonat { get; set; }
		/// <summary>
		/// Mitarbeiternummer
		/// </summary>
		public int MitarbeiterNr { get; set; }
		/// <summary>
		/// Kanzleinummer
		/// </summary>
		public int KanzleiNr { get; set; }
		/// <summary>
		/// Mitarbeitername
		/// </summary>
		public string MitarbeiterName { get; set; }
		/// <summary>
		/// Ziel-Umsatz
		/// </summary>
		public double ZielUmsatz { get; set; }
		/// <summary>
		/// Ziel-Kosten
		/// </summary>
		public double ZielKosten { get; set; }
		/// <summary>
		/// Ziel-Stunden
		/// </summary>
		public double ZielStunden { get; set; }
		/// <summary>
		/// Gehalt
		/// </summary>
		public double Gehalt { get; set; }
		/// <summary>
		/// Gesamtlohnkosten
		/// </summary>
		public double GesamtLohnKosten { get; set; }
		/// <summary>
		/// Bezahlte Stunden
		/// </summary>
		public double BezahlteStunden { get; set; }
		/// <summary>
		/// Anwesenheitsstunden
		/// </summary>
		public double AnwesenheitsStunden { get; set; }
		/// <summary>
		/// Verrechenbare Kosten
		/// </summary>
		public double VerrechenbareKosten { get; set; }
		#endregion
	}
}
