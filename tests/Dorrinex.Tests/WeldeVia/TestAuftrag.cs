/*
 * A minimal IAuftrag for tests. Only the order XML and the processing data by id carry behaviour;
 * everything else is a plain settable property. Refresh and Dispose do nothing, and CanDelete
 * always returns false.
 */
using System;
using System.Collections.Generic;
using WeldeVia.Definitions;
using WeldeVia.Definitions.Enums;

namespace Dorrinex.Tests.WeldeVia
{
    /// <summary>
    /// Order as the data library hands it out: XML in AuftragDat, processing data by id.
    /// </summary>
    internal sealed class TestAuftrag : IAuftrag
    {
        public string Id { get; set; }
        public byte[] AuftragDat { get; set; }
        /// <summary>
        /// Starts empty, so tests can add entries without creating the dictionary first.
        /// </summary>
        public IDictionary<uint, Tuple<byte[], byte[]>> VerarbAuftragData { get; set; } = new Dictionary<uint, Tuple<byte[], byte[]>>();
        /// <summary>
        /// The int id is cast to uint, so a negative id such as -1 looks up 4294967295 and gets
        /// null unless that key was added.
        /// </summary>
        public Tuple<byte[], byte[]> GetVerarbAuftragDataOnDemand(int id) => VerarbAuftragData.TryGetValue((uint)id, out var daten) ? daten : null;

        public string MessageId { get; set; }
        public string Auftragsname { get; set; }
        public AuftragStatus Status { get; set; }
        public string Auftraggeber { get; set; }
        public DateTime Termin { get; set; }
        public AuftragsZeitraum Zeitraum { get; set; }
        public DateTime AuftragDatum { get; set; }
        public DateTime? DatenuebermittlungDatum { get; set; }
        public string MandantKurz { get; set; }
        /// <summary>
        /// DataString, DataDouble and Bescheide start as null; tests that read them must set them
        /// first.
        /// </summary>
        public IDictionary<uint, string> DataString { get; set; }
        public IDictionary<uint, double> DataDouble { get; set; }
        public uint AuftragForm { get; set; }
        public uint MandantNr { get; set; }
        public ProjektSachgebiet Projekt { get; set; }
        public int DocId { get; set; }
        public string WkDwDocId { get; set; }
        public DateTime? ArchivierungDatum { get; set; }
        public List<IBescheid> Bescheide { get; set; }
        public void Refresh() { }
        public bool CanDelete() => false;
        public void Dispose() { }
    }
}
