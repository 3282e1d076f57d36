using System.Collections.Generic;
using System.Linq;

namespace WeldeVia.Definitions.OneClickFakturaDaten
{
    /// <summary>
    /// Billing data for one client; the flags and ids default to false and 0 until filled.
    /// </summary>
    public class MandantDaten
    {
        /// <summary>
        /// Indicates, whether Faktura infos shall be handed over to FENTERIO or not
        /// </summary>
        public bool GenerateFaktura { get; set; }
        public bool UseOfficialAppPrices { get; set; }

        /// <summary>
        /// true, if no invoice or billing is to be created for the test mandate.
        /// </summary>
        public bool Testmandant { get; set; }
        public int KanzleiId { get; set; }
        public int MandantId { get; set; }
        public string MandantName { get; set; }
        public string Hinweis { get; set; }
        public List<FakturaItem> FakturaItems { get; set; }

        /// <summary>
        /// Returns null when no item matches. The period is compared with ==, so the match depends
        /// on how Zeitraum defines equality. FakturaItems must not be null.
        /// </summary>
        public FakturaItem FindItem(int ggwCode, Zeitraum zeitraum)
        {
            return FakturaItems.Where(p => p.GGWBerechnungsCode == ggwCode && p.FlZeitraum == zeitraum).FirstOrDefault();
        }

        public MandantDaten()
        {
            GenerateFaktura = false;
            UseOfficialAppPrices = false;
            Testmandant = false;
            KanzleiId = 0;
            MandantId = 0;
            MandantName = string.Empty;
            Hinweis = string.Empty;
            FakturaItems = new List<FakturaItem>();
        }
    }
}
