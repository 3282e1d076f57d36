using System;
using WeldeVia.Definitions.Enums;

namespace WeldeVia.Definitions
{
	/// <summary>
	/// Datenklasse für die Kommunikations-Tabelle.
	/// </summary>
	public class Kommunikation
	{
		#region Properties
		/// <summary>
		/// Kommunikations-Typ
		/// </summary>
		public KommunikationsTyp Typ { get; private set; }
		/// <summary>
		/// Kommunikationstyp
		/// </summary>
		public String KommunikationTyp { get; set; }
		/// <summary>
		/// Nummer
		/// </summary>
		public String Nummer { get; set; }
		/// <summary>
		/// Kurzwahl
		/// </summary>
		public String Kurzwahl { get; set; }
		/// <summary>
		/// Notiz
		/// </summary>
		public String Notiz { get; set; }
		/// <summary>
		/// Bevorzugt
		/// </summary>
		public Boolean Bevorzugt { get; set; }
		/// <summary>
		/// Steuerart
		/// </summary>
		public Steuerart Steuerart { get; set; }
		/// <summary>
		/// GUID
		/// </summary>
		public Guid GUID { get; set; }
		/// <summary>
		/// Bezeichnung des Eintrags
		/// </summary>
		public String Bezeichnung { get; set; }
		/// <summary>
		/// Adresszusatz
		/// Privat: true
		/// Geschäftlich: false
		/// </summary>
		public virtual Boolean IsPrivat { get; set; }
		#endregion
		#region Constructor
		/// <summary>
		/// Initialisiert eine neue Instanz der Klasse <see cref="RConnect.Definitions.Kommunikation"/>.
		/// </summary>
		/// <param name="typ">Kommunikations-Typ</param>
		public Kommunikation(KommunikationsTyp typ)
		{
			// Only Typ is set here. Typ has a private setter, so it can be fixed only through a
			// constructor, and all other values stay at their defaults.
			Typ = typ;
		}
		/// <summary>
		/// Initialisiert eine neue Instanz der Klasse <see cref="RConnect.Definitions.Kommunikation"/>.
		/// </summary>
		/// <param name="sKommunikationTyp">Sql-Typ</param>
		/// <param name="sNummer">Nummer</param>
		/// <param name="sKurzwahl">Kurzwahl</param>
		/// <param name="sNotiz">Bemerkung</param>
		/// <param name="typ">Kommunikations-Typ</param>
		/// <param name="bevorzugt">ist bevorzugt</param>
		/// <param name="steuerart">Steuerart</param>
		public Kommunikation(String sKommunikationTyp, String sNummer, String sKurzwahl, String sNotiz, KommunikationsTyp typ, Boolean bevorzugt, Steuerart steuerart)
		{
			// Typ is assigned here because its private setter makes the constructor the only place
			// to set it.
			Typ = typ;
			KommunikationTyp = sKommunikationTyp;
			Nummer = sNummer;
			Kurzwahl = sKurzwahl;
			Notiz = sNotiz;
			Bevorzugt = bevorzugt;
			Steuerart = steuerart;
		}
		/// <summary>
		/// Initialisiert eine neue Instanz der Klasse <see cref="RConnect.Definitions.Kommunikation"/>.
		/// </summary>
		/// <param name="sKommunikationTyp">Sql-Typ</param>
		/// <param name="sNummer">Nummer</param>
		/// <param name="sKurzwahl">Kurzwahl</param>
		/// <param name="sNotiz">Bemerkung</param>
		/// <param name="typ">Kommunikations-Typ</param>
		/// <param name="bevorzugt">ist bevorzugt</param>
		/// <param name="steuerart">Steuerart</param>
		/// <param name="guid">GUID</param>
		/// <param name="bezeichnung">Bezeichnung</param>
		/// <param name="isPrivat">ist Privat</param>
		public Kommunikation(String sKommunikationTyp, String sNummer, String sKurzwahl, String sNotiz, KommunikationsTyp typ, Boolean bevorzugt, Steuerart steuerart, Guid guid, String bezeichnung, Boolean isPrivat)
			:
			this(sKommunikationTyp, sNummer, sKurzwahl, sNotiz, typ, bevorzugt, steuerart)
		{
			// Delegates to the seven-argument constructor first and then adds GUID, Bezeichnung
			// and IsPrivat. IsPrivat is virtual, so a derived override runs during construction.
			GUID = guid;
			Bezeichnung = bezeichnung;
			IsPrivat = isPrivat;
		}
		#endregion
	}
}
