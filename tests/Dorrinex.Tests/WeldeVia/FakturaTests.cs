/*
 * Covers the invoicing model. A FakturaItem for one month sums the prices of its app entries, and
 * AddUnique either replaces or skips an entry whose app name already exists, depending on its
 * flag. MandantDaten finds an item by number and month. Zeitraum is also checked for copying,
 * incrementing, formatting, ordering and its lower bound.
 */
using System;
using WeldeVia.Definitions.OneClickFakturaDaten;
using Xunit;

namespace Dorrinex.Tests.WeldeVia
{
    public class FakturaTests
    {
        [Fact]
        public void FakturaItem_fuehrt_Summe_und_MandantDaten_findet_Posten_je_Monat()
        {
            var dezember = new Zeitraum(new DateTime(2020, 12, 1));
            var januar = dezember.ShallowCopy();
            // Only the copy is incremented, moving it from 12.2020 across the year boundary to
            // 01.2021; dezember stays as it was, which the later ordering and lookup checks rely
            // on.
            januar++;
            var item = new FakturaItem("Formel", "Beschreibung", januar, 42);
            var daten = new MandantDaten();
            daten.FakturaItems.Add(item);

            item.Add("App A", 250, new DateTime(2021, 1, 5), 1);
            item.Add("App B", 400, new DateTime(2021, 1, 6), 1);
            // With false, the existing App A entry is kept: the total stays 250 + 400 = 650.
            item.AddUnique(new AppFakturaItem { OfficialAppName = "App A", Preis = 999 }, false);
            Assert.Equal(650, item.PreisTotal);
            // With true, App A's 250 is replaced by 300, giving 700; App C then adds 50, giving
            // 750 across three entries, and 750 / 100 gives the 7.5 euro expected next.
            item.AddUnique(new AppFakturaItem { OfficialAppName = "App A", Preis = 300 }, true);
            item.AddUnique(new AppFakturaItem { OfficialAppName = "App C", Preis = 50 }, false);

            Assert.Equal(750, item.PreisTotal);
            Assert.Equal(7.5, item.PreisTotalInEuro);
            Assert.Equal(3, item.EinzelPosten.Count);
            Assert.Equal("01.2021", januar.ToString());
            Assert.True(dezember < januar);
            // The 31st of January finds the item made for January, so the lookup compares months
            // and not exact dates.
            Assert.Same(item, daten.FindItem(42, new Zeitraum(new DateTime(2021, 1, 31))));
            Assert.Null(daten.FindItem(42, dezember));
        }

        [Fact]
        public void Zeitraum_vor_2015_wird_abgelehnt()
        {
            Assert.Throws<ArgumentException>(() => new Zeitraum(new DateTime(2014, 12, 1)));
        }
    }
}
