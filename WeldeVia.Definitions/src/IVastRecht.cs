/*
 * Describes a single Vast right record: the applicant's identity, dates, status, certificate and
 * transfer data, plus the owner's MandantNr and IsKanzlei flag. Delete, Store and Reorganize act
 * on the record itself and each returns an int.
 */
using System;
using WeldeVia.Definitions.Enums;

namespace WeldeVia.Definitions
{
    public interface IVastRecht : IDisposable
    {
        int Aenderungstyp { get; set; }
        DateTime? Antragsdatum { get; set; }
        string AntragsId { get; set; }
        string ArtdesRechts { get; set; }
        /// <summary>
        /// BearbeitetAm and LetzterBelegabruf are non-nullable, unlike Antragsdatum and
        /// Gueltigkeitsdauer.
        /// </summary>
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

        int Delete();
        int Store();
        int Reorganize();
    }
}
