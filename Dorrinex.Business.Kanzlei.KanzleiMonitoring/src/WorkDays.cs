using System;
using System.Collections.Generic;

namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
	/// <summary>
	/// Arbeitstage und Monate eines Zeitraums.
	/// </summary>
	public class WorkDays
	{
		/// <summary>
		/// Arbeitstage (Montag bis Freitag ohne Feiertage des Bundeslands) von dtBeginn bis dtEnde,
		/// abzüglich der weiteren freien Tage adtFreieTage, die auf einen Arbeitstag fallen.
		/// </summary>
		public int glGetWorkDaysCount(DateTime dtBeginn, DateTime dtEnde, int lBundeslandIndex, List<DateTime> adtFreieTage)
		{
			int lTage = KanMonStaticBasics.glGetWorkDays(dtBeginn, dtEnde, lBundeslandIndex);
			if (adtFreieTage != null)
			{
				foreach (DateTime dtTag in adtFreieTage)
				{
					if (dtTag.Date >= dtBeginn.Date && dtTag.Date <= dtEnde.Date && KanMonStaticBasics.glGetWorkDays(dtTag, dtTag, lBundeslandIndex) == 1)
						lTage--;
				}
			}
			return lTage;
		}

		/// <summary>
		/// Anzahl der Monate des Zeitraums, angebrochene Monate anteilig nach Tagen.
		/// </summary>
		public decimal gdGetAnzahlMonate(DateTime dtBeginn, DateTime dtEnde)
		{
			return KanMonStaticBasics.gdGetMonths(dtBeginn, dtEnde);
		}
	}
}
