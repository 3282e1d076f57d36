using System;
using System.Collections.Generic;
using WeldeVia.Definitions.Enums;

namespace WeldeVia.Definitions
{
    /// <summary>
    /// Contract for a client's master data as of the date passed to GetMandantenInterface.
    /// </summary>
    public interface IMandantenDaten : IDisposable
    {
        /// <summary>
        /// Provides an Interface for a kontakt
        /// </summary>
        /// <param name="kontaktType">Kontakttyp (Dzt. nicht verwendet, Sitz wird zurückgegeben)</param>
        /// <returns></returns>
        IKontakt? GetKontaktInterface(KontaktType kontaktType);

        /// <summary>
        /// Provides an Interface for a kontakt
        /// </summary>
        /// <param name="kontaktType">Kontakttyp</param>
        /// <param name="options">Optionen</param>
        /// <returns></returns>
        IKontakt? GetKontaktInterface(KontaktType kontaktType, KontaktInterfaceOptions options);

        /// <summary>
        /// Liste der Standorte
        /// </summary>
        List<IKontakt> GetStandorte();

        /// <summary>
        /// Liste der Abteilungen
        /// </summary>
        List<IKontakt> GetSonstigeAdressen();

        /// <summary>
        /// Children recorded for the client.
        /// </summary>
        List<IKind> GetKinder();

        /// <summary>
        /// Legal form; RechtsformBezeichnung is its read-only text.
        /// </summary>
        Rechtsform Rechtsform { get; set; }

        /// <summary>
        /// Display text of the legal form.
        /// </summary>
        string RechtsformBezeichnung { get; }

        /// <summary>
        /// VAT identification number of the client.
        /// </summary>
        string UmsatzsteuerIdentnummer { get; set; }

        /// <summary>
        /// Read-only kind of enterprise.
        /// </summary>
        string UnternehmensArt { get; }

        /// <summary>
        /// Tax number and tax office entries of the client.
        /// </summary>
        List<SteuernummerFinanzamt> SteuernummerFinanzamtListe { get; }
        /// <summary>
        /// Bank accounts of the client.
        /// </summary>
        List<Bankverbindung> Bankverbindungen { get; }
        /// <summary>
        /// Shareholders; use GetGesellschafterListe to restrict to a period.
        /// </summary>
        List<Gesellschafter> GesellschafterListe { get; }

        /// <summary>
        /// Contact persons filtered by the given function.
        /// </summary>
        List<IAnsprechpartner> GetAnsprechpartner(string funktion);

        /// <summary>
        /// Shareholders within the period from dateBegin to dateEnd.
        /// </summary>
        List<Gesellschafter> GetGesellschafterListe(DateTime dateBegin, DateTime dateEnd);

        /// <summary>
        /// Returns false when no sector is stored; key and bezeichnung carry the result only on
        /// true.
        /// </summary>
        bool GetBranche(out string key, out string bezeichnung);

        /// <summary>
        /// Start of the mandate; null when not set.
        /// </summary>
        DateTime? MandatBeginn { get; }

        /// <summary>
        /// End of the mandate; null while the mandate is ongoing or unset.
        /// </summary>
        DateTime? MandatEnde { get; }

        /// <summary>
        /// Client type, for example person or company.
        /// </summary>
        MandantenType MandantTyp { get; }

        /// <summary>
        /// Profession of the client.
        /// </summary>
        string Profession { get; }

        /// <summary>
        /// Creditor identifier used for direct debits.
        /// </summary>
        string GlaeubigerId { get; set; }

        /// <summary>
        /// Founding date; null when not recorded.
        /// </summary>
        DateTime? Gruendungsdatum { get; set; }

        /// <summary>
        /// Responsibilities assigned for this client.
        /// </summary>
        List<Zustaendigkeit> Zustaendigkeiten { get; }

        /// <summary>
        /// Liste der Kalenderjahre, enthält Kalenderjahr,Veranlagungsjahr,Wirtschaftsjahr und eindeutige ID.
        /// Achtung:  Der Wert für Veranlagungsjahr == Wert für Wirtschaftsjahr == Geschäftsjahr wenn das Veranlagungsjahr nicht abweichend definiert wurde!
        ///           Im Zweifel also immer das Veranlagungsjahr als Jahr, zu welchem die Buchung gehört auf dem Beleg angeben.
        /// </summary>
        List<IKalenderjahr> Kalenderjahre { get; }

        /// <summary>
        /// Liste der Kalenderjahre ab dem gelieferten Jahr an
        /// </summary>
        /// <param name="startJahr"></param>
        /// <returns>Liste der Kalenderjahre ab dem gelieferten Jahr an</returns>
        List<IKalenderjahr> KalenderjahreAbJahr(int startJahr);

        /// <summary>
        /// Fiscal years as known to CPM; see CpmFiscalYearsFromYear to start at a given year.
        /// </summary>
        List<ICpmFiscalYear> CpmFiscalYears { get; }
        /// <summary>
        /// Fiscal years from startYear onwards.
        /// </summary>
        List<ICpmFiscalYear> CpmFiscalYearsFromYear(int startYear);

        /// <summary>
        /// Retrieve the LegitimationsDaten data from the mandant record
        /// </summary>
        /// <returns></returns>
        Legitimation GetLegitimationsDaten();
    }
}
