/*
 * Tests the factory that builds the E12 payload of an ELSTER job, and the serializable types
 * behind it. Job creates a job of a given job type with the model year set, and Vorsatz picks the
 * header out of the factory's result. The host data supplies sender, tax IDs, tax number and
 * return-transmission settings. The tests check which header elements are filled or left out
 * depending on the job type and host data, that the job's value paths become nested elements, and
 * that an E12 object reads back unchanged after an XmlSerializer round trip.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using Dorrinex.ModelSystem;
using Dorrinex.ModelSystem.Contracts.Elster.ESt2024_E12;
using Xunit;

namespace Dorrinex.Tests.Elster.E12
{
    public class E12Tests
    {
        /// <summary>
        /// Every element is looked up in this namespace, because a name without it would not match.
        /// </summary>
        private static readonly XNamespace E12 = "http://finkonsens.de/elster/elstererklaerung/estbeschraenkt/e12/v2024";

        /// <summary>
        /// A minimal host; properties left unset stay null, so the tests can check which elements
        /// are then left out.
        /// </summary>
        private class Host : IHostSystemInfo
        {
            public Absender Absender { get; set; } = new Absender();
            public string SteuerID { get; set; }
            public string SteuerIDEheg { get; set; }
            public string SteuerNummer { get; set; }
            public bool RueckuebermittlungErwuenscht { get; set; }
            public string RueckuebermittlungKey { get; set; }
        }

        /// <summary>
        /// The model year set here is what the header's Zeitraum is expected to show.
        /// </summary>
        private static ElsterJob Job(string art)
        {
            var job = new ElsterJob { MainJobType = art };
            job.VersionInfo.ModelInfo.Year = 2024;
            return job;
        }

        private static XElement Vorsatz(ElsterJob job, IHostSystemInfo host)
        {
            // The cast passes a raw number as the sub-case, and it reappears as the text "12" in
            // the header.
            return ESt2024_E12Factory.GetNutzdatenElement(job, host, (Unterfallart)12).Element(E12 + "E12").Element(E12 + "Vorsatz");
        }

        [Fact]
        public void GetNutzdatenElement_fuellt_Vorsatz_und_Rueckuebermittlung_aus_den_Hostdaten()
        {
            var job = Job("ElsterauftragEStESt");
            // The RabeId parameter is expected to become the rabeId attribute of E12.
            job.Parameters["RabeId"] = "R-17";
            var host = new Host
            {
                Absender = new Absender { Name = "  Kanzlei Berger  ", Ort = "Leipzig", Email = "post@berger.example" },
                SteuerID = "12345678901", SteuerIDEheg = "98765432109", SteuerNummer = "2321081500123",
                RueckuebermittlungErwuenscht = true, RueckuebermittlungKey = "K1",
            };

            XElement e12 = ESt2024_E12Factory.GetNutzdatenElement(job, host, (Unterfallart)12).Element(E12 + "E12");
            XElement vorsatz = e12.Element(E12 + "Vorsatz");

            // The sender name has surrounding spaces here and must arrive trimmed; no street is
            // given, so AbsStr must be absent.
            Assert.Equal("R-17", (string)e12.Attribute("rabeId"));
            Assert.Equal("Kanzlei Berger", (string)vorsatz.Element(E12 + "AbsName"));
            Assert.Equal("Leipzig", (string)vorsatz.Element(E12 + "AbsOrt"));
            Assert.Null(vorsatz.Element(E12 + "AbsStr"));
            Assert.Equal(Constants.ElsterCopyright, (string)vorsatz.Element(E12 + "Copyright"));
            Assert.Equal("12345678901", (string)vorsatz.Element(E12 + "ID"));
            // With a tax number the kind is "S"; the next test has no tax number and expects "O".
            Assert.Equal("S", (string)vorsatz.Element(E12 + "OrdNrArt"));
            Assert.Equal("2321081500123", (string)vorsatz.Element(E12 + "StNr"));
            Assert.Equal("12", (string)vorsatz.Element(E12 + "Unterfallart"));
            Assert.Equal("53002", (string)vorsatz.Element(E12 + "Vorgang"));
            Assert.Equal("2024", (string)vorsatz.Element(E12 + "Zeitraum"));
            XElement rueck = vorsatz.Element(E12 + "Rueckuebermittlung");
            // The values are sorted because only which values appear is checked, not their order.
            Assert.Equal(new[] { "1", "INTERNET", "K1", "post@berger.example" }, rueck.Elements().Select(e => e.Value).OrderBy(v => v));
        }

        /// <summary>
        /// The ID follows the job type. The Stpfl job takes SteuerID, the Partner job takes the
        /// spouse's SteuerIDEheg, and the USt job takes neither, so no ID element is written.
        /// </summary>
        [Theory]
        [InlineData("ElsterauftragEStEStStpfl", "12345678901")]
        [InlineData("ElsterauftragEStEStPartner", "98765432109")]
        [InlineData("ElsterauftragUSt", null)]
        public void Vorsatz_nimmt_die_ID_nach_der_Auftragsart_und_laesst_ohne_Steuernummer_StNr_weg(string art, string id)
        {
            XElement vorsatz = Vorsatz(Job(art), new Host { SteuerID = "12345678901", SteuerIDEheg = "98765432109" });

            Assert.Equal(id, (string)vorsatz.Element(E12 + "ID"));
            Assert.Equal("O", (string)vorsatz.Element(E12 + "OrdNrArt"));
            Assert.Null(vorsatz.Element(E12 + "StNr"));
            Assert.Null(vorsatz.Element(E12 + "AbsName"));
            // Without return transmission wished, Rueckuebermittlung holds only a Bescheid element
            // with the value 2.
            Assert.Equal("<Bescheid xmlns=\"" + E12 + "\">2</Bescheid>", string.Concat(vorsatz.Element(E12 + "Rueckuebermittlung").Elements()));
        }

        [Fact]
        public void Ohne_Hostdaten_bleibt_der_Vorsatz_leer()
        {
            // With a null host, the header still exists but has no child elements.
            Assert.False(Vorsatz(Job("ElsterauftragEStESt"), null).HasElements);
        }

        [Fact]
        public void BuildXML2_schreibt_die_Werte_des_Auftrags_in_die_Nutzdaten()
        {
            var job = Job("ElsterauftragEStESt");
            // Keys are paths below E12, and an index is given in brackets. V[2] must still yield a
            // single V element, since it is the only one, and its Laufende_Nummer_V carries the
            // number.
            job.Werte["E12/V[2]/Einn/Sum/E0701401"] = "12000";
            job.Werte["E12/V[2]/Laufende_Nummer_V"] = "2";
            job.Werte["E12/G/Kuerz_11_AStG/E0810701"] = "350";

            // A null host is passed so that only the written values matter here.
            XElement e12 = ESt2024_E12Factory.GetNutzdatenElement(job, null, (Unterfallart)12).Element(E12 + "E12");

            XElement v = e12.Element(E12 + "V");
            Assert.Single(e12.Elements(E12 + "V"));
            Assert.Equal("2", (string)v.Element(E12 + "Laufende_Nummer_V"));
            Assert.Equal("12000", (string)v.Element(E12 + "Einn").Element(E12 + "Sum").Element(E12 + "E0701401"));
            Assert.Equal("350", (string)e12.Element(E12 + "G").Element(E12 + "Kuerz_11_AStG").Element(E12 + "E0810701"));
        }

        [Fact]
        public void E12_liest_sich_nach_dem_Schreiben_gleich_zurueck()
        {
            var nutzdaten = new NutzdatenCType_E12
            {
                E12 = new E12_CType
                {
                    rabeId = "R-17",
                    Vorsatz = new Vorsatz_67909_CType { StNr = new SteuernummerBaseCType { Value = "2321081500123" }, Rueckuebermittlung = new Rueckuebermittlung_m1635471110_CType { Bescheid = new JaNein12BaseCType { Value = "2" } } },
                    V = new[] { new V_67909_CType { Einn = new Einn_71505_CType { Sum = new Sum_2075864179_CType { E0701401 = new GanzzahlOhneFuehrNull_MaxVK12_Muster1442570515_CType_RABE { Value = "12000", referenzId = "a1" } } } } },
                    G = new G_67909_CType { Kuerz_11_AStG = new Kuerz_11_AStG_71040_CType { E0810701 = new GanzzahlNichtNegOhneFuehrNull_MaxVK12_CType_RABE { Value = "350" } } },
                },
            };
            var serializer = new XmlSerializer(typeof(NutzdatenCType_E12));
            var writer = new StringWriter();
            // The object is written to a string and read back with the same serializer, so both
            // directions of the type mappings are covered.
            serializer.Serialize(writer, nutzdaten);

            var gelesen = (NutzdatenCType_E12)serializer.Deserialize(new StringReader(writer.ToString()));

            Assert.Equal("R-17", gelesen.E12.rabeId);
            Assert.Equal("2321081500123", gelesen.E12.Vorsatz.StNr.Value);
            Assert.Equal("2", gelesen.E12.Vorsatz.Rueckuebermittlung.Bescheid.Value);
            Assert.Equal("12000", gelesen.E12.V[0].Einn.Sum.E0701401.Value);
            // The referenzId attribute must survive the round trip together with its value.
            Assert.Equal("a1", gelesen.E12.V[0].Einn.Sum.E0701401.referenzId);
            Assert.Equal("350", gelesen.E12.G.Kuerz_11_AStG.E0810701.Value);
        }
    }
}
