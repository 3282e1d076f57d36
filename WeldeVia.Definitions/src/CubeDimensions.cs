namespace WeldeVia.Definitions
{
	/// <summary>
	/// Definiert alle Dimensionen für Anfragen mit welche Zeitraum, Wert usw. angefragt werden soll.
	/// </summary>
	public class CubeDimensions
	{
		#region Constructor
		/// <summary>
		/// Initialisiert eine neue Instanz <see cref="CubeDimensions"/>
		/// </summary>
		/// <param name="zeitraum">Zeitraum</param>
		/// <param name="wertart">Wertart</param>
		/// <param name="bereich">Bereich</param>
		/// <param name="abgriff">Abgriff</param>
		public CubeDimensions(CubeZeitraum zeitraum, CubeWertart wertart, CubeWertbereich bereich, CubeWertabgriff abgriff)
		{
			// The four dimensions are stored as given, without validation.
			Zeitraum = zeitraum;
			Wertart = wertart;
			Bereich = bereich;
			Abgriff = abgriff;
		}
		/// <summary>
		/// Initialisiert eine neue Instanz <see cref="CubeDimensions"/>
		/// </summary>
		public CubeDimensions()
		{
			// The default query covers the period, actual values, and totals for both range and
			// tap.
			Zeitraum = CubeZeitraum.Periode;
			Wertart = CubeWertart.Ist;
			Bereich = CubeWertbereich.Gesamt;
			Abgriff = CubeWertabgriff.Gesamt;
		}
		#endregion
		#region Properties
		/// <summary>
		/// Zeitraum
		/// </summary>
		public CubeZeitraum Zeitraum { get; set; }
		/// <summary>
		/// Wertart
		/// </summary>
		public CubeWertart Wertart { get; set; }
		/// <summary>
		/// Bereich
		/// </summary>
		public CubeWertbereich Bereich { get; set; }
		/// <summary>
		/// Abgriff
		/// </summary>
		public CubeWertabgriff Abgriff { get; set; }
		#endregion
	}
}
