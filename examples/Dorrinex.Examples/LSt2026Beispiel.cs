/*
 * Builds a tax class change with a new class combination and two factor entries, serializes it to
 * XML with XmlSerializer and prints it. It then reads that text back into a new object and prints
 * the person type and gross wage of each factor entry.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Dorrinex.ModelSystem.Contracts.Elster.LSt2026;

namespace Dorrinex.Examples
{
    /// <summary>
    /// Baut einen Steuerklassenwechsel der Lohnsteuer-Ermäßigung 2026 mit Faktorverfahren beider Ehegatten,
    /// schreibt ihn als ELSTER-XML und liest ihn wieder ein.
    /// </summary>
    internal static class LSt2026Beispiel
    {
        internal static void Ausfuehren()
        {
            // Every enum value here is paired with its Specified flag set to true, because
            // XmlSerializer writes an enum field only when its flag is true. The two factor
            // entries differ in PersonTyp and in the gross wage, which is kept as a string.
            var wechsel = new Steuerklassenwechsel_m782346653_CType
            {
                StklWechsel = new StklWechsel_m1704945367_CType
                {
                    AuswahlKombiNeu = new AuswahlKombiNeu_1108011596_CType { StKlKombiNeu = Enum_Steuerklassenwechsel_StklWechsel_AuswahlKombiNeu_StKlKombiNeu_SType.Item2, StKlKombiNeuSpecified = true },
                },
                Faktorverfahren = new[]
                {
                    new Faktor_267965073_CType { PersonTyp = Enum_INDEXFELD_ELEV_PERSON_TYP_2_BaseSType.Item1, PersonTypSpecified = true, Bruttolohn = "52000", Rentenversichert = JaNein12BaseSType.Item1, RentenversichertSpecified = true },
                    new Faktor_267965073_CType { PersonTyp = Enum_INDEXFELD_ELEV_PERSON_TYP_2_BaseSType.Item2, PersonTypSpecified = true, Bruttolohn = "31000", Rentenversichert = JaNein12BaseSType.Item1, RentenversichertSpecified = true },
                },
            };

            var serializer = new XmlSerializer(typeof(Steuerklassenwechsel_m782346653_CType));
            var writer = new StringWriter();
            serializer.Serialize(writer, wechsel);
            Console.WriteLine(writer);

            // Deserializes the printed text itself, so the loop below shows what survived the
            // round trip, one line per factor entry in document order.
            var gelesen = (Steuerklassenwechsel_m782346653_CType)serializer.Deserialize(new StringReader(writer.ToString()));
            foreach (var faktor in gelesen.Faktorverfahren)
            {
                // PersonTyp prints as its enum member name, such as Item1.
                Console.WriteLine("Gelesen: Person {0}, Bruttolohn {1} EUR", faktor.PersonTyp, faktor.Bruttolohn);
            }
        }
    }
}
