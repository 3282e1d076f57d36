/*
 * Declares the basic queries of a firm backend: fee items, time entries, activities and orders are
 * looked up by numeric keys, alongside a cache build, an option setter and the processing of an
 * invoice response. Implementations are also IKanzlei and IDisposable, so callers should dispose
 * them.
 */
using System;
using System.Collections.Generic;

namespace WeldeVia.Definitions.Kanzlei
{
    public interface IKanzleiBasis : IKanzlei, IDisposable
    {
        // Gebühreninfos pro Kanzlei und Vorgang
        List<GebuehrenPosition> GetGebuehrenPositionen(uint KanzleiNr, uint MandantNr, uint TaetigkeitNr, uint LfdNr, uint Zeitraum, uint Jahr, uint Monat, uint Tag);
        List<LeistungsPosition> GetKanzleiZeiten(uint KanzleiNr, uint MitarbeitNr, uint Arbeitsdatum, uint Ident4, uint Ident5);

        Taetigkeit GetTaetigkeit(uint TaetigkeitNr);
        Taetigkeit GetLeistungsart(uint TaetigkeitNr);
        Auftragsdaten GetAuftrag(uint MandantNr, uint AuftragNr);
        /// <summary>
        /// An overload by date range with three parameters. Like the other overload, it passes
        /// dates as uint rather than DateTime.
        /// </summary>
        List<LeistungsPosition> GetKanzleiZeiten(uint KanzleiNr, uint ArbeitsdatumVon, uint ArbeitsdatumBis);
        void BuildTaetigkeitCache();
        void SetOptionPostpauschale(bool value);
        int ProcessInvoiceResponse(Dictionary<string, string> indexJson);
    }
}
