/*
 * An office with number, names, an optional id and Guid, and per-location address, contact and
 * Guid lookups keyed by location number. GetStandortListe yields string-number pairs.
 */
using System;
using System.Collections.Generic;

namespace WeldeVia.Definitions
{
    public interface IKanzlei : IDisposable
    {
        uint Nr { get; set; }

        string KanzleiName { get; }

        uint? KanzleiId { get; set; }

        /// <summary>
        /// An overload taking a location number also exists.
        /// </summary>
        Adresse GetAdresse();

        string KanzleiName2 { get; }

        string KanzleiName3 { get; }

        uint KanzleiTopfId { get; }

        uint AktuelleStandortNummer { get; }

        IEnumerable<Tuple<String, uint>> GetStandortListe();

        Adresse GetAdresse(uint standortNr);

        IKontakt GetStandortDaten(uint standortNr);

        Guid GetStandortGuid(uint standortNr);

        Guid? GUID { get; }
    }
}
