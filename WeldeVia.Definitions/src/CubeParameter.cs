using System.Collections.Generic;

namespace WeldeVia.Definitions
{
	/// <summary>
	/// Enthält alle Daten für die Anfrage vom CubeSchnittstelle
	/// </summary>
	public class CubeParameter
	{
		#region Constructor
		/// <summary>
		/// Initialisiert eine neue Instanz <see cref="CubeParameter"/>
		/// </summary>
		/// <param name="bereich">Bilanzbereich oder EU-Kalkulation</param>
		/// <param name="datum">Stichtag</param>
		public CubeParameter(string bereich, System.DateTime datum)
			: this(bereich, datum, null)
		{
		}
		/// <summary>
		/// Initialisiert eine neue Instanz <see cref="CubeParameter"/>
		/// </summary>
		/// <param name="bereich">Bilanzbereich oder EU-Kalkulation</param>
		/// <param name="datum">Stichtag</param>
		/// <param name="auswertungskreis">Auswertungskreis</param>
		public CubeParameter(string bereich, System.DateTime datum, Auswertungskreis auswertungskreis)
		{
			// The constructor requests all booking states by default. Closing entries,
			// reclassification of personal accounts and sub-accounts are all left out.
			Bereich = bereich;
			Datum = datum;
			Auswertungskreis = auswertungskreis;
			// null here means no consolidation clients are given. Callers must check for null
			// before iterating the list.
			Kumulierungsmandanten = null;
			// AfaVariante and Bilanzschema are not set here, so they stay 0.
			BuchungszustandAbruf = Buchungszustand.All;
			Abschlussbuchungen = false;
			Personenkontenumgliederung = false;
			Unterkonten = false;
		}
		#endregion
		#region Properties
		/// <summary>
		/// Gibt den Bilanzbereich oder EU-Kalkulation an.
		/// </summary>
		public string Bereich { get; set; }
		/// <summary>
		/// Stichtag für den Abruf
		/// </summary>
		public System.DateTime Datum { get; set; }
		/// <summary>
		/// Gibt den Auswertungskreis an.
		/// </summary>
		public Auswertungskreis Auswertungskreis { get; set; }
		/// <summary>
		/// Gibt alle Mandanten zur Kumulierung an
		/// </summary>
		public IList<IMandant> Kumulierungsmandanten { get; set; }
		/// <summary>
		/// Gibt den Buchungszustand der Abruf erfolgen soll.
		/// 0 - nur vorläufige Buchungen
		/// 1 - nur endgültige Buchungen
		/// 2 - alle Buchungen
		/// </summary>
		public Buchungszustand BuchungszustandAbruf { get; set; }
		/// <summary>
		/// Gibt an ob Abschlussbuchungen mitabgerufen werden sollen.
		/// </summary>
		public bool Abschlussbuchungen { get; set; }
		/// <summary>
		/// Gibt an ob die Personenkonten bei der Auswertung umgegliedert werden.
		/// </summary>
		public bool Personenkontenumgliederung { get; set; }
		/// <summary>
		/// Gibt an ob bei der Auswertung Unterkonten berücksichtigt werden.
		/// </summary>
		public bool Unterkonten { get; set; }
		/// <summary>
		/// Variante der AfA
		/// </summary>
		public int AfaVariante { get; set; }
		/// <summary>
		/// Bilanzschema
		/// </summary>
		public int Bilanzschema { get; set; }
		#endregion
		#region Enums
		/// <summary>
		/// Buchungszustand
		/// </summary>
		public enum Buchungszustand
		{
			/// <summary>
			/// nur vorläufige Buchungen
			/// </summary>
			Vorlaeufig = 0,
			/// <summary>
			/// nur endgültige Buchungen
			/// </summary>
			Endgueltig = 1,
			/// <summary>
			/// alle Buchungen
			/// </summary>
			All = 2,
		}
		#endregion
	}
}
