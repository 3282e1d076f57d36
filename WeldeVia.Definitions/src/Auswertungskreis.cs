using System.Collections.Generic;
using WeldeVia.Definitions.Enums;

namespace WeldeVia.Definitions
{
	/// <summary>
	/// Reporting circle grouping booking circles; the parameterless form builds the standard circle
	/// with ID 0.
	/// </summary>
	public class Auswertungskreis
    {
        #region Konstruktoren

        public Auswertungskreis()
        {
            // erzeuge den Rechnungswesensstandardauswertungskreis (diesen muss es immer geben)
            Bezeichnung = "Standard";
            // Buchungskreise stays null here, so callers of the standard circle must handle a null
            // list.
            AuswertungskreisID = 0;
        }

        public Auswertungskreis(string bezeichnung, int auswertungskreisID, List<Buchungskreis> buchungskreise)
        {
            AuswertungskreisID = auswertungskreisID;
            Bezeichnung = bezeichnung;
            // The list is stored by reference, not copied.
            Buchungskreise = buchungskreise;
        }

        #endregion
        #region Value Properties

        /// <summary>
        /// Auswertungskreisbezeichnung
        /// </summary>
        public string Bezeichnung { get; private set; }

        /// <summary>
        /// Auswertungskreis-ID
        /// </summary>
        public int AuswertungskreisID { get; private set; }

        /// <summary>
        /// Liste von Buchungskreisen, die diesem Auswertungskreis zugeordnet sind
        /// </summary>
        public List<Buchungskreis> Buchungskreise { get; set; } = null;

        /// <summary>
        /// Ist dieser Kreis der Standard-Kreis für das Startup?
        /// </summary>
        public bool IsStartUp { get; set; } = false;

        /// <summary>
        /// Ist dieser Kreis der Standard-Bilanzierungskreis für das Startup?
        /// </summary>
        public bool IsStartUpBilanz { get; set; } = false;

        /// <summary>
        /// Bilanzierungskreis-Art im Bilanzierungskreis
        /// </summary>
        public BilMog_BilanzierungsArt BilanzierungsArt { get; set; }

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
		#endregion
	}
}
