/*
 * Checks two readers of an order. CertInfo takes certificate settings from the order's XML and, if
 * present, an embedded key store. AuftragWithAnhang lists the attachments described in one data
 * slot and unpacks them from a zip held in another. The extraction tests write real files and
 * delete them afterwards.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using WeldeVia.Definitions;
using Xunit;

namespace Dorrinex.Tests.WeldeVia
{
    public class AuftragTests
    {
        /// <summary>
        /// Places the XML as UTF-8 bytes in AuftragDat, which is where CertInfo.Initialize reads
        /// the certificate fields from.
        /// </summary>
        private static TestAuftrag CertAuftrag(string xml) => new TestAuftrag { Id = "C-1", AuftragDat = Encoding.UTF8.GetBytes(xml) };

        [Fact]
        public void CertInfo_liest_Smartcard_aus_dem_Auftrag()
        {
            var certInfo = new CertInfo();
            certInfo.Initialize(CertAuftrag("<Zertifikat><Owner>Steuerbüro Muster</Owner><DeviceType>2</DeviceType><Scope>1</Scope><BBSSchutz>3</BBSSchutz><Smartcard>0</Smartcard><Pin>1234</Pin></Zertifikat>"));

            Assert.True(certInfo.IsValid());
            Assert.Equal(("C-1", "Steuerbüro Muster", CertScope.ANMELDESTEUERN, 3), (certInfo.Id, certInfo.Owner, certInfo.Scope, certInfo.BBSSchutz));
            // A Smartcard element set to 0 is expected to pick this card id and the siqP11.dll
            // keystore path, instead of a file path.
            Assert.Equal(SmartCardId.SMARTCARD_ID_DORRINEX, certInfo.SmartCardID);
            Assert.Equal("siqP11.dll", certInfo.PathToKeystore);
            Assert.Equal("1234", certInfo.Pin);
        }

        [Fact]
        public void CertInfo_nimmt_eingebettete_PSE_statt_Dateipfad()
        {
            TestAuftrag auftrag = CertAuftrag("<Zertifikat><Owner>Muster</Owner><DeviceType>0</DeviceType><Scope>2</Scope><BBSSchutz>0</BBSSchutz><Certfilename>muster.pfx</Certfilename></Zertifikat>");
            // The first byte array in slot 0 is the embedded PSE. When it is present, the
            // Certfilename from the XML is ignored and PathToKeystore is empty.
            auftrag.VerarbAuftragData[0] = Tuple.Create(new byte[] { 1, 2, 3 }, new byte[0]);
            var certInfo = new CertInfo();

            certInfo.Initialize(auftrag);

            Assert.Equal(string.Empty, certInfo.PathToKeystore);
            Assert.Equal(new byte[] { 1, 2, 3 }, certInfo.PSE);
        }

        /// <summary>
        /// An empty owner makes the certificate invalid in the first case. In the second case only
        /// the device type differs.
        /// </summary>
        [Theory]
        [InlineData("", "1")]
        [InlineData("Muster", "3")]
        public void CertInfo_ist_ohne_Inhaber_oder_mit_fremdem_Geraet_ungueltig(string owner, string deviceType)
        {
            var certInfo = new CertInfo();
            certInfo.Initialize(CertAuftrag($"<Zertifikat><Owner>{owner}</Owner><DeviceType>{deviceType}</DeviceType><Scope>0</Scope><BBSSchutz>0</BBSSchutz><Stick>1</Stick></Zertifikat>"));

            Assert.False(certInfo.IsValid());
        }

        private static AuftragWithAnhang AuftragMitAnhang(Guid refGuid, string eintrag)
        {
            // The XML lists one attachment. Its Dateiinhalt holds the GUID that is expected back
            // as RefGuid.
            string xml = "<Elster xmlns=\"http://www.elster.de/elsterxml/schema/v11\"><DatenTeil><Anhang>" +
                $"<Dateibezeichnung>Bescheid 2023</Dateibezeichnung><Dateityp>application/pdf</Dateityp><Dateiinhalt>{refGuid}</Dateiinhalt>" +
                "</Anhang></DatenTeil></Elster>";
            var zip = new MemoryStream();
            // The archive has to be disposed before ToArray is called, so that the zip's central
            // directory is written. leaveOpen keeps the MemoryStream usable after that.
            using (var archiv = new ZipArchive(zip, ZipArchiveMode.Create, true))
            using (var schreiber = new StreamWriter(archiv.CreateEntry(eintrag).Open()))
                schreiber.Write("%PDF-1.4");
            var auftrag = new TestAuftrag();
            // The attachment list goes in slot 4 and the zip with the file content goes in slot 5.
            auftrag.VerarbAuftragData[4] = Tuple.Create(Encoding.UTF8.GetBytes(xml), new byte[0]);
            auftrag.VerarbAuftragData[5] = Tuple.Create(zip.ToArray(), new byte[0]);
            return new AuftragWithAnhang(auftrag);
        }

        [Fact]
        public void AuftragWithAnhang_listet_und_entpackt_Anhang()
        {
            Guid refGuid = Guid.NewGuid();
            AuftragWithAnhang auftrag = AuftragMitAnhang(refGuid, refGuid.ToString());

            Anhang anhang = Assert.Single(auftrag.Anhaenge);
            string datei = auftrag.ExtractAnhang(anhang);
            try
            {
                Assert.Equal(("Bescheid 2023", "application/pdf", refGuid), (anhang.Bezeichnung, anhang.ContentType, anhang.RefGuid));
                // The file name is expected to end with the GUID followed by .pdf.
                Assert.EndsWith(refGuid + ".pdf", datei);
                Assert.Equal("%PDF-1.4", File.ReadAllText(datei));
            }
            finally
            {
                // Runs in finally, so the extracted file is removed even when an assertion fails.
                File.Delete(datei);
            }
        }

        [Fact]
        public void AuftragWithAnhang_verweigert_Eintrag_ausserhalb_des_Zielordners()
        {
            Guid refGuid = Guid.NewGuid();
            // An entry name starting with ../ would resolve outside the extraction folder, so
            // ExtractAnhang must throw instead of writing the file.
            AuftragWithAnhang auftrag = AuftragMitAnhang(refGuid, "../" + refGuid);

            var fehler = Assert.Throws<InvalidDataException>(() => auftrag.ExtractAnhang(Assert.Single(auftrag.Anhaenge)));

            Assert.Contains("außerhalb des Zielordners", fehler.Message);
        }
    }
}
