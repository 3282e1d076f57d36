/*
 * Holds one matter of an order type, with its revenue and cost amounts, as public fields that the
 * constructor fills once and callers may change afterwards. Being Serializable lets formatters
 * that honour the attribute copy all eight fields.
 */
using System;

namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
	/// <summary>
	/// Eine Angelegenheit einer Auftragsart mit ihren Erlösen und Kosten.
	/// </summary>
	[Serializable]
	public class CAngelegenheitenProperties
	{
		public long plAuftragsArtNr;
		public string psAuftragsArtName;
		public string psAuftragsArtKurz;
		public long plAngelegenheitNr;
		public string psAngelegenheitName;
		public string psAngelegenheitKurz;
		public decimal pdErloese;
		public decimal pdKosten;

		/// <summary>
		/// Maps each argument onto its field in declaration order and checks nothing, so null names
		/// and negative amounts are kept as given.
		/// </summary>
		public CAngelegenheitenProperties(long lAuftragsArtNr, string sAuftragsArtName, string sAuftragsArtKurz, long lAngelegenheitNr,
			string sAngelegenheitName, string sAngelegenheitKurz, decimal dErloese, decimal dKosten)
		{
			plAuftragsArtNr = lAuftragsArtNr;
			psAuftragsArtName = sAuftragsArtName;
			psAuftragsArtKurz = sAuftragsArtKurz;
			plAngelegenheitNr = lAngelegenheitNr;
			psAngelegenheitName = sAngelegenheitName;
			psAngelegenheitKurz = sAngelegenheitKurz;
			pdErloese = dErloese;
			pdKosten = dKosten;
		}
	}
}
