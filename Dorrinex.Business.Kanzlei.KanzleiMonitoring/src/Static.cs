using System;
using System.Collections.Generic;
using System.Linq;

namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
	/// <summary>
	/// Allgemeine Hilfen des Kanzleimonitorings.
	/// </summary>
	public class Static
	{
		/// <summary>
		/// Wird gesetzt, um das Aktualisieren der monatlichen Auswertungen abzubrechen.
		/// </summary>
		public static bool CancelRefreshOfMtlAuswertungen = false;

		/// <summary>
		/// True, wenn der Dateiname der einer Planungsdatenbank ist (km mit einer der Datenbankendungen).
		/// </summary>
		public static bool IsFilePlanung(string sFileName)
		{
			return KaMonConstants.psDBNAMES_PLANUNG.Any(sName => string.Equals(sName, sFileName, StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>
		/// Endungen, unter denen Planungsdatenbanken liegen können.
		/// </summary>
		public static List<string> FilePlanungExtensions()
		{
			return KaMonConstants.psDB_EXTENSIONS;
		}

		/// <summary>
		/// dWert in Prozent von dBasis; 0 bei einer Basis von 0.
		/// </summary>
		public static decimal gdGetPercent(decimal dWert, decimal dBasis)
		{
			return dBasis == 0 ? 0 : dWert / dBasis * 100;
		}
	}

	/// <summary>
	/// Tätigkeit eines Mitarbeiters im Personalstammblatt.
	/// </summary>
	public enum eTaetigkeit
	{
		Kanzleiinhaber = 1,
		Mitarbeiter = 2,
		Student = 3
	}
}

namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring.Stundensaetze.Util
{
	/// <summary>
	/// Art einer Tätigkeit in der Stundensatzkalkulation (Spalte Typ der Tätigkeiten).
	/// </summary>
	public enum eTaetigkeitTypen
	{
		ePartner_Geschaeftsfuehrer = 1,
		ePersonal = 2,
		eAushilfen = 3
	}
}
