/*
 * Describes one Vollmacht record. It has the applicant fields shared with IVastRecht plus a
 * company name, a client type, a GueltigVon date, an Ausschluss string and a set of bool flags.
 * Delete, Store and Reorganize act on the record and each returns an int.
 */
using System;
using System.Collections.Generic;
using WeldeVia.Definitions.Enums;

namespace WeldeVia.Definitions
{
    public interface IVollmacht : IDisposable
    {
        int Aenderungstyp { get; set; }
        DateTime? Antragsdatum { get; set; }
        string AntragsId { get; set; }
        string ArtdesRechts { get; set; }
        DateTime BearbeitetAm { get; set; }
        string BearbeitetVon { get; set; }
        string CertGuid { get; set; }
        string Fehler { get; set; }
        string Freischaltcode { get; set; }
        DateTime Geburtstag { get; set; }
        DateTime? Gueltigkeitsdauer { get; set; }
        uint MandantNr { get; set; }
        string Name { get; set; }
        string Ordnungsbegriff { get; set; }
        AntragsStatus Status { get; set; }
        string SteuerId { get; set; }
        string Transferticket { get; set; }
        string Vorname { get; set; }
        string ItemId { get; set; }
        DateTime LetzterBelegabruf { get; set; }
        bool IsKanzlei { get; set; }
        string Firmenname { get; set; }
        Enums.MandantenType MandantenType { get; set; }
        bool UntervollmachtenMoeglich { get; set; }
        string Ausschluss { get; set; }
        bool EntgegennahmeSteuerbescheide { get; set; }
        bool EntgegennahmeMahnungen { get; set; }
        DateTime? GueltigVon { get; set; }
        bool ErloeschenVollmacht { get; set; }
        bool AbrufbefugnisNichtErteilt { get; set; }
        bool UnbeschraenkteAbrufbefugnis { get; set; }
        bool DivaTeilnahme { get; set; }

        int Delete();
        int Store();
        int Reorganize();

        /// <summary>
        /// Unlike in IVdbVvwRecht, the tax number list comes from a method call rather than a
        /// settable property.
        /// </summary>
        List<SteuernummerFinanzamt> SteuernummerFinanzamtListe();
        /// <summary>
        /// VdbVersion and Titel come after the persistence methods but are ordinary settable
        /// properties like the others.
        /// </summary>
        VDBVersion VdbVersion { get; set; }
        string Titel { get; set; }
    }
}
