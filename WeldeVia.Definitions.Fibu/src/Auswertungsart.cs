using System.Collections.Generic;

namespace WeldeVia.Definitions.Fibu
{
    /// <summary>
    /// Diese Klasse repräsentiert eine Auswertungsart, beispielsweise Geschäftsjahr/Vorjahr/kum.Geschäftsjahr/kum.Vorjahr.
    /// </summary>
    public class Auswertungsart
    {
        /// <summary>
        /// Gibt an, ob es sich um eine Systemauswertung handelt.
        /// </summary>
        public bool Systemauswertung { get; set; }
        /// <summary>
        /// Die eindeutige ID der Auswert-Definition innerhalb des Systems im System (ist immer definiert)
        /// </summary>
        public int Art { get; private set; }
        /// <summary>
        /// Die eindeutige ID der Auswert-Definition rahmenübergreifend (optional, evtl. leer)
        /// </summary>
        public string UniqueId { get; set; }
        /// <summary>
        /// Die Bezeichnung der Auswertungsart.
        /// </summary> 
        public string Bezeichnung { get; private set; }
        /// <summary>
        /// Anzahl der maximalen Vorjahre, die die Auswertung aufbauen kann.        
        /// </summary>
        public int AnzahlVorjahre { get; private set; }
        /// <summary>
        /// Gibt die Auswertungsspalten innerhalb einer Auswertung an.
        /// </summary>
        public List<AuswertungSpaltendefinition> Spalten { get; private set; }

        /// <summary>
        /// Dieser Konstruktor initialisiert die Auswertungsart.
        /// </summary>
        /// <param name="art">Die ID der Rumpfauswertung</param>
        /// <param name="bezeichnung">Die Bezeichnung des Rumpfauswertung</param>
        /// <param name="spalten">Die definition der Auswertungsspalten</param>
        public Auswertungsart(int art, string bezeichnung, List<AuswertungSpaltendefinition> spalten)
        {
            // Only the largest Jahresindex counts, so AnzahlVorjahre is the deepest prior year any
            // column reaches. Example: columns with indexes 0, 1 and 2 give 2.
            Bezeichnung = bezeichnung;
            Spalten = spalten;
            int vorjahre = 0;            
            // Throws if spalten is null; null entries in the list are skipped and add nothing to
            // the maximum.
            foreach (AuswertungSpaltendefinition definition in spalten)
            {
                if (definition != null)
                {
                    // The start value is 0, so a list with only negative or no indexes still
                    // yields 0 Vorjahre.
                    vorjahre = System.Math.Max(vorjahre, definition.Jahresindex);
                }
            }
            Art = art;
            AnzahlVorjahre = vorjahre;
            // Every instance built here is marked as a system evaluation; callers who need
            // otherwise must set it afterwards.
            Systemauswertung = true;
        }
    }
}
