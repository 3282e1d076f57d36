// Stand-in for rconnect.dll (see BOLibrary.cs): calendar years, fiscal years and periods read
// from the data file.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using WeldeVia.Definitions;
using WeldeVia.Definitions.Enums;

namespace rconnect
{
    /// <summary>
    /// A Kalenderjahr element with its LStA and UStVA periods.
    /// </summary>
    public class Kalenderjahr : IKalenderjahr
    {
        public Kalenderjahr(XElement jahr)
        {
            Beginn = (DateTime)jahr.Attribute("Beginn");
            Ende = (DateTime)jahr.Attribute("Ende");
            IsPseudojahr = (bool?)jahr.Attribute("Pseudojahr") ?? false;
            LstAZeitraeume = jahr.Elements("LStA").Select(p => (ICpmPeriode)new Zeitraum(p)).ToList();
            UStVAZeitraeume = jahr.Elements("UStVA").Select(p => (ICpmPeriode)new Zeitraum(p)).ToList();
        }

        public Guid GUID { get; set; }
        public bool IsPseudojahr { get; set; }
        public DateTime Beginn { get; set; }
        public DateTime Ende { get; set; }
        public bool HatAngabenZurLohnsteueranmeldung { get; set; }
        public bool VerspaeteteAbgabeLohnsteueranmeldung { get; set; }
        public List<ICpmPeriode> LstAZeitraeume { get; set; }
        public bool HatAngabenZurUStVA { get; set; }
        public List<ICpmPeriode> UStVAZeitraeume { get; set; }
        public bool Dauerfristverlaengerung { get; set; }
        public bool HatBetrieblicheStE { get; set; }
        public DateTime FristverlaengerungBetrieblicheStE { get; set; }
        public bool HatEStErklaerung { get; set; }
        public DateTime FristverlaengerungESt { get; set; }
        public bool HatSvBeitraege { get; set; }
        public CpmSvPeriode SvZeitraum { get; set; }
        public bool HatSteuerberatungRegelmaessig { get; set; }
        public List<ICpmPeriode> StbZeitraeume { get; set; }
        public bool HatUnternehmensberatungRegelmaessig { get; set; }
        public List<ICpmPeriode> UbZeitraeume { get; set; }
        public bool HatZmMeldung { get; set; }
        public List<ICpmPeriode> ZmZeitraeume { get; set; }
    }

    /// <summary>
    /// A period element: Periode="Monat|Quartal|Jahr" Von="date".
    /// </summary>
    public class Zeitraum : ICpmPeriode
    {
        public Zeitraum(XElement periode)
        {
            Periode = (CpmPeriode)Enum.Parse(typeof(CpmPeriode), (string)periode.Attribute("Periode"));
            From = (DateTime)periode.Attribute("Von");
        }

        public CpmPeriode Periode { get; set; }
        public DateTime From { get; set; }
    }

    /// <summary>
    /// A Wirtschaftsjahr element.
    /// </summary>
    public class CpmFiscalYear : ICpmFiscalYear
    {
        public CpmFiscalYear(XElement jahr)
        {
            GUID = (Guid?)jahr.Attribute("GUID") ?? Guid.Empty;
            Beginn = (DateTime)jahr.Attribute("Beginn");
            Ende = (DateTime)jahr.Attribute("Ende");
            IsPseudojahr = (bool?)jahr.Attribute("Pseudojahr") ?? false;
            JahresAbschluss = (JahresabschlussTyp)Enum.Parse(typeof(JahresabschlussTyp), (string)jahr.Attribute("Abschluss"));
        }

        public Guid GUID { get; }
        public DateTime Beginn { get; }
        public DateTime Ende { get; }
        public JahresabschlussTyp JahresAbschluss { get; }
        public CpmPeriode JahresAbschlussFrist => throw new NotImplementedException();
        public bool IsPseudojahr { get; }
    }
}
