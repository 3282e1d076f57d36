using System;
using System.Collections.Generic;
using System.Linq;

namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
	/// <summary>
	/// Rechenhilfen der Planung: Prozente, Arbeitstage je Bundesland, Monate, Gehälter und Arbeitgeberkosten.
	/// Der Index des Bundeslands folgt der alphabetischen Liste von Baden-Württemberg (0) bis Thüringen (15).
	/// </summary>
	public class KanMonStaticBasics
	{
		private const int BW = 0, BY = 1, BE = 2, BB = 3, HB = 4, HH = 5, HE = 6, MV = 7, NI = 8, NW = 9, RP = 10, SL = 11, SN = 12, ST = 13, SH = 14, TH = 15;

		/// <summary>
		/// dWert in Prozent von dBasis; 0 bei einer Basis von 0.
		/// </summary>
		public static decimal gdProzent(decimal dWert, decimal dBasis)
		{
			return Static.gdGetPercent(dWert, dBasis);
		}

		public static int getLatestDayOfMonth(int lMonat, int lJahr)
		{
			return DateTime.DaysInMonth(lJahr, lMonat);
		}

		/// <summary>
		/// Arbeitstage von dtBeginn bis dtEnde (beide eingeschlossen): Montag bis Freitag ohne die gesetzlichen
		/// Feiertage des Bundeslands.
		/// </summary>
		public static int glGetWorkDays(DateTime dtBeginn, DateTime dtEnde, int lBundeslandIndex)
		{
			int lTage = 0;
			HashSet<DateTime> adtFeiertage = new HashSet<DateTime>();
			for (int lJahr = dtBeginn.Year; lJahr <= dtEnde.Year; lJahr++)
				adtFeiertage.UnionWith(madtFeiertage(lJahr, lBundeslandIndex));
			for (DateTime dtTag = dtBeginn.Date; dtTag <= dtEnde.Date; dtTag = dtTag.AddDays(1))
			{
				if (dtTag.DayOfWeek != DayOfWeek.Saturday && dtTag.DayOfWeek != DayOfWeek.Sunday && !adtFeiertage.Contains(dtTag))
					lTage++;
			}
			return lTage;
		}

		/// <summary>
		/// Gesetzliche Feiertage eines Jahres im Bundesland.
		/// </summary>
		private static IEnumerable<DateTime> madtFeiertage(int lJahr, int lLand)
		{
			DateTime dtOstern = mdtOstersonntag(lJahr);
			List<DateTime> adtTage = new List<DateTime> { new DateTime(lJahr, 1, 1), dtOstern.AddDays(-2), dtOstern.AddDays(1), new DateTime(lJahr, 5, 1),
				dtOstern.AddDays(39), dtOstern.AddDays(50), new DateTime(lJahr, 10, 3), new DateTime(lJahr, 12, 25), new DateTime(lJahr, 12, 26) };
			if (new[] { BW, BY, ST }.Contains(lLand))
				adtTage.Add(new DateTime(lJahr, 1, 6));
			if (new[] { BE, MV }.Contains(lLand))
				adtTage.Add(new DateTime(lJahr, 3, 8));
			if (new[] { BW, BY, HE, NW, RP, SL }.Contains(lLand))
				adtTage.Add(dtOstern.AddDays(60));
			if (lLand == SL)
				adtTage.Add(new DateTime(lJahr, 8, 15));
			if (lLand == TH)
				adtTage.Add(new DateTime(lJahr, 9, 20));
			if (new[] { BB, HB, HH, MV, NI, SN, ST, SH, TH }.Contains(lLand))
				adtTage.Add(new DateTime(lJahr, 10, 31));
			if (new[] { BW, BY, NW, RP, SL }.Contains(lLand))
				adtTage.Add(new DateTime(lJahr, 11, 1));
			if (lLand == SN)
				adtTage.Add(new DateTime(lJahr, 11, 22).AddDays(-(((int)new DateTime(lJahr, 11, 22).DayOfWeek - (int)DayOfWeek.Wednesday + 7) % 7)));
			return adtTage;
		}

		/// <summary>
		/// Ostersonntag nach der Gaußschen Osterformel (gregorianisch).
		/// </summary>
		private static DateTime mdtOstersonntag(int lJahr)
		{
			int a = lJahr % 19, b = lJahr / 100, c = lJahr % 100, d = b / 4, e = b % 4, f = (b + 8) / 25, g = (b - f + 1) / 3;
			int h = (19 * a + b - d - g + 15) % 30, i = c / 4, k = c % 4, l = (32 + 2 * e + 2 * i - h - k) % 7, m = (a + 11 * h + 22 * l) / 451;
			int lMonat = (h + l - 7 * m + 114) / 31, lTag = (h + l - 7 * m + 114) % 31 + 1;
			return new DateTime(lJahr, lMonat, lTag);
		}

		/// <summary>
		/// Anzahl der Monate von dtBeginn bis dtEnde; angebrochene Monate zählen nach ihrem Anteil an Tagen.
		/// </summary>
		public static decimal gdGetMonths(DateTime dtBeginn, DateTime dtEnde)
		{
			decimal dMonate = 0;
			for (DateTime dtMonat = new DateTime(dtBeginn.Year, dtBeginn.Month, 1); dtMonat <= dtEnde.Date; dtMonat = dtMonat.AddMonths(1))
			{
				DateTime dtVon = dtMonat < dtBeginn.Date ? dtBeginn.Date : dtMonat;
				DateTime dtBis = dtMonat.AddMonths(1).AddDays(-1) > dtEnde.Date ? dtEnde.Date : dtMonat.AddMonths(1).AddDays(-1);
				dMonate += (decimal)((dtBis - dtVon).Days + 1) / DateTime.DaysInMonth(dtMonat.Year, dtMonat.Month);
			}
			return dMonate;
		}

		/// <summary>
		/// Ordnet die Zahlungen nach ihrem Beginn.
		/// </summary>
		public static void gSortZahlungenByDate(List<CZahlungenZeitraum> aoZahlungen)
		{
			List<CZahlungenZeitraum> aoSortiert = aoZahlungen.OrderBy(o => o.pdtZeitraumBeginn).ToList();
			aoZahlungen.Clear();
			aoZahlungen.AddRange(aoSortiert);
		}

		/// <summary>
		/// Laufende Zahlung am Stichtag: der Wert der letzten Zahlung, die bis dahin beginnt, sonst dDefault.
		/// dtGezahltAb erhält den Beginn der nächsten Änderung danach, ohne Änderung DateTime.MaxValue.
		/// Die Zahlungen müssen nach ihrem Beginn geordnet sein.
		/// </summary>
		public static decimal gdGetGehaltValue(List<CZahlungenZeitraum> aoZahlungen, decimal dDefault, DateTime dtStichtag, ref DateTime dtGezahltAb)
		{
			decimal dWert = dDefault;
			dtGezahltAb = DateTime.MaxValue;
			foreach (CZahlungenZeitraum oZahlung in aoZahlungen)
			{
				if (oZahlung.pdtZeitraumBeginn > dtStichtag)
				{
					dtGezahltAb = oZahlung.pdtZeitraumBeginn;
					break;
				}
				dWert = oZahlung.pdValue;
			}
			return dWert;
		}

		/// <summary>
		/// Einmalzahlungen im Monat des Stichtags; ohne solche dDefault.
		/// </summary>
		public static decimal gdGetGehaltValueEinmalig(List<CZahlungenZeitraum> aoZahlungen, decimal dDefault, DateTime dtStichtag)
		{
			List<CZahlungenZeitraum> aoMonat = aoZahlungen.Where(o => o.pdtZeitraumBeginn.Year == dtStichtag.Year && o.pdtZeitraumBeginn.Month == dtStichtag.Month).ToList();
			return aoMonat.Count > 0 ? aoMonat.Sum(o => o.pdValue) : dDefault;
		}

		/// <summary>
		/// Arbeitgeberanteil zur Sozialversicherung auf dBrutto: mit abweichendem Anteil dieser; für Partner und
		/// Geschäftsführer der Satz des Inhabers, aber nur bei einem Gehalt mit Sozialversicherung; sonst der
		/// Satz der Mitarbeiter.
		/// </summary>
		public static decimal gdGetAGKosten(bool bGFPartner, KaMonStdSatzCalcSTMManBO.eArtUnternehmerVerguetung eArt, decimal dSVMitarbeiter,
			decimal dSVInhaber, bool bSVAnteilAbweichend, decimal dSVAnteilAbweichend, decimal dBrutto)
		{
			decimal dProzent = dSVMitarbeiter;
			if (bSVAnteilAbweichend)
				dProzent = dSVAnteilAbweichend;
			else if (bGFPartner)
				dProzent = eArt == KaMonStdSatzCalcSTMManBO.eArtUnternehmerVerguetung.eGehalt_mit_SV ? dSVInhaber : 0;
			return dBrutto * dProzent / 100;
		}
	}
}
