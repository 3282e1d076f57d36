using System;
using WeldeVia.Definitions.Enums;

namespace WeldeVia.Definitions
{
	/// <summary>
	/// Booking circle with its display colour and settings.
	/// </summary>
	public class Buchungskreis
	{
		/// <summary>
		/// Buchungskreis-Nummer
		/// </summary>
		public int Nummer { get; set; }

		/// <summary>
		/// Buchungskreis-Bezeichnung
		/// </summary>
		public string Bezeichnung { get; set; }

		/// <summary>
		/// Kostenanbindung aktiv?
		/// </summary>
		public bool KostAnbindung { get; set; } = false;

		/// <summary>
		/// OP-Verwaltung aktiv?
		/// </summary>
		public bool OPVerwaltung { get; set; } = false;

		/// <summary>
		/// Farbe im REO verwenden?
		/// </summary>
		public bool UseColor { get; set; } = false;

		/// <summary>
		/// RGB-Farbe des internen Wertes Rot
		/// </summary>
		public short RGBColor_Red { get; set; } = 0;

		/// <summary>
		/// RGB-Farbe des internen Wertes Grün
		/// </summary>
		public short RGBColor_Green { get; set; } = 0;

		/// <summary>
		/// RGB-Farbe des internen Wertes Blau
		/// </summary>
		public short RGBColor_Blue { get; set; } = 0;

		/// <summary>
		/// Bilanzierungsart-Enum im Buchungskreis
		/// </summary>
		public BuchKreisBilanzierungsArt BilanzierungsArtFibu { get; set; }

		/// <summary>
		/// eindeutiger Mandanten-Schlüssel: moment. der Mandanten-Dateipfad
		/// </summary>
		public string Key { get; set; }
	}
}
