namespace WeldeVia.Definitions
{
    /// <summary>
    /// Office stamp data for one office location or subject area.
    /// </summary>
    public class KanzleistempelItem
    {
        /// <summary>
        /// Name1 muss angenben werden
        /// </summary>
        public string Name1 { get; set; }

        /// <summary>
        /// Name2 optional
        /// </summary>
        public string Name2 { get; set; }

        /// <summary>
        /// Name3 optional
        /// </summary>
        public string Name3 { get; set; }

        /// <summary>
        /// die Strasse mit Hausnummer optional
        /// </summary>
        public string Strasse { get; set; }

        /// <summary>
        /// die PLZ optional
        /// </summary>
        public string PLZ { get; set; }

        /// <summary>
        /// Der Ort optional
        /// </summary>
        public string Ort { get; set; }

        /// <summary>
        /// Telefone
        /// </summary>
        public string Telefon { get; set; }

        /// <summary>
        /// Fax	
        /// </summary>
        public string Fax { get; set; }

        /// <summary>
        /// Die Berater Nummer
        /// </summary>
        public string BeraterNummer { get; set; }

        /// <summary>
        /// Kanzlei oder Sachgebiet
        /// </summary>
        public KanzleistempelTypeEnum Type { get; set; }

        /// <summary>
        /// die Kanzlei Nummer
        /// </summary>
        public int KanzleiNr { get; set; }

        /// <summary>
        /// die StandortNr, 1 = Hauptkanzlei, >1 Niedelassung
        /// </summary>
        public int StandortNr { get; set; }

        /// <summary>
        /// Die Email Adresse.
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Die Position des Stempels in der linken unteren Ecke der letzten Seite.
        /// Format: x y. Dabei handelt es sich um einen Leerstring, dann wird der Stempel 
        /// innerhalb des Standortstempels nochmals angedruckt.
        /// </summary>
        public string StempelPos { get; set; }
        /// <summary>
        /// HideText, LogoType and Internet are stored without any rule applied in this class.
        /// </summary>
        public bool HideText { get; set; }
        public int LogoType { get; set; }
        public string Internet { get; set; }

        /// <summary>
        /// liefert eine die eindeutige ID Berechnet aus Kanzleinummer und Kanzleistandortnummer
        /// </summary>
        public int ID { get { return KanzleiNr * 10000 + StandortNr; } }

        /// <summary>
        /// liefert eine die eindeutige ID Berechnet aus Kanzleinummer 
        /// </summary>
        public int ParentID { get { return KanzleiNr * 10000 + 1; } }
    }
}
