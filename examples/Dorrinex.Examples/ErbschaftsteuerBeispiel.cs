/*
 * Builds an inheritance tax declaration as an object tree and serializes it with XmlSerializer
 * into a StringWriter, then prints the XML. It then deserializes that same text into a new object
 * and prints a few fields read back, so the output shows the whole round trip.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Dorrinex.ModelSystem.Contracts.Elster.Erbschaftsteuer2;

namespace Dorrinex.Examples
{
    /// <summary>
    /// Baut eine Erbschaftsteuererklärung (Version 2), schreibt sie als ELSTER-XML und liest sie wieder ein.
    /// </summary>
    internal static class ErbschaftsteuerBeispiel
    {
        internal static void Ausfuehren()
        {
            // Each enum field set here comes with its Specified flag set to true, because
            // XmlSerializer writes such a field only when its flag is true. Without the flag the
            // value would be left out of the XML.
            var erklaerung = new Erbschaftsteuer_CType
            {
                Erbschaftsteuererklaerung = new Erbschaftsteuererklaerung_m1226000983_CType
                {
                    Finanzamt = "2198",
                    Todestag = new Todestag_m2067038829_CType { Tag = "14.03.2025", Standesamt = "Leipzig" },
                    Erblasser = new Erblasser_m2067038829_CType(),
                    Vermoegenswerte = new Vermoegenswerte_m2067038829_CType
                    {
                        Grundvermoegen = new Grundvermoegen_836459683_CType { MitVermInlEU = JaNein12BaseSType.Item1, MitVermInlEUSpecified = true, Anzahl = "1", Gesamtwert = "310000" },
                    },
                },
                Erwerber = new[]
                {
                    new Erwerber_m1226000983_CType
                    {
                        Beteiligter = "1",
                        Erwerber = new Erwerber_964177555_CType { Allgemein = new Allgemein_140235497_CType { Name = "Berger", Vorname = "Anna" } },
                    },
                },
            };

            var serializer = new XmlSerializer(typeof(Erbschaftsteuer_CType));
            var writer = new StringWriter();
            serializer.Serialize(writer, erklaerung);
            Console.WriteLine(writer);

            // Reads from writer.ToString(), the exact text printed above, so the values printed
            // below come from the XML and not from the original objects.
            var gelesen = (Erbschaftsteuer_CType)serializer.Deserialize(new StringReader(writer.ToString()));
            var erwerber = gelesen.Erwerber[0].Erwerber.Allgemein;
            // Each step of these chains must be present in the read XML, or a null along the way
            // makes the call throw.
            Console.WriteLine("Gelesen: Version {0}, Erwerber {1} {2}, Grundvermögen {3} EUR",
                gelesen.version, erwerber.Vorname, erwerber.Name, gelesen.Erbschaftsteuererklaerung.Vermoegenswerte.Grundvermoegen.Gesamtwert);
        }
    }
}
