/*
 * Wraps an IAuftrag, forwards every interface member to it, and adds access to attachments stored
 * in its processing data. Anhaenge reads attachment descriptions from the XML under id 1, or under
 * id 4 if 1 is absent, but only when archive id 5 exists. ExtractAnhang then finds the matching
 * entry by Guid in the zip archive under id 5 and writes it to a temporary file. Dispose also
 * disposes the wrapped order, so the wrapper owns it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.IO.Compression;
using System.IO;

namespace WeldeVia.Definitions
{
    public class AuftragWithAnhang : IAuftrag, IDisposable
    {
        private IAuftrag _auftrag;


        #region Class Members

        public AuftragWithAnhang(IAuftrag iAuftrag)
        {
            _auftrag = iAuftrag;
        }

        public IAuftrag Auftrag => _auftrag;

        /// <summary>
        /// Keys into VerarbAuftragData: 1 and 4 hold XML that describes attachments, and 5 holds
        /// the zip archive with their contents. These int constants convert implicitly to the uint
        /// dictionary keys.
        /// </summary>
        private const int ID_VERARBAUFTRAG_NDS_XML = 1;
        private const int ID_VERARBAUFTRAG_ELSTER_XML = 4;
        private const int ID_VERARBAUFTRAG_ELSTERANHAENGE = 5;



        /// <summary>
        /// Returns null when there is no archive, no describing XML, or the XML bytes are empty.
        /// Otherwise each read builds a new list with one Anhang per matching element.
        /// </summary>
        public List<Anhang> Anhaenge
        {
            get
            {
                if (_auftrag.VerarbAuftragData.ContainsKey(ID_VERARBAUFTRAG_ELSTERANHAENGE))
                {
                    Tuple<byte[], byte[]> auftragData = null;
                    if (_auftrag.VerarbAuftragData.ContainsKey(ID_VERARBAUFTRAG_NDS_XML))
                    {
                        auftragData = _auftrag.GetVerarbAuftragDataOnDemand(ID_VERARBAUFTRAG_NDS_XML);
                    }
                    else if (_auftrag.VerarbAuftragData.ContainsKey(ID_VERARBAUFTRAG_ELSTER_XML))
                    {
                        auftragData = _auftrag.GetVerarbAuftragDataOnDemand(ID_VERARBAUFTRAG_ELSTER_XML);
                    }

                    if (auftragData != null && auftragData.Item1.Length > 0)
                    {
                        // Only Item1 of the tuple is used here, decoded as UTF-8.
                        var auftragDataXML = System.Text.Encoding.UTF8.GetString(auftragData.Item1);
                        var xdoc = XDocument.Parse(auftragDataXML);
                        List<Anhang> anhaenge = new List<Anhang>();

                        // Matching on LocalName finds Anhang elements in any namespace; the child
                        // lookups then use that element's own default namespace.
                        foreach (XElement el in xdoc.Descendants().Where(el => el.Name.LocalName == "Anhang"))
                        {
                            var pres = el.GetDefaultNamespace();
                            var strInhalt = el.Descendants(pres + "Dateiinhalt").FirstOrDefault().Value.ToString();
                            // A Dateiinhalt that isn't a Guid yields Guid.Empty instead of
                            // throwing.
                            Guid.TryParse(strInhalt, out Guid refGuid);
                            anhaenge.Add(new Anhang(el.Descendants(pres + "Dateibezeichnung").FirstOrDefault().Value.ToString(), el.Descendants(pres + "Dateityp").FirstOrDefault().Value.ToString(), refGuid));
                        }
                        return anhaenge;
                    }
                }
                return null;
            }
        }


        /// <summary>
        /// Returns the path of the written file, or an empty string when the archive data or the
        /// matching entry is missing.
        /// </summary>
        public string ExtractAnhang(Anhang anhang)
        {
            string tempFile = string.Empty;
            Tuple<byte[], byte[]> auftragData = _auftrag.GetVerarbAuftragDataOnDemand(ID_VERARBAUFTRAG_ELSTERANHAENGE);

            if (auftragData != null)
            {
                ZipArchive archive = new ZipArchive(new MemoryStream(auftragData.Item1));

                // Entry names are parsed with new Guid, so an entry whose name isn't a Guid throws
                // FormatException during the search.
                ZipArchiveEntry file = archive.Entries.FirstOrDefault(e => new Guid(e.Name) == anhang.RefGuid);
                if (file != null)
                {
                    // Uses a fixed subfolder of the application-data folder when it exists, and
                    // the system temp path otherwise.
                    string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Temp\\2971eb62-566d-41b5-9918-d9129e4aa3a7\\";

                    if (!Directory.Exists(path))
                    {
                        path = System.IO.Path.GetTempPath();
                    }
                    // The file name is the entry name plus the GetSuffix result; GetSuffix throws
                    // for non-PDF types before anything is written.
                    tempFile = path + file.FullName + anhang.GetSuffix();
                    string fullTempFile = Path.GetFullPath(tempFile);
                    // The entry name is resolved to a full path and checked against the target
                    // folder, so a name containing ".." or a rooted path cannot place the file
                    // outside that folder.
                    if (!fullTempFile.StartsWith(Path.GetFullPath(path), StringComparison.OrdinalIgnoreCase))
                    {
                        throw new InvalidDataException($"{file.FullName} liegt außerhalb des Zielordners!");
                    }
                    // true overwrites an existing file with the same name.
                    file.ExtractToFile(fullTempFile, true);
                }
            }
            return tempFile;
        }

        #endregion


        #region IAuftrag properties

        public string Id => _auftrag.Id;

        public string MessageId => _auftrag.MessageId;

        public string Auftragsname { get => _auftrag.Auftragsname; set => _auftrag.Auftragsname = value; }

        public Enums.AuftragStatus Status { get => _auftrag.Status; set => _auftrag.Status = value; }

        public string Auftraggeber { get => _auftrag.Auftraggeber; set => _auftrag.Auftraggeber = value; }

        public DateTime Termin { get => _auftrag.Termin; set => _auftrag.Termin = value; }

        public Enums.AuftragsZeitraum Zeitraum => _auftrag.Zeitraum;

        public DateTime AuftragDatum { get => _auftrag.AuftragDatum; set => _auftrag.AuftragDatum = value; }

        public DateTime? DatenuebermittlungDatum { get => _auftrag.DatenuebermittlungDatum; set => _auftrag.DatenuebermittlungDatum = value; }

		public string MandantKurz { get => _auftrag.MandantKurz; set => _auftrag.MandantKurz = value; }

        public IDictionary<uint, string> DataString { get => _auftrag.DataString; set => _auftrag.DataString = value; }

        public IDictionary<uint, double> DataDouble => _auftrag.DataDouble;

        public IDictionary<uint, Tuple<byte[], byte[]>> VerarbAuftragData { get => _auftrag.VerarbAuftragData; set => _auftrag.VerarbAuftragData = value; }

        public Tuple<byte[], byte[]> GetVerarbAuftragDataOnDemand(int id) => _auftrag.GetVerarbAuftragDataOnDemand(id);

        public uint AuftragForm => _auftrag.AuftragForm;

        public uint MandantNr => _auftrag.MandantNr;

        public ProjektSachgebiet Projekt => _auftrag.Projekt;

        /// <summary>
        /// Explicit implementations, reachable only through an IAuftrag reference.
        /// </summary>
        int IAuftrag.DocId { get => _auftrag.DocId; set => _auftrag.DocId = value; }
        string IAuftrag.WkDwDocId { get => _auftrag.WkDwDocId; set => _auftrag.WkDwDocId = value; }

        public DateTime? ArchivierungDatum { get => _auftrag.ArchivierungDatum; set => _auftrag.ArchivierungDatum = value; }

        public byte[] AuftragDat { get => _auftrag.AuftragDat; set => _auftrag.AuftragDat = value; }

        public List<IBescheid> Bescheide => _auftrag.Bescheide;

        public void Refresh()
        {
            _auftrag.Refresh();
        }

        public bool CanDelete() => _auftrag.CanDelete();

        #endregion

        #region IDispose implementieren
        /// <summary>
        /// Disposes the wrapped order as well, so it must not be used after the wrapper is
        /// disposed.
        /// </summary>
        public void Dispose()
        {
            _auftrag.Dispose();
        }
        #endregion

    }
}
