/*
 * Checks that sections of the 2026 wage tax contracts survive a write and read through
 * XmlSerializer unchanged. Zurueck serializes a section, deserializes it and asserts that writing
 * the result gives the same text. It then returns both the read object and the first XML, so each
 * Fact only checks details. The cases cover enum values with Specified flags, decimals, arrays of
 * empty elements and values left out when their flag is false.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Dorrinex.ModelSystem.Contracts.Elster.LSt2026;
using Xunit;

namespace Dorrinex.Tests.Elster.LSt2026
{
    public class LSt2026Tests
    {
        /// <summary>
        /// Takes the type as a value so the theory can pass section types chosen at run time; the
        /// serializer is built for that exact type.
        /// </summary>
        private static string Schreiben(Type typ, object abschnitt)
        {
            var writer = new StringWriter();
            new XmlSerializer(typ).Serialize(writer, abschnitt);
            return writer.ToString();
        }

        /// <summary>
        /// The text comparison inside runs for every caller. A member that is written but not read
        /// back, or read into another form, fails here before the caller's own assertions.
        /// </summary>
        private static T Zurueck<T>(T abschnitt, out string xml)
        {
            xml = Schreiben(typeof(T), abschnitt);
            var gelesen = (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));
            Assert.Equal(xml, Schreiben(typeof(T), gelesen));
            return gelesen;
        }

        [Fact]
        public void Steuerklassenwechsel_liest_sich_mit_Specified_Werten_gleich_zurueck()
        {
            var abschnitt = new Steuerklassenwechsel_m782346653_CType
            {
                StklWechsel = new StklWechsel_m1704945367_CType
                {
                    AuswahlKombiNeu = new AuswahlKombiNeu_1108011596_CType
                    {
                        StKlKombiNeu = Enum_Steuerklassenwechsel_StklWechsel_AuswahlKombiNeu_StKlKombiNeu_SType.Item2, StKlKombiNeuSpecified = true,
                        HeiratRueckwirkend = Ja1BaseSType.Item1, HeiratRueckwirkendSpecified = true,
                    },
                },
                Faktorverfahren = new[]
                {
                    new Faktor_267965073_CType { PersonTyp = Enum_INDEXFELD_ELEV_PERSON_TYP_2_BaseSType.Item2, PersonTypSpecified = true, Bruttolohn = "41000", Rentenversichert = JaNein12BaseSType.Item2, RentenversichertSpecified = true, PVBeitragProzent = 1.8m, PVBeitragProzentSpecified = true },
                },
                ErklaerungDGL = new ErklaerungDGL_m1704945367_CType(),
                StklWechselUnguenstig = new[] { new StklWechselUnguenstig_m1704945367_CType(), new StklWechselUnguenstig_m1704945367_CType() },
            };

            var gelesen = Zurueck(abschnitt, out string xml);

            // The section type has to carry this default namespace itself, since nothing in the
            // test sets it.
            Assert.Contains("xmlns=\"http://finkonsens.de/elster/elsterlavendel/elevermaessigung/v2026\"", xml);
            Assert.Contains("<StKlKombiNeu>2</StKlKombiNeu>", xml);
            var auswahl = gelesen.StklWechsel.AuswahlKombiNeu;
            // Both flags must come back true; otherwise a further write would drop StKlKombiNeu
            // and HeiratRueckwirkend.
            Assert.True(auswahl.StKlKombiNeuSpecified && auswahl.HeiratRueckwirkendSpecified);
            Assert.Equal(Enum_Steuerklassenwechsel_StklWechsel_AuswahlKombiNeu_StKlKombiNeu_SType.Item2, auswahl.StKlKombiNeu);
            var faktor = Assert.Single(gelesen.Faktorverfahren);
            Assert.Equal("41000", faktor.Bruttolohn);
            Assert.True(faktor.PVBeitragProzentSpecified);
            Assert.Equal(1.8m, faktor.PVBeitragProzent);
            Assert.Equal(JaNein12BaseSType.Item2, faktor.Rentenversichert);
            Assert.NotNull(gelesen.ErklaerungDGL);
            // Two empty instances still produce two elements, and reading them back yields an
            // array of length 2.
            Assert.Equal(2, gelesen.StklWechselUnguenstig.Length);
        }

        [Fact]
        public void Vereinfacht_Sonstiges_liest_die_Liste_zurueck_und_laesst_nicht_Specified_Werte_weg()
        {
            // The second entry sets PersonTyp but leaves PersonTypSpecified false, so the
            // serializer must leave that value out.
            var abschnitt = new Vereinfacht_Sonstiges_m782346653_CType
            {
                AntragEinfach = new[]
                {
                    new AngabeElstam_938730127_CType { PersonTyp = Enum_INDEXFELD_ELEV_PERSON_TYP_2_BaseSType.Item2, PersonTypSpecified = true, KindFB = new KindFB_m1343648653_CType() },
                    new AngabeElstam_938730127_CType { PersonTyp = Enum_INDEXFELD_ELEV_PERSON_TYP_2_BaseSType.Item2 },
                },
                Verluste = new Verluste_619935928_CType(),
                HinzurechnungFB = new[] { new HinzurechnungFB_619935928_CType() },
            };

            var gelesen = Zurueck(abschnitt, out string xml);

            // Only the first entry's PersonTyp may appear in the XML, hence exactly one match.
            Assert.Single(System.Text.RegularExpressions.Regex.Matches(xml, "<PersonTyp>2</PersonTyp>"));
            Assert.Equal(2, gelesen.AntragEinfach.Length);
            Assert.True(gelesen.AntragEinfach[0].PersonTypSpecified);
            Assert.Equal(Enum_INDEXFELD_ELEV_PERSON_TYP_2_BaseSType.Item2, gelesen.AntragEinfach[0].PersonTyp);
            Assert.NotNull(gelesen.AntragEinfach[0].KindFB);
            Assert.False(gelesen.AntragEinfach[1].PersonTypSpecified);
            Assert.NotNull(gelesen.Verluste);
            Assert.Single(gelesen.HinzurechnungFB);
            // VerteilungFB was never set, so it is absent from the XML and stays null after
            // reading.
            Assert.Null(gelesen.VerteilungFB);
        }

        [Theory]
        [InlineData(typeof(Sonderausgaben_agB_m782346653_CType))]
        [InlineData(typeof(HA_EM_m782346653_CType))]
        [InlineData(typeof(Ehegatte_m1296017361_CType))]
        [InlineData(typeof(DoppeltHH_m708978604_CType))]
        [InlineData(typeof(Reisekosten_m708978604_CType))]
        [InlineData(typeof(Mitwirkung_m1296017361_CType))]
        public void Abschnitt_ohne_Elternteil_laesst_sich_serialisieren(Type typ)
        {
            // Activator.CreateInstance needs a public parameterless constructor. The test then
            // only asks that the type's name appears somewhere in the written XML of the empty
            // instance.
            Assert.Contains(typ.Name, Schreiben(typ, Activator.CreateInstance(typ)));
        }
    }
}
