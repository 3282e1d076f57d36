/*
 * Entry point to the business-object layer. It covers opening and closing a database, locking a
 * context, and getters for clients, offices, employees, users, banks, portal services, the mailbox
 * and global data factories. Paths, the open mode and the implementation source are exposed as
 * properties. Most lookups take uint office, client or employee numbers, and several also have
 * Guid-based variants.
 */
using System;
using System.Collections.Generic;
using WeldeVia.Definitions.Enums;

namespace WeldeVia.Definitions
{
    public interface IBOLibrary : IDisposable
    {
        #region Context

        /// <summary>
        /// Lock returns an IContext and UnLock takes no argument, so the caller does not pass the
        /// context back to release it; ReLock takes an existing context.
        /// </summary>
        IContext ReLock(IContext context);
        IContext Lock();
        void UnLock();

        #endregion // Context

        #region Embedder

        bool IsOpen();
        bool IsEmbedded();

        /// <summary>
        /// Open overloads take credentials, a DatabaseInformation or both, and report success as
        /// bool; IsOpen and IsEmbedded query the current state.
        /// </summary>
        bool Open(string user, string passwort);
        bool Open(string user, string passwort, DatabaseInformation database);
        bool Open(DatabaseInformation database);

        bool Close();

        #endregion // Embedder

        #region Properties

        Enums.OpenMode OpenMode { get; set; }

        string RootPath { get; }
        string DataPath { get; }
        string CMSPath { get; }

        #endregion // Properties

        #region Mandant

        /// <summary>
        /// Clients can be fetched by number with a kanzlei flag or a MandantLoadContext, by
        /// organization Guid, or by internal id through GetMandantById.
        /// </summary>
        IMandant GetMandant(uint mandnr, bool kanzlei);
        IMandant GetMandant(uint mandnr, MandantLoadContext context);

        /// <summary>Gets a mandant by organizations GUID</summary>
        /// <param name="organizationId">BizprDb.Mandant.Organization_Guid</param>
        IMandant GetMandant(Guid organizationId);
        IMandanten GetMandanten(bool kanzlei);
        IMandant GetMandantById(int id);

        #endregion // Mandant

        #region Projekt

        IGlobalProjectDataFactory GetGlobalProjectData(ProjektSachgebiet projekt, int veranlagungsjahr);

        #endregion // Projekt

        #region Global Data

        IGlobalDataFactory GetGlobalDataFactory();

        #endregion // Global Data

        #region BO internals

        Implementierung SourceType { get; }
        string SourceName { get; }

        #endregion // BO internals

        #region KanzleistempelContainer

        IKanzleistempelContainer KanzleistempelContainer { get; }

        #endregion // KanzleistempelContainer

        #region Systemmessages

        ISystemMessages GetSystemMessages();

        #endregion // Systemmessages

        #region Stammdaten

        IKanzlei GetKanzlei(uint Nr);
        IKanzlei GetKanzlei(uint Nr, bool bExtendedInterface);
        IKanzlei GetHauptkanzlei();

        /// <summary>
        /// CPM business units and their groups come either as full lists or as single items looked
        /// up by Guid.
        /// </summary>
        List<CPMBusinessUnit> GetCPMBusinessUnits();

        CPMBusinessUnit GetCPMBusinessUnit(Guid guidBusinessUnit);

        List<CPMBusinessUnitGroup> GetCPMBusinessUnitGroups();

        CPMBusinessUnitGroup GetCPMBusinessUnitGroup(Guid guidBusinessUnitGroup);

        IMitarbeiter GetMitarbeiter(uint KanzleiNr, uint MitarbeiterNr);

        /// <summary>
        /// GetMitarbeiter has a variant here that also covers ASP client users, matching the
        /// separate GetAspMandantenUserListe.
        /// </summary>
        IMitarbeiter GetMitarbeiterOrAspMandantUser(uint KanzleiNr, uint MitarbeiterNr);

        IPortalMessageProcessing GetPortalMessageProcessing();

        IPortalNachrichtenVerwaltung GetPortalNachrichtenVerwaltung();

        IPortalInformation GetPortalInformation();

        IPortalSettingsManager GetPortalSettingsManager();

        IPostkorb GetPostkorb();

        /// <summary>
        /// GetAbgleichListe returns the items of one AbgleichItemBereich; SetAbgleichItemStatus
        /// addresses one item by five uint identifiers plus its area and returns bool.
        /// </summary>
        List<AbgleichItem> GetAbgleichListe(AbgleichItemBereich Bereich);

        bool SetAbgleichItemStatus(uint Indent1, uint Indent2, uint Indent3, uint Indent4, uint Indent5, AbgleichItemStatus Status, AbgleichItemBereich Bereich);

        Guid GetDatenbankGuid();

        List<IKanzlei> GetKanzleiListe();
        List<IKanzlei> GetKanzleiListe(bool bExtendedInterface);

        IBetaFeatures GetBetaFeatures();

        List<IBank> GetBanken();
        IBank GetBank(string BankCode);

        List<IMitarbeiter> GetMitarbeiterListe(uint KanzleiNr);

        List<IMitarbeiter> GetAspMandantenUserListe(uint KanzleiNr);
        List<IUser> GetUsers();
        IUser GetUser(string username);

        /// <summary>
        /// The returned IDatabaseAnalysis creates, queries and deletes test objects, and each call
        /// returns the time it took.
        /// </summary>
        IDatabaseAnalysis GetDatabaseAnalysis();

        #endregion // Stammdaten

    }
}
