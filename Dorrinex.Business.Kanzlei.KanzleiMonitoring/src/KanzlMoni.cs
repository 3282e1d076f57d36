/*
 * Five plain data holders, each filled once through its only constructor and exposing public
 * mutable fields, with no methods or shared state between them. Two classes add a read-only
 * property computed from their own fields on every read, so later changes to those fields show up
 * immediately. The last class pairs a long number and a name with a typed data table from
 * KaMonDataSet.
 */
using System;

namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
    public class CUmsatzBereich
    {
        public string psName = "";
        public decimal pdValuePlanJahr;
        public decimal pdValueVJ;
        /// <summary>
        /// Recomputed on each read as plan minus prior year, e.g. 120 and 100 give 20, and it turns
        /// negative when the plan is lower.
        /// </summary>
        public decimal pdValueVeraenderung { get { return ((decimal)(pdValuePlanJahr - pdValueVJ)); } }
        public decimal pdAnzahlFaelle;
        public decimal pdZuAbgaenge;
        public decimal pdAnpassungProzent;

        public CUmsatzBereich(string sName, decimal dPlanJahr, decimal dVorJahr, decimal dAnzahlFaelle, decimal dZuAbgaenge, decimal dAnpassungProzent)
        {
            psName = sName;
            pdValuePlanJahr = dPlanJahr;
            pdValueVJ = dVorJahr;
            this.pdAnzahlFaelle = dAnzahlFaelle;
            this.pdZuAbgaenge = dZuAbgaenge;
            this.pdAnpassungProzent = dAnpassungProzent;
        }
    }

    public class CZahlungenZeitraum
    {
        /// <summary>
        /// The DateTime.Now default never survives construction, because the only constructor
        /// overwrites it with dtBeginn.
        /// </summary>
        public DateTime pdtZeitraumBeginn = DateTime.Now;

        public decimal pdValue;

        public CZahlungenZeitraum(DateTime dtBeginn, decimal dValue)
        {
            pdtZeitraumBeginn = dtBeginn;
            pdValue = dValue;
        }
    }

    public class CMonatlicheKosten
    {
        public int plMonat;
        public int plJahr;
        public decimal pdGehalt;
        public decimal pdVWL;
        public decimal pdSonderzahlungenMonatlich;
        public decimal pdSonderzahlungenEinmalig;
        public decimal pdAGKosten;
        public decimal pdSonstigeNettozahlungen;
        /// <summary>
        /// Recomputed on each read as the sum of all six cost fields, e.g. 3000 + 40 + 100 + 0 +
        /// 600 + 10 = 3750.
        /// </summary>
        public decimal pdSumme { get { return pdGehalt + pdVWL + pdSonderzahlungenMonatlich + pdSonderzahlungenEinmalig + pdAGKosten + pdSonstigeNettozahlungen; } }

        public CMonatlicheKosten(int lMonat, int lJahr, decimal dGehalt, decimal dVWL, decimal dSonderzahlungenMonatlich, decimal dSonderzahlungenEinmalig, decimal dAGKosten, decimal dSonstigeNettozahlungen)
        {
            plMonat = lMonat;
            plJahr = lJahr;
            pdGehalt = dGehalt;
            pdVWL = dVWL;
            pdSonderzahlungenMonatlich = dSonderzahlungenMonatlich;
            pdSonderzahlungenEinmalig = dSonderzahlungenEinmalig;
            pdAGKosten = dAGKosten;
            pdSonstigeNettozahlungen = dSonstigeNettozahlungen;
        }

    }

    public class CMonatlicheWochenstunden
    {
        public DateTime pdtZeitraumVon;
        public DateTime pdtZeitraumBis;
        public int plMonat;
        public int plJahr;
        public decimal pdWochenStunden;
        public decimal pdArbeitstage;
        /// <summary>
        /// Kept as passed in; nothing here derives it from pdWochenStunden or pdArbeitstage, so
        /// callers must keep the three consistent.
        /// </summary>
        public decimal pdBerechneteStunden;
        public CMonatlicheWochenstunden(DateTime dtZeitraumVon, DateTime dtZeitraumBis, int lMonat, int lJahr, decimal dWochenStunden, decimal dArbeitstage, decimal dBerechneteStunden)
        {
            pdtZeitraumVon = dtZeitraumVon;
            pdtZeitraumBis = dtZeitraumBis;
            plMonat = lMonat;
            plJahr = lJahr;
            pdWochenStunden = dWochenStunden;
            pdArbeitstage = dArbeitstage;
            pdBerechneteStunden = dBerechneteStunden;
        }
    }

    public class CMtlAuswertungenGesamt
    {
        public long plMitNr;
        public string psMitName;
        /// <summary>
        /// Holds the caller's table by reference, so rows changed through either reference are seen
        /// by both.
        /// </summary>
        public KaMonDataSet.plan_ma_mtlAuswertungenDataTable poAuswertungen;

        public CMtlAuswertungenGesamt(long lMitNr, string sMitName, KaMonDataSet.plan_ma_mtlAuswertungenDataTable oAuswertungen)
        {
            plMitNr = lMitNr;
            psMitName = sMitName;
            poAuswertungen = oAuswertungen;
        }
    }
}
