using System;
using System.Collections.Generic;

namespace WeldeVia.Definitions
{
    /// <summary>
    /// Contract for power-of-attorney transfers to the tax authority.
    /// </summary>
    public interface IVast : IDisposable
    {
        /// <summary>
        /// returnXML and fehler are filled by the call; the int is a status code.
        /// </summary>
        int AbrufRechteListe(ref string returnXML, ref IList<string> fehler, int nOptions, CertInfo certInfo);
        /// <summary>
        /// Fetches mailbox items for the given attributes; results in returnXML, errors in fehler.
        /// </summary>
        int AbholungPOZ(IList<AbholungAttribute> abholungAttribute, ref string returnXML, ref IList<string> fehler, CertInfo certificate);
        /// <summary>
        /// Shows receipts for the requests of the given assessment year.
        /// </summary>
        int Beleganzeige(IEnumerable<IVastRecht> antraege, int veranlagungsJahr, IDictionary<string, string> variablen);

        /// <summary>
        /// Übertrage Vollmachtsnachweise an Elster
        /// </summary>
        /// <param name="antraege">Liste der zu übertragenden Anwgrten</param>
        /// <param name="fehler">Tabelle Fehlertext in HTML und TOP 10</param>
        /// <param name="options"></param>
        /// <param name="certificate"></param>
        /// <param name="datenart"></param>
        /// <returns></returns>
        int UebertragungVastBRM(IEnumerable<IVastRecht> antraege, ref IList<string> fehler, int options, CertInfo certificate, string datenart);
    }
}
