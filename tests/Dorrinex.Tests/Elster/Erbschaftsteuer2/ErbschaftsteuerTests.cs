/*
 * Builds one inheritance tax declaration with testator data, an acquirer, real estate, two bank
 * balances, funeral costs and a payroll base, writes it with XmlSerializer and reads it back.
 * Schreiben and Lesen each create a new XmlSerializer for Erbschaftsteuer_CType and work on
 * in-memory text. The test first checks the raw XML: the root name and namespace, the version
 * attribute and how an enum value is written. It then checks the fields of the read copy, and
 * finally that writing the read copy gives exactly the same text.
 */
using System.IO;
using System.Xml.Linq;
using System.Xml.Serialization;
using Dorrinex.ModelSystem.Contracts.Elster.Erbschaftsteuer2;
using Xunit;

namespace Dorrinex.Tests.Elster.Erbschaftsteuer2
{
    public class ErbschaftsteuerTests
    {
        /// <summary>
        /// Expected namespace of the root element. It is compared through XName, so a wrong or
        /// missing namespace fails even when the local name matches.
        /// </summary>
        private const string Ns = "http://finkonsens.de/elster/elstererklaerung/erbschaftsteuer/v2";

        private static string Schreiben(Erbschaftsteuer_CType erklaerung)
        {
            // StringWriter reports UTF-16 as its encoding, so the XML declaration names utf-16 on
            // both writes, which keeps the final text comparison like for like.
            var writer = new StringWriter();
            new XmlSerializer(typeof(Erbschaftsteuer_CType)).Serialize(writer, erklaerung);
            return writer.ToString();
        }

        private static Erbschaftsteuer_CType Lesen(string xml) =>
            (Erbschaftsteuer_CType)new XmlSerializer(typeof(Erbschaftsteuer_CType)).Deserialize(new StringReader(xml));

        [Fact]
        public void Erklaerung_mit_Erblasser_Erwerber_und_Vermoegen_liest_sich_gleich_zurueck()
        {
            var erklaerung = new Erbschaftsteuer_CType
            {
                Erbschaftsteuererklaerung = new Erbschaftsteuererklaerung_m1226000983_CType
                {
                    Finanzamt = "2198",
                    Aktenzeichen = "ErbSt 12/2025",
                    Todestag = new Todestag_m2067038829_CType { Tag = "14.03.2025", Standesamt = "Leipzig" },
                    Erblasser = new Erblasser_m2067038829_CType(),
                    Vermoegenswerte = new Vermoegenswerte_m2067038829_CType
                    {
                        Grundvermoegen = new Grundvermoegen_836459683_CType { MitVermInlEU = JaNein12BaseSType.Item1, MitVermInlEUSpecified = true, Anzahl = "1", Gesamtwert = "310000", Lage = "Leipzig" },
                        UebrigesVermoegen = new UebrigesVermoegen_836459683_CType
                        {
                            Guthaben = new Guthaben_881811041_CType
                            {
                                MitGuthaben = JaNein12BaseSType.Item1, MitGuthabenSpecified = true,
                                Einzelangaben = new[]
                                {
                                    new Einzelangaben_m1594799861_CType { IBAN = "DE02120300000000202051", Geldinstitut = "Bank A", Wert = "12000" },
                                    new Einzelangaben_m1594799861_CType { IBAN = "DE02500105170137075030", Geldinstitut = "Bank B", Wert = "800" },
                                },
                                Sum = new Sum_m1594799861_CType { Summe = "12800" },
                            },
                        },
                    },
                    Verbindlichkeiten = new Verbindlichkeiten_m2067038829_CType { Erbfallkosten = new Erbfallkosten_m1959682815_CType { Bestattungskosten = "4500" } },
                },
                Erwerber = new[]
                {
                    new Erwerber_m1226000983_CType
                    {
                        Beteiligter = "1",
                        Erwerber = new Erwerber_964177555_CType { Allgemein = new Allgemein_140235497_CType { IDNr = "12345678903", Name = "Berger", Vorname = "Anna" } },
                    },
                },
                SteuerentlastungUnt = new[] { new SteuerentlastungUnt_m1226000983_CType { Ausgangslohnsumme = new Ausgangslohnsumme_1709829353_CType { Anzahl = "7", Lohnsumme = "250000" } } },
            };

            string xml = Schreiben(erklaerung);
            var wurzel = XDocument.Parse(xml).Root;
            Assert.Equal(XName.Get("Erbschaftsteuer", Ns), wurzel.Name);
            // No version is set on the object above, so this checks that the contract type writes
            // "2" on its own.
            Assert.Equal("2", (string)wurzel.Attribute("version"));
            // The Item1 value of the yes/no enum must appear as "1". It is written only because
            // MitGuthabenSpecified is true: XmlSerializer leaves out a value-type member whose
            // Specified flag is false.
            Assert.Contains("<MitGuthaben>1</MitGuthaben>", xml);

            var gelesen = Lesen(xml);
            var e = gelesen.Erbschaftsteuererklaerung;
            Assert.Equal("ErbSt 12/2025", e.Aktenzeichen);
            Assert.Equal("14.03.2025", e.Todestag.Tag);
            Assert.NotNull(e.Erblasser);
            Assert.Equal("Berger", Assert.Single(gelesen.Erwerber).Erwerber.Allgemein.Name);
            Assert.Equal("310000", e.Vermoegenswerte.Grundvermoegen.Gesamtwert);
            var guthaben = e.Vermoegenswerte.UebrigesVermoegen.Guthaben;
            // Reading sets the Specified flag again when the element is present; without it, a
            // later write would drop MitGuthaben.
            Assert.True(guthaben.MitGuthabenSpecified);
            // ConvertAll keeps array order, so this also checks that the two balances come back in
            // the order they were written.
            Assert.Equal(new[] { "12000", "800" }, System.Array.ConvertAll(guthaben.Einzelangaben, a => a.Wert));
            Assert.Equal("4500", e.Verbindlichkeiten.Erbfallkosten.Bestattungskosten);
            Assert.Equal("250000", gelesen.SteuerentlastungUnt[0].Ausgangslohnsumme.Lohnsumme);
            // Equal text after a second write shows that no member was lost, reordered or changed
            // in form during the round trip.
            Assert.Equal(xml, Schreiben(gelesen));
        }
    }
}
