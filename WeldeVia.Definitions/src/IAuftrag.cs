/*
 * An Auftrag with identity, status, dates, client, project, data dictionaries keyed by uint, and
 * attached Bescheide. Writable properties can be changed by callers, while Refresh and CanDelete
 * are left to implementations. IAuftragContainer creates, saves, repairs and deletes these
 * objects.
 */
using System;
using System.Collections.Generic;
using WeldeVia.Definitions.Enums;

namespace WeldeVia.Definitions
{
    public interface IAuftrag : System.IDisposable
    {
        #region DataMembers
        string Id { get; }

        /// <summary>
        /// id of the transmission mail, used for StB Daten Austausch
        /// </summary>
        string MessageId { get; }

        string Auftragsname { get; set; }

        AuftragStatus Status { get; set; }

        string Auftraggeber { get; set; }

        DateTime Termin { get; set; }

        AuftragsZeitraum Zeitraum { get; }

        DateTime AuftragDatum { get; set; }

        DateTime? DatenuebermittlungDatum { get; set; }

        string MandantKurz { get; set; }

        IDictionary<uint, string> DataString { get; set; }

        IDictionary<uint, double> DataDouble { get; }

        /// <summary>
        /// Each entry pairs two byte arrays; GetVerarbAuftragDataOnDemand returns the same Tuple
        /// shape for a single id.
        /// </summary>
        IDictionary<uint, Tuple<byte[], byte[]>> VerarbAuftragData { get; set; }

        uint AuftragForm { get; }

        uint MandantNr { get; }

        ProjektSachgebiet Projekt { get; }

        /// <summary>
        /// Obsolete, so any use compiles with a warning pointing to WkDwDocId.
        /// </summary>
        [Obsolete("Use WkDwDocId instead")]
        int DocId { get; set; }

        string WkDwDocId { get; set; }

        DateTime? ArchivierungDatum { get; set; }

        byte[] AuftragDat { get; set; }

        List<IBescheid> Bescheide { get; }

        void Refresh();
        #endregion // DataMembers

        #region Interface methods

        bool CanDelete();

        /// <summary>
        /// Can be called by EH on demand. Shall be implemented in object returned by IAuftragContainer.
        /// </summary>
        Tuple<byte[], byte[]> GetVerarbAuftragDataOnDemand(int id);
        #endregion // Interface methods

    }
}
