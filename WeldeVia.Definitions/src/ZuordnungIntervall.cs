using System;

namespace WeldeVia.Definitions
{
	/// <summary>
	/// Datenklasse für Zuordnung Intervall Tabelle im Zuordnungseintrag.
	/// </summary>
	public class ZuordnungIntervall
	{
		/// <summary>
		/// Id is fixed at construction. Von and Bis are plain numbers with no range check.
		/// </summary>
		public ZuordnungIntervall(uint id)
		{
			Id = id;
		}

		#region Properties
		/// <summary>
		/// Interne Datenbank Id.
		/// </summary>
		public uint Id { get; private set; }
		/// <summary>
		/// Von Datum.
		/// </summary>
		public UInt32 Von { get; set; }
		/// <summary>
		/// Bis Datum.
		/// </summary>
		public UInt32 Bis { get; set; }
		#endregion
	}
}
