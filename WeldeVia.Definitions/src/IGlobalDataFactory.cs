/*
 * Factory for cross-project services. It supplies containers and handlers for Wirtschaftsauskunft,
 * Auftrag, VaSt and Vollmacht rights, Elster, change log, Elster messages, VdbVvw, Bescheide and
 * Diva, plus Fachbereich lists and help URLs. Because it derives from IGlobalProjectDataFactory,
 * it also exposes IsAbstract.
 */
using System;
using System.Collections.Generic;
using WeldeVia.Definitions.Enums;

namespace WeldeVia.Definitions
{
    /// <summary>
    /// Instanzen für alle übergreifenden Interfaces
    /// </summary>
    public interface IGlobalDataFactory : IGlobalProjectDataFactory, IDisposable
    {
        IWirtschaftsauskunftContainer GetWirtschaftsauskunftContainer();
        IWirtschaftsauftragContainer GetWirtschaftsauftragContainer();
        IWirtschaftsauskunftZugangsdaten GetWirtschaftsauskunftZugangsdaten();
        IAuftragContainer GetAuftragContainer();
        IVastRechtContainer GetVastRechtContainer();
        IVollmachtContainer GetRechtContainer();
        /// <summary>
        /// Certificates are filtered by string key-value parameters.
        /// </summary>
        IList<CertInfo> GetCertInfos(IDictionary<string, string> param);
        IElster GetElster();
        IVast GetVast();

        IChangeLogEntryManager GetChangeLogManager();
        IElsterMessageContainer GetElsterNachrichtenContainer();

        IVdbVvwRechtContainer GetVdbVvwRechtContainer();
        IVdbVvw GetVdbVvw();
        IBescheidHandler GetBescheidHandler();

        List<Fachbereich> GetFachbereiche();
        Dictionary<CpmHelpUrlTypes, string> GetCpmHelpUrls();

        IDivaHandler GetDivaHandler();
    }
}
