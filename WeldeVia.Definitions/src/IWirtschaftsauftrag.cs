/*
 * Read-only view of one Wirtschaftsauftrag: the client, project and account it belongs to, the
 * subject's address and company data as strings, the request options and the monitoring settings.
 */
using System;

namespace WeldeVia.Definitions
{
    public interface IWirtschaftsauftrag : IDisposable
    {
        WA_Modus Modus { get; }
        uint Mandant { get; }
        ProjektSachgebiet Projekt { get; }
        /// <summary>
        /// The account number is a double, matching the kontonummer parameter of the
        /// Wirtschaftsauskunft container.
        /// </summary>
        double Kontonummer { get; }
        string Referencenumber { get; }

        bool Firma { get; }
        string Land { get; }
        string Name { get; }
        string Strasse { get; }
        string Hausnummer { get; }
        string Zusatz { get; }
        string PLZ { get; }
        string Ort { get; }
        string Rechtsform { get; }
        string BerechtigtesInteresse { get; }
        string Auskunftssprache { get; }
        string Geschaeftszeichen { get; }
        string Produkttyp { get; }
        string Waehrung { get; }
        string Kreditabfrage { get; }
        string Erledigung { get; }
        string Sonstiges { get; }

        bool MonitoringAuftrag { get; }
        bool MonitoringZeitraum { get; }
        /// <summary>
        /// A non-nullable DateTime, so it always holds a value, even when MonitoringZeitraum is
        /// false.
        /// </summary>
        DateTime MonitoringZeitraumBis { get; }
        bool MonitoringPlus { get; }
    }
}
