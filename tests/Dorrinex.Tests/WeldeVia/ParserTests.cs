/*
 * Tests two tax data parsers. The helpers build fixed-width input for ElsterBescheidParser: a
 * header line starting with V that holds the office number, tax number, year, kind and date at
 * fixed columns, and value lines made of a ten-character id, fifteen spaces, a type letter, a
 * three-digit payload length and the payload. For example, Wert("0100000001", 'P', "-12345")
 * yields the id, the spaces, then "P006-12345". The tests check the header fields, the status text
 * built from flag values, numeric, client and explanation values, and the parsing of an XML
 * envelope by WebTaxParser, including the inner Elster document returned as bytes.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using WeldeVia.Definitions;
using WeldeVia.Definitions.ElsterBescheidDaten;
using Xunit;

namespace Dorrinex.Tests.WeldeVia
{
    public class ParserTests
    {
        /// <summary>
        /// Header line: FA-Nr at 5, StNr at 10, year at 25, kind at 45, creation date at 68.
        /// </summary>
        private static string Vorsatz(string faNr, string stNr, string jahr, string art, string datum)
        {
            // 76 characters; the eight-digit date written at column 68 fills the line through its
            // last column.
            var zeile = new StringBuilder("V" + new string(' ', 75));
            // Overwrites characters in place; a value that runs past the end of the line would
            // throw, because the StringBuilder indexer cannot extend the text.
            void Setze(int pos, string wert) { for (int i = 0; i < wert.Length; i++) zeile[pos + i] = wert[i]; }
            Setze(5, faNr); Setze(10, stNr); Setze(25, jahr); Setze(45, art); Setze(68, datum);
            return zeile.ToString();
        }

        /// <summary>
        /// Value line: id at 0, kind at 25, length at 26, payload from 29.
        /// </summary>
        private static string Wert(string id, char art, string inhalt) => id + new string(' ', 15) + art + inhalt.Length.ToString("D3") + inhalt;

        [Fact]
        public void ElsterBescheidParser_liest_Vorsatz_Werte_Status_und_Texte()
        {
            // The lines are joined with "\n", and the "D Nutzdaten" line sits between the header
            // and the values.
            string datensatz = string.Join("\n",
                Vorsatz("2166", "2166012345678", "2023", "12", "20240315"),
                "D Nutzdaten",
                Wert("0680000852", 'N', "15032024"),
                Wert("0680000853", 'N', "5"),
                Wert("0100000001", 'P', "-12345"),
                Wert("0080000103", 'C', "123 Muster"),
                Wert("0120000001", 'C', "ABC123Erster Teil"),
                Wert("0120000002", 'C', "ABC123zweiter Teil"));

            ElsterBescheid bescheid = new ElsterBescheidParser().Parse(datensatz);

            Assert.Equal(2023, bescheid.Veranlagungsjahr);
            Assert.Equal(2166, bescheid.SteuernummerFinanzamtDaten.FinanzamtsNr);
            Assert.Equal("2166012345678", bescheid.SteuernummerFinanzamtDaten.Steuernummer);
            Assert.Equal("12", bescheid.BescheidArt);
            Assert.Equal(new DateTime(2024, 3, 15), bescheid.Erstellungsdatum);
            // BescheidDatum comes from the payload "15032024" of 0680000852, read as day, month
            // and year, and gives the same date as the header's "20240315".
            Assert.Equal(new DateTime(2024, 3, 15), bescheid.BescheidDatum);
            // The status texts are joined with Environment.NewLine; the single flag value 5 is
            // expected to produce two texts.
            Assert.Equal("Vorbehalt der Nachprüfung" + Environment.NewLine + "Berichtigung", bescheid.BescheidStatus);
            // The P payload "-12345" is read with two implied decimal places, giving -123.45,
            // which is compared to six digits.
            Assert.Equal(-123.45, bescheid.ElsterBescheidWerte.Single(w => w.Id == "0100000001").Value, 6);
            // Only the P value lands in ElsterBescheidWerte; the N and C lines are consumed as
            // status, client and explanation data instead.
            Assert.Equal(new[] { "0100000001" }, bescheid.ElsterBescheidWerte.Select(w => w.Id));
            // "123 Muster" is split into the number 123 before the space and the name after it.
            Assert.Equal(123, bescheid.MandantId);
            Assert.Equal("Muster", bescheid.MandantName);
            // Both explanation payloads begin with "ABC123"; the test expects that prefix to be
            // dropped and the two parts to be joined with a space into a single text.
            Assert.Equal("Erster Teil zweiter Teil", bescheid.ErläuterungsTexte.Single().Text);
        }

        [Theory]
        [InlineData("0680000853", "0", "erstmalig endgültig")]
        [InlineData("0660000025", "7", "Mitteilung und Festsetzungsvorschlag")]
        [InlineData("0660000025", "0", "keine Angabe")]
        public void BescheidStatus_beschreibt_Flags_und_Bearbeitungsergebnis(string id, string wert, string text)
        {
            // A single value line with no header is enough input for Parse.
            ElsterBescheid bescheid = new ElsterBescheidParser().Parse(Wert(id, 'N', wert));

            Assert.Equal(text, bescheid.BescheidStatus);
        }

        [Fact]
        public void WebTaxParser_liest_Umschlag_und_innere_Elster_Daten()
        {
            // A fresh Guid proves that the id was read from the envelope.
            Guid meldungsId = Guid.NewGuid();
            string umschlag =
                "<Schnittstelle><Kunde><Mandant><Elster>" +
                $"<ID>{meldungsId}</ID>" +
                "<Datensatz><Elster xmlns=\"http://www.elster.de/elsterxml/schema/v11\">" +
                "<TransferHeader><Verfahren>ElsterErklaerung</Verfahren><DatenArt>ESt</DatenArt><DatenLieferant>Steuerbüro Muster</DatenLieferant></TransferHeader>" +
                "<DatenTeil><E88 xmlns=\"http://finkonsens.de/elster/elstererklaerung/est/e88/v2\"><Unterfallart>10</Unterfallart><Zeitraum>2023</Zeitraum></E88></DatenTeil>" +
                "</Elster></Datensatz></Elster></Mandant></Kunde></Schnittstelle>";

            // Everything is read during construction; the assertions only look at properties
            // afterwards.
            var parser = new WebTaxParser(new MemoryStream(Encoding.UTF8.GetBytes(umschlag)));

            Assert.Equal("ElsterErklaerung", parser.Verfahren);
            Assert.Equal("ESt", parser.Datenart);
            Assert.Equal("Steuerbüro Muster", parser.Datenlieferant);
            Assert.Equal(meldungsId, parser.MeldungsId);
            Assert.Equal(10, parser.Unterfallart);
            Assert.Equal(2023, parser.Year);
            // The bytes start directly with '<', so neither a byte order mark nor whitespace
            // precedes the inner element.
            Assert.Equal((byte)'<', parser.ElsterXml[0]);
            // Reparsing the bytes shows that the inner document is well-formed on its own and
            // still carries its nested Zeitraum.
            XElement elster = XDocument.Parse(Encoding.UTF8.GetString(parser.ElsterXml)).Root;
            Assert.Equal("Elster", elster.Name.LocalName);
            Assert.Equal("2023", elster.Descendants().Single(e => e.Name.LocalName == "Zeitraum").Value);
        }

        [Fact]
        public void WebTaxParser_laesst_Umschlag_mit_Namensraum_unangetastet()
        {
            // With a default namespace on Schnittstelle, the test expects no inner XML and a year
            // of 0 rather than an exception.
            var parser = new WebTaxParser(new MemoryStream(Encoding.UTF8.GetBytes("<Schnittstelle xmlns=\"urn:x\"><Kunde/></Schnittstelle>")));

            Assert.Null(parser.ElsterXml);
            Assert.Equal(0, parser.Year);
        }
    }
}
