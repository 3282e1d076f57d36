using System;

namespace WeldeVia.Definitions
{
	/// <summary>
	/// Enthält alle Werte der Steuerberater-Auskunftsdatei (WA-Auskunft)
	/// </summary>
	public struct WA_AuskunftsData
	{
		#region Properties
		/// <summary>
		/// Modus
		/// </summary>
		public WA_Modus Modus { get; set; }
		/// <summary>
		/// Mandantennummer
		/// </summary>
		public uint Mandant { get; set; }
		/// <summary>
		/// Projekt oder Sachgebiet
		/// </summary>
		public ProjektSachgebiet Projekt { get; set; }
		/// <summary>
		/// Konto oder Ident-Nummer
		/// </summary>
		public double KontoNummer { get; set; }
		/// <summary>
		/// Ident-Nummer
		/// </summary>
		public string IdentNummer { get; set; }
		/// <summary>
		/// Name
		/// </summary>
		public string Name { get; set; }
		/// <summary>
		/// Straße
		/// </summary>
		public string Strasse { get; set; }
		/// <summary>
		/// PLZ/Ort
		/// </summary>
		public string PLZOrt { get; set; }
		/// <summary>
		/// Version der Auskunft
		/// </summary>
		public short AuskunftVersion { get; set; }
		/// <summary>
		/// Automatisch vergebene eindeutige referenznummer einer für einen Mandanten abgerufenen Auskunft.
		/// Diese ist nützlich um Konto-Archive und WA-Archive miteinander in Verbindung zu setzen.
		/// </summary>
		public string Referencenumber { get; set; }
		/// <summary>
		/// Datum des Abrufs
		/// </summary>
		public DateTime Abrufdatum { get; set; }
		/// <summary>
		/// Pfad zur PDF-Datei
		/// </summary>
		public String PDFPfad { get; set; }
		#endregion
	}
}
