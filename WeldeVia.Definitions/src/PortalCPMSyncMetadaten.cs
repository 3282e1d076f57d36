using System;

namespace WeldeVia.Definitions
{
	/// <summary>
	/// Enthällt Metadaten einer Nachricht.
	/// Wird verwendet für Eintrag in Portalnachricht.
	/// </summary>
	public class PortalCPMSyncMetadaten
	{
		#region subclass
		/// <summary>
		/// Mögliche Optionen
		/// </summary>
		[Flags]
		public enum OptionFlags
		{
			/// <summary>
			/// Übliche Synchronisierung zur Minimierung der Nachrichtenmenge
			/// </summary>
			STANDARD = 0,
			/// <summary>
			/// The flag values are not distinct bits. ERROR_RESPONSE (3) equals INTERNAL |
			/// VERSIONCHANGE, and values from 4 onward overlap in the same way. Compare Options for
			/// equality rather than testing single bits.
			/// </summary>
			INTERNAL = 1,
			VERSIONCHANGE = 2,
			ERROR_RESPONSE = 3,

			/// <summary>
			/// Hiermit können Anwendungsmodule dem Portalmodul intern mitteilen, dass möglicherweise bestehende Lizenzen geprüft oder aktualisiert werden sollen.
			/// </summary>
			LICENSES_CHANGE_EVENT = 4,

			/// <summary>
			/// Hiermit werden aktuell einem Mandanten im Portal zugeordneten Sachgebietsdaten angefordert.
			/// </summary>
			LICENSES_STATE_EVENT = 5,

			/// <summary>
			/// Hiermit werden ANTI-Money-Daten angefordert.
			/// </summary>
			ANTI_MONEY_DATA_REQUEST = 6
		}
		#endregion
		/// <summary>
		/// ID für den Eintrag (Datensatz ID)
		/// </summary>
		public Guid Id { get; set; }
		/// <summary>
		/// NetworkMemberId des Empfängers.
		/// </summary>
		public Guid NetworkMemberId { get; set; }
		/// <summary>
		/// OrganizationId zum Zuordnung der Nachricht an einen Mandanten (für Mitarbeiternachrichten optional).
		/// </summary>
		public Guid OrganizationId { get; set; }

		/// <summary>
		/// Datum wann nachricht erstellt wurde
		/// </summary>
		public DateTime CreationDate { get; set; }

		/// <summary>
		/// Kennzeichnungszahl mit Optionen dieser Nachricht CMP->SERVICE
		/// Definieren, was am Service verändert werden soll.
		/// </summary>
		public int Options { get; set; } = (int)OptionFlags.STANDARD;
	}
}
