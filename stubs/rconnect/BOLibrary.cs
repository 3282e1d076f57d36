// Stand-in for rconnect.dll, the DORRINEX data library that ResourceConnection loads by name
// (type rconnect.BOLibrary). Clients and years come from the XML file named by the environment
// variable RCONNECT_DATEN; only the members the project calls do real work.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using WeldeVia.Definitions;
using WeldeVia.Definitions.Enums;

namespace rconnect
{
    /// <summary>
    /// Data library over an XML file: &lt;Daten&gt;&lt;Mandant Nr="1" Kanzlei="false" Kurzname="…" Portal="guid"&gt;… with
    /// Kalenderjahr (LStA, UStVA) and Wirtschaftsjahr elements.
    /// </summary>
    public class BOLibrary : IBOLibrary
    {
        /// <summary>
        /// Environment variable that holds the path of the data file.
        /// </summary>
        public const string DatenVariable = "RCONNECT_DATEN";

        private XDocument _daten;
        private int _sperren;
        private readonly SystemMessages _meldungen = new SystemMessages();

        public OpenMode OpenMode { get; set; }

        /// <summary>
        /// Reads the data file; false with a system message when it is not set or missing.
        /// </summary>
        public bool Open(string user, string passwort, DatabaseInformation database)
        {
            string pfad = Environment.GetEnvironmentVariable(DatenVariable);
            if (string.IsNullOrEmpty(pfad) || !File.Exists(pfad))
            {
                _meldungen.AddLine($"Datendatei <{pfad}> aus {DatenVariable} nicht gefunden.");
                return false;
            }
            _daten = XDocument.Load(pfad);
            return true;
        }

        public bool IsOpen() => _daten != null;

        /// <summary>
        /// Holds the library until the returned context is disposed.
        /// </summary>
        public IContext Lock()
        {
            _sperren++;
            return new Kontext(this);
        }

        public void UnLock() => _sperren--;

        /// <summary>
        /// Returns false while a context still holds the library.
        /// </summary>
        public bool Close()
        {
            if (_sperren > 0)
                return false;
            _daten = null;
            return true;
        }

        public void Dispose() => Close();

        public ISystemMessages GetSystemMessages() => _meldungen;

        /// <summary>
        /// The client, or the office when kanzlei is true, with that number; null if none.
        /// </summary>
        public IMandant GetMandant(uint mandnr, bool kanzlei)
        {
            if (_daten == null)
                throw new InvalidOperationException("Die Bibliothek ist nicht geöffnet.");
            XElement mandant = _daten.Root.Elements("Mandant")
                .FirstOrDefault(m => (uint)m.Attribute("Nr") == mandnr && ((bool?)m.Attribute("Kanzlei") ?? false) == kanzlei);
            return mandant == null ? null : new Mandant(mandant);
        }

        /// <summary>
        /// The clients, or with kanzlei the offices, of the data file in its order.
        /// </summary>
        public IMandanten GetMandanten(bool kanzlei)
        {
            if (_daten == null)
                throw new InvalidOperationException("Die Bibliothek ist nicht geöffnet.");
            return new Mandanten(_daten.Root.Elements("Mandant").Where(m => ((bool?)m.Attribute("Kanzlei") ?? false) == kanzlei)
                .Select(m => (IMandant)new Mandant(m)).ToList(), kanzlei);
        }

        public IContext ReLock(IContext context) => throw new NotImplementedException();
        public bool IsEmbedded() => throw new NotImplementedException();
        public bool Open(string user, string passwort) => throw new NotImplementedException();
        public bool Open(DatabaseInformation database) => throw new NotImplementedException();
        public string RootPath => throw new NotImplementedException();
        public string DataPath => throw new NotImplementedException();
        public string CMSPath => throw new NotImplementedException();
        public IMandant GetMandant(uint mandnr, MandantLoadContext context) => throw new NotImplementedException();
        public IMandant GetMandant(Guid organizationId) => throw new NotImplementedException();
        public IMandant GetMandantById(int id) => throw new NotImplementedException();
        public IGlobalProjectDataFactory GetGlobalProjectData(ProjektSachgebiet projekt, int veranlagungsjahr) => throw new NotImplementedException();
        public IGlobalDataFactory GetGlobalDataFactory() => throw new NotImplementedException();
        public Implementierung SourceType => throw new NotImplementedException();
        public string SourceName => throw new NotImplementedException();
        public IKanzleistempelContainer KanzleistempelContainer => throw new NotImplementedException();
        public IKanzlei GetKanzlei(uint Nr) => throw new NotImplementedException();
        public IKanzlei GetKanzlei(uint Nr, bool bExtendedInterface) => throw new NotImplementedException();
        public IKanzlei GetHauptkanzlei() => throw new NotImplementedException();
        public List<CPMBusinessUnit> GetCPMBusinessUnits() => throw new NotImplementedException();
        public CPMBusinessUnit GetCPMBusinessUnit(Guid guidBusinessUnit) => throw new NotImplementedException();
        public List<CPMBusinessUnitGroup> GetCPMBusinessUnitGroups() => throw new NotImplementedException();
        public CPMBusinessUnitGroup GetCPMBusinessUnitGroup(Guid guidBusinessUnitGroup) => throw new NotImplementedException();
        public IMitarbeiter GetMitarbeiter(uint KanzleiNr, uint MitarbeiterNr) => throw new NotImplementedException();
        public IMitarbeiter GetMitarbeiterOrAspMandantUser(uint KanzleiNr, uint MitarbeiterNr) => throw new NotImplementedException();
        public IPortalMessageProcessing GetPortalMessageProcessing() => throw new NotImplementedException();
        public IPortalNachrichtenVerwaltung GetPortalNachrichtenVerwaltung() => throw new NotImplementedException();
        public IPortalInformation GetPortalInformation() => throw new NotImplementedException();
        public IPortalSettingsManager GetPortalSettingsManager() => throw new NotImplementedException();
        public IPostkorb GetPostkorb() => throw new NotImplementedException();
        public List<AbgleichItem> GetAbgleichListe(AbgleichItemBereich Bereich) => throw new NotImplementedException();
        public bool SetAbgleichItemStatus(uint Indent1, uint Indent2, uint Indent3, uint Indent4, uint Indent5, AbgleichItemStatus Status, AbgleichItemBereich Bereich) => throw new NotImplementedException();
        public Guid GetDatenbankGuid() => throw new NotImplementedException();
        public List<IKanzlei> GetKanzleiListe() => throw new NotImplementedException();
        public List<IKanzlei> GetKanzleiListe(bool bExtendedInterface) => throw new NotImplementedException();
        public IBetaFeatures GetBetaFeatures() => throw new NotImplementedException();
        public List<IBank> GetBanken() => throw new NotImplementedException();
        public IBank GetBank(string BankCode) => throw new NotImplementedException();
        public List<IMitarbeiter> GetMitarbeiterListe(uint KanzleiNr) => throw new NotImplementedException();
        public List<IMitarbeiter> GetAspMandantenUserListe(uint KanzleiNr) => throw new NotImplementedException();
        public List<IUser> GetUsers() => throw new NotImplementedException();
        public IUser GetUser(string username) => throw new NotImplementedException();
        public IDatabaseAnalysis GetDatabaseAnalysis() => throw new NotImplementedException();
    }
}
