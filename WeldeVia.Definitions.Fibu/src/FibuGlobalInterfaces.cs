/*
 * Declares the global Fibu entry point, which hands out containers for Offenlegung, DiFin and
 * eBilanz orders and looks up standard Kontenrahmen by number. Each container reports a
 * Mandantenanalyse status for a client, a Kanzlei flag, a year and a month. Each order type
 * exposes a definition file path and a test mode.
 */
using System;

namespace WeldeVia.Definitions.Fibu
{
    public interface IFibuGlobal : IGlobalProjectDataFactory, IDisposable
    {
        IOffenlegungContainer GetOffenlegungContainer();
        IDifinContainer GetDifinContainer();
        IKontenrahmen GetStandardKontenrahmen(int kontenrahmenNummer);
    }

    public interface IOffenlegungContainer : IAuftragContainer, IDisposable, IAuftragHandler
    {
        /// <summary>
        /// The status is one of Unbekannt, Erstellt, Gesendet or Erfolg.
        /// </summary>
        MandantenanalyseStatus GetStatusMandantenanalyse(uint mandant, bool kanzlei, int jahr, int monat);
    }

    public interface IDifinContainer : IAuftragContainer, IDisposable, IAuftragHandler
    {
        MandantenanalyseStatus GetStatusMandantenanalyse(uint mandant, bool kanzlei, int jahr, int monat);
    }

    /// <summary>
    /// Repräsentiert eine DiFin-itAktra Kommunikation
    /// </summary>
    public interface IDifin : IAuftrag, IDisposable
    {
        string DefinitionFilePath { get; }
        int Testmode { get; }
    }

    public interface IEBilanzContainer : IAuftragContainer, IDisposable, IAuftragHandler
    {
        MandantenanalyseStatus GetStatusMandantenanalyse(uint mandant, bool kanzlei, int jahr, int monat);
    }

    public interface IEBilanz : IAuftrag, IDisposable
    {
        string DefinitionFilePath { get; }
        int Testmode { get; }
    }

}
