/*
 * Checks that the banking model types survive a protobuf-net round trip, and that a Bankkonto
 * written with one contract reads back as a BankAccount from the second model namespace. A shared
 * helper writes any object to memory, rewinds the stream and reads it back as the requested type,
 * so each test only builds its input and compares tuples of fields.
 */
using System.IO;
using ProtoBuf;
using WeldeVia.Definitions.LANRALINBankingModel;
using WeldeVia.Definitions.LANRALINBankingModel2;
using Xunit;

namespace Dorrinex.Tests.WeldeVia
{
    public class BankingTests
    {
        /// <summary>
        /// T need not be the type of wert, because protobuf-net matches fields by their numbers;
        /// the result is whatever T's contract makes of the written bytes.
        /// </summary>
        private static T RundReise<T>(object wert)
        {
            var strom = new MemoryStream();
            Serializer.Serialize(strom, wert);
            // Without rewinding, Deserialize would start reading at the end of the written data
            // and find no fields.
            strom.Position = 0;
            return Serializer.Deserialize<T>(strom);
        }

        [Fact]
        public void Bankkontoumsaetze_ueberstehen_protobuf_Rundreise()
        {
            var umsaetze = new Bankkontoumsaetze
            {
                bankkontoAbruf = new Bankkontoumsaetze.BankkontoAbruf { herkunft = "Bank", organizationId = "org-1", lfdAbrufNr = -3, endsaldo = -1250.75, hasEndsaldo = true },
                bankkonto = new Bankkonto { iban = "DE02120300000000202051", blz = "12030000" }
            };
            umsaetze.bankkontoUmsaetze.Add(new Bankkontoumsaetze.BankkontoUmsatz { referenzId = "U1", orderNr = -1, name = "Muster", verwendungszweck = "Miete", datumBuchungUtc = "2024-01-02", datumWerterstellungUtc = "2024-01-02", betrag = -800.5, waehrungskuerzel = "EUR", GeschaeftsvorfallcodeSchluessel = "005", GeschaeftsvorfallcodeText = "Lastschrift" });

            Bankkontoumsaetze zurueck = RundReise<Bankkontoumsaetze>(umsaetze);

            Assert.Equal((-3, -1250.75, "org-1"), (zurueck.bankkontoAbruf.lfdAbrufNr, zurueck.bankkontoAbruf.endsaldo, zurueck.bankkontoAbruf.organizationId));
            // konto was never set, yet the test expects an empty string after the round trip
            // rather than null.
            Assert.Equal(("DE02120300000000202051", "12030000", ""), (zurueck.bankkonto.iban, zurueck.bankkonto.blz, zurueck.bankkonto.konto));
            Bankkontoumsaetze.BankkontoUmsatz umsatz = Assert.Single(zurueck.bankkontoUmsaetze);
            // Negative counters and amounts are included so that signed values are checked as
            // well.
            Assert.Equal((-1, -800.5, "Lastschrift"), (umsatz.orderNr, umsatz.betrag, umsatz.GeschaeftsvorfallcodeText));
        }

        [Fact]
        public void Bankkonto_liest_sich_als_BankAccount()
        {
            BankAccount konto = RundReise<BankAccount>(new Bankkonto { iban = "DE02120300000000202051", konto = "202051", blz = "12030000", bic = "BYLADEM1001" });

            Assert.Equal(("DE02120300000000202051", "202051", "12030000", "BYLADEM1001"), (konto.iban, konto.accountNumber, konto.bankCode, konto.bic));
        }
    }
}
