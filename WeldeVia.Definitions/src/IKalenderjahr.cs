using System;
using System.Collections.Generic;
using WeldeVia.Definitions.Enums;

namespace WeldeVia.Definitions
{
    /// <summary>
    /// Yearly settings. The Hat flags tell whether the period lists and deadlines that go with them
    /// are meaningful.
    /// </summary>
    public interface IKalenderjahr
    {
        Guid GUID { set; get; }

        bool IsPseudojahr { set; get; }

        DateTime Beginn { set; get; }

        DateTime Ende { set; get; }

        /// <summary>
        /// Angaben zur Lohnsteueranmeldung des Arbeitgebers
        /// </summary>
        bool HatAngabenZurLohnsteueranmeldung { set; get; }

        /// <summary>
        /// Verspätete Abgabe der Lohnsteueranmeldung
        /// </summary>
        bool VerspaeteteAbgabeLohnsteueranmeldung { set; get; }

        /// <summary>
        /// Array mit Zeiträumen für die Lohnsteueranmeldung automatisch berechnet
        /// </summary>
        List<ICpmPeriode> LstAZeitraeume { set; get; }

        /// <summary>
        /// Angaben zur Umsatzsteuervoranmeldung
        /// </summary>
        bool HatAngabenZurUStVA { set; get; }

        /// <summary>
        /// Array mit Zeiträumen für die UstVA automatisch berechnet
        /// </summary>
        List<ICpmPeriode> UStVAZeitraeume { set; get; }

        /// <summary>
        /// Anmeldungen mit werden mit Dauerfristverlängerung versehen
        /// </summary>
        bool Dauerfristverlaengerung { set; get; }

        //Anträge im Rahmen der Veranlagungssteuern
        /// <summary>
        /// Angaben zur Steueranmeldung der betrieblichen Steuern sind vorhanden.
        /// </summary>
        bool HatBetrieblicheStE { set; get; }

        /// <summary>
        /// Deadline for the business tax filings; it applies only when HatBetrieblicheStE is set.
        /// </summary>
        DateTime FristverlaengerungBetrieblicheStE { set; get; }

        /// <summary>
        /// The ESt deadline below applies only when this flag is true.
        /// </summary>
        bool HatEStErklaerung { set; get; }

        /// <summary>
        /// Frist bis wann ein ESt-Antrag abzugeben ist.
        /// </summary>
        DateTime FristverlaengerungESt { set; get; }

        /// <summary>
        /// Angaben zur Sozialversicherung sind vorhanden
        /// </summary>
        bool HatSvBeitraege { set; get; }

        /// <summary>
        /// Zeiträume für die SV-Beiträge
        /// </summary>
        CpmSvPeriode SvZeitraum { set; get; }

        /// <summary>
        /// Angaben zu regelmässigen Steuerberatung vorhanden
        /// </summary>
        bool HatSteuerberatungRegelmaessig { set; get; }

        /// <summary>
        /// Array mit Zeiträumen für Reg.Steuer
        /// </summary>
        List<ICpmPeriode> StbZeitraeume { set; get; }

        /// <summary>
        /// Angaben zu regelmässigen Unternehmensberatung sind vorhanden
        /// </summary>
        bool HatUnternehmensberatungRegelmaessig { set; get; }

        /// <summary>
        /// Array mit Zeitäumen für Reg. Unternehmensberatung
        /// </summary>
        List<ICpmPeriode> UbZeitraeume { set; get; }

        /// <summary>
        /// Angaben zur Meldung an die DTA (Z.M.) sind vorhanden.
        /// </summary>
        bool HatZmMeldung { set; get; }

        /// <summary>
        /// Array mit Zeiträumen für DTA-Meldungen
        /// </summary>
        List<ICpmPeriode> ZmZeitraeume { set; get; }
    }
}
