/*
 * Checks how one free-text address line is split into street, house number and suffix, whether the
 * number comes before or after the street.
 */
using WeldeVia.Definitions;
using Xunit;

namespace Dorrinex.Tests.WeldeVia
{
    public class AdresseTests
    {
        [Theory]
        [InlineData("Hauptstr. 12 a", "Hauptstr.", "12", "a")]
        [InlineData("Hauptstr. 12-14", "Hauptstr.", "12", "-14")]
        [InlineData("12a Main St", "Main St", "12", "a")]
        [InlineData("5th Avenue 10", "5th Avenue", "10", "")]
        [InlineData("Am Markt", "Am Markt", "", "")]
        public void SplitStrasseHausnummer_trennt_Strasse_Nummer_und_Zusatz(string eingabe, string strasse, string nummer, string zusatz)
        {
            // The cases show that a dash range such as -14 stays in the suffix, digits inside the
            // street name are kept, and without a number both number and suffix are empty.
            new Adresse().SplitStrasseHausnummer(eingabe, out string s, out string n, out string z);

            Assert.Equal((strasse, nummer, zusatz), (s, n, z));
        }
    }
}
