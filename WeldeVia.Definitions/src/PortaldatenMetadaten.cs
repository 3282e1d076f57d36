using System;

namespace WeldeVia.Definitions
{
	/// <summary>
	/// Enthällt Metadaten einer Nachricht.
	/// Wird verwendet für Eintrag in Tabelle Portaldatenuch.
	/// </summary>
	public class PortaldatenMetadaten
	{
		/// <summary>
		/// ID der Portalnachricht.
		/// </summary>
		public Guid Id { get; set; }
		/// <summary>
		/// NetworkMemberId des Empfängers.
		/// </summary>
		public Guid NetworkMemberId { get; set; }
		/// <summary>
		/// Mitglied/Mitarbeiter/...
		/// </summary>
		public String NetworkMemberType { get; set; }
		/// <summary>
		/// Name des Empfängers
		/// </summary>
		public String NetworkMemberName { get; set; }
		/// <summary>
		/// OrganizationId zum Zuordnung der Nachricht an einen Mandanten (für Mitarbeiternachrichten optional).
		/// </summary>
		public Guid OrganizationId { get; set; }
		/// <summary>
		/// Der fachliche Typ der Portalnachricht.
		/// </summary>
		public String MessageType { get; set; }
		/// <summary>
		/// Externer Schlüssel als eindeutige Identifizierung für Datenaustausch.
		/// </summary>
		public String ExternalKey { get; set; }
		/// <summary>
		/// CRUD-Operation
		/// </summary>
		public String Operation { get; set; }
		/// <summary>
		/// Leweils zugeordneter Sachbereich.
		/// </summary>
		public String Sachbereich { get; set; }
		/// <summary>
		/// Nachrichtenbetreff.
		/// </summary>
		public String Betreff { get; set; }
		/// <summary>
		/// Nachrichtentext.
		/// </summary>
		public String Notiz { get; set; }
		/// <summary>
		/// Datum der Nachricht
		/// </summary>
		public DateTime Erstellung { get; set; }
		/// <summary>
		/// Erinnerungsdatum, falls das dokument nach einer gewissen Zeit wieder gelöscht werden soll auf dem Portal
		/// </summary>
		public DateTime? Termin { get; set; }

		/// <summary>
		/// Erinnerungsdatum, ende des Zeitraumes bis wenn z.B. ein Dokument wieder vom Portal entfernt werden wird.
		/// </summary>
		public DateTime? Periode { get; set; }

		/// <summary>
		/// Beliebige Metadaten, welche Anwendungsbereichspezifisch frei definiert werden können und vom jeweiligen Modul ausgewertet werden können.
		/// Beispiel: 
		/// <UserData><Data Key="DokumentKlasse" Type="11" /></UserData>
		/// </summary>
		public String UserDataXml { get; set; }
	}
}
