/*
 * Describes one fee item of an order as plain settable properties: keys for client, work area,
 * order, activity, office, partner and profit centre; billing and event periods with invoice data;
 * fee, cost, travel and expense amounts; and the time entries behind the item. There is no logic,
 * so callers are responsible for consistency between the fields.
 */
using System;
using System.Collections.Generic;

namespace WeldeVia.Definitions.Kanzlei
{
    public class GebuehrenPosition
    {
        /// <summary>
        /// A string key for this item, separate from the numeric keys that follow.
        /// </summary>
        public string SurrogatId { get; set; }

        public uint MandantNr { get; set; }
        public uint ArbeitsgebietNr { get; set; }
        public int AuftragNr { get; set; }
        public int TaetigkeitNr { get; set; }
        public string StatusName { get; set; }

        public int KanzleiNr { get; set; }
        public int PartnerNr { get; set; }
        public int ProfitcenterNr { get; set; }

        public DateTime? FakturierPeriode { get; set; }
        public DateTime? VorgangsPeriode { get; set; }
        public DateTime? RechnungsDatum { get; set; }
        public int LfdNr { get; set; }
        /// <summary>
        /// Nullable unsigned number, so null stays distinct from an invoice number of 0.
        /// </summary>
        public uint? RechnungsNr { get; set; }

        /// <summary>
        /// Amounts here are double, whereas ERechnung uses decimal. Any conversion between the two
        /// can show binary rounding, for example 0.1 + 0.2 does not equal exactly 0.3 as a double.
        /// </summary>
        public double Gebuehr { get; set; }
        public double KostenIntern { get; set; }
        public double KostenExtern { get; set; }
        public double PostPauschale { get; set; }
        public double LeistungsErfassungsStunden { get; set; }

        public string Bezeichnung { get; set; }

        public double ReiseKosten { get; set; }
        public double AuslageKosten { get; set; }
        public double ReiseKostenErloes { get; set; }
        public double AuslageKostenErloes { get; set; }
        public double VorauszahlungsBetrag { get; set; }

        public string Abrechnungsart { get; set; }
        /// <summary>
        /// Unlike the lists in ERechnung, this one is not initialised. It is null until assigned,
        /// so check it before iterating.
        /// </summary>
        public List<LeistungsPosition> LeistungsPositionen { get; set; }
        public string Standort { get; set; }
        public string Partner { get; set; }
        public double Erloes { get; set; }
        public bool IsSchlussrechnung { get; set; }
        public string SurrogatIdSchlussrechnung { get; set; }
        public string Arbeitszustand { get; set; }
        /// <summary>
        /// These nullable fields stay null when this billing method does not apply. ZehntelString
        /// is a separate string and is not derived from Zehntel.
        /// </summary>
        public double? Zehntel { get; set; }
        public uint? Zehntelsatz { get; set; }
        public uint? Faktor { get; set; }
        public string ZehntelString { get; set; }

        public double? Gegenstandswert { get; set; }

        /// <summary>
        /// Hourly and per-piece billing fields, which are also nullable.
        /// </summary>
        public double? StundenBerechnet { get; set; }
        public double? Stundensatz { get; set; }
        public double? StueckBerechnet { get; set; }
        public double? Stueckpreis { get; set; }
    }
}
