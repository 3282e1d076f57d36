// Stand-in for rconnect.dll (see BOLibrary.cs): a client of the data file and its master data,
// with only the calendar and fiscal years filled.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using WeldeVia.Definitions;
using WeldeVia.Definitions.Enums;

namespace rconnect
{
    /// <summary>
    /// A Mandant element of the data file.
    /// </summary>
    public class Mandant : IMandant
    {
        private readonly XElement _mandant;

        public Mandant(XElement mandant)
        {
            _mandant = mandant;
        }

        public uint MandantNr => (uint)_mandant.Attribute("Nr");

        /// <summary>
        /// The data file holds one state per client, so the date selects nothing.
        /// </summary>
        public IMandantenDaten GetMandantenInterface(DateTime? dateTime = null) => new MandantenDaten(_mandant);

        public string GetKurzbezeichnung() => (string)_mandant.Attribute("Kurzname") ?? "";

        /// <summary>
        /// The organisation of the client in the portal, null when it has none.
        /// </summary>
        public Guid? GetPortalOrganizationId() => (Guid?)_mandant.Attribute("Portal");

        public void Dispose() { }

        public IWuerfel GetWuerfel() => throw new NotImplementedException();
        public int MandantId => throw new NotImplementedException();
        public List<Auswertungskreis> LoadAuswertungskreise() => throw new NotImplementedException();
        public Auswertungskreis GetAuswertungskreisSteuerbilanz(DateTime dateTime) => throw new NotImplementedException();
        public Auswertungskreis GetAuswertungskreisHandelsbilanz(DateTime dateTime) => throw new NotImplementedException();
        public List<Buchungskreis> LoadBuchungskreise(DateTime dateTime) => throw new NotImplementedException();
        public IProject GetProject(ProjektSachgebiet projekt, int veranlagungsjahr) => throw new NotImplementedException();
        public bool IsKanzlei() => throw new NotImplementedException();
        public IDbDataContainer GetDataContainer(EnumDbDataType type) => throw new NotImplementedException();
        public IMitarbeiter GetHauptAnsprechpartner() => throw new NotImplementedException();
        public int GetAnsprechpartnerIds(ProjektSachgebiet projekt, ref ulong KanzleiNr, ref long MitarbeiterNr) => throw new NotImplementedException();
        public MandantenGruppe GetMandantenGruppe() => throw new NotImplementedException();
        public uint? Kundenkonto() => throw new NotImplementedException();
        public Guid? GetSDNMandantId() => throw new NotImplementedException();
        public bool GenerateSDNMandantId() => throw new NotImplementedException();
        public Guid? GetPortalOrganizationId(bool bIncludeHiddenPortal) => throw new NotImplementedException();
        public string GetAbcKlasse() => throw new NotImplementedException();
        public MandantenPortalStatus GetPortalStatus() => throw new NotImplementedException();
        public List<string> GetAccessControlFolders() => throw new NotImplementedException();
        public List<string> GetAccessControlFiles() => throw new NotImplementedException();
        public bool IsAccessGranted(IUser user) => throw new NotImplementedException();
        public bool IsAccessGranted(IUser user, string category) => throw new NotImplementedException();
        public Guid? CpmBusinessUnitId => throw new NotImplementedException();
        public Guid? CpmBusinessUnitGroupId => throw new NotImplementedException();
        public Dictionary<Guid, bool> Zugriffsliste => throw new NotImplementedException();
    }

    /// <summary>
    /// Master data of a Mandant element; each list is built anew on every read.
    /// </summary>
    public class MandantenDaten : IMandantenDaten
    {
        private readonly XElement _mandant;

        public MandantenDaten(XElement mandant)
        {
            _mandant = mandant;
        }

        public List<IKalenderjahr> Kalenderjahre => _mandant.Elements("Kalenderjahr").Select(k => (IKalenderjahr)new Kalenderjahr(k)).ToList();

        public List<IKalenderjahr> KalenderjahreAbJahr(int startJahr) => Kalenderjahre.Where(k => k.Beginn.Year >= startJahr).ToList();

        public List<ICpmFiscalYear> CpmFiscalYears => _mandant.Elements("Wirtschaftsjahr").Select(w => (ICpmFiscalYear)new CpmFiscalYear(w)).ToList();

        public void Dispose() { }

        public IKontakt GetKontaktInterface(KontaktType kontaktType) => throw new NotImplementedException();
        public IKontakt GetKontaktInterface(KontaktType kontaktType, KontaktInterfaceOptions options) => throw new NotImplementedException();
        public List<IKontakt> GetStandorte() => throw new NotImplementedException();
        public List<IKontakt> GetSonstigeAdressen() => throw new NotImplementedException();
        public List<IKind> GetKinder() => throw new NotImplementedException();
        public Rechtsform Rechtsform { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
        public string RechtsformBezeichnung => throw new NotImplementedException();
        public string UmsatzsteuerIdentnummer { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
        public string UnternehmensArt => throw new NotImplementedException();
        public List<SteuernummerFinanzamt> SteuernummerFinanzamtListe => throw new NotImplementedException();
        public List<Bankverbindung> Bankverbindungen => throw new NotImplementedException();
        public List<Gesellschafter> GesellschafterListe => throw new NotImplementedException();
        public List<IAnsprechpartner> GetAnsprechpartner(string funktion) => throw new NotImplementedException();
        public List<Gesellschafter> GetGesellschafterListe(DateTime dateBegin, DateTime dateEnd) => throw new NotImplementedException();
        public bool GetBranche(out string key, out string bezeichnung) => throw new NotImplementedException();
        public DateTime? MandatBeginn => throw new NotImplementedException();
        public DateTime? MandatEnde => throw new NotImplementedException();
        public MandantenType MandantTyp => throw new NotImplementedException();
        public string Profession => throw new NotImplementedException();
        public string GlaeubigerId { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
        public DateTime? Gruendungsdatum { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
        public List<Zustaendigkeit> Zustaendigkeiten => throw new NotImplementedException();
        public List<ICpmFiscalYear> CpmFiscalYearsFromYear(int startYear) => throw new NotImplementedException();
        public Legitimation GetLegitimationsDaten() => throw new NotImplementedException();
    }
}
