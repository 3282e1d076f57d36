using System;
using System.Collections.Generic;
using System.Linq;

namespace WeldeVia.Definitions.OneClickFakturaDaten
{
    /// <summary>
    /// Holds one billed formula or report for one period, with its single app entries. PreisTotal
    /// is kept as the running sum of the entry prices in cents only through the Add methods;
    /// setting EinzelPosten or PreisTotal directly breaks that sum.
    /// </summary>
    public class FakturaItem
    {
        #region data members
        public string Formelname { get; set; }
        public string FormelDescription { get; set; }
        public Zeitraum FlZeitraum { get; set; }
        public string Hinweis { get; set; }

        /// <summary>
        /// The price entry is necessary if a charge should be made for a GGW check,
        /// but a report or formula is to be invoiced for the time period in question.
        /// Example: If an app is invoiced for a month, we want the 'CheckFreeformTransfer' check to be charged for this month,
        /// but we do not want any other informal test to be charged.
        /// </summary>
        /// <remarks>preis in Cent</remarks>
        public int PreisTotal { get; set; }

        /// <remarks>preis in Euro</remarks>
        public double PreisTotalInEuro { get { return PreisTotal / 100.0; } }
        public int GGWBerechnungsCode { get; set; }
        public List<AppFakturaItem> EinzelPosten { get; set; }

        /// <summary>
        /// For app forms it must be recorded whether the report is OneClick enabled.
        /// For all other transfer types, the value must always be false because no one-click activation information takes place there.
        /// </summary>
        public bool OneClickAktiviert { get; set; }


        #endregion // data members

        #region construction

        /// <summary>
        /// Strings start empty and the list starts empty, so callers can append and concatenate
        /// without null checks.
        /// </summary>
        public FakturaItem()
        {
            Formelname = "";
            FormelDescription = "";
            Hinweis = "";
            PreisTotal = 0;
            GGWBerechnungsCode = 0;
            FlZeitraum = new Zeitraum();
            EinzelPosten = new List<AppFakturaItem>();
            OneClickAktiviert = false;
        }

        /// <summary>
        /// The period is taken by reference, not copied, and the total starts at 0 until entries
        /// are added.
        /// </summary>
        public FakturaItem(string name, string description, Zeitraum zr, int ggwCode)
        {
            Formelname = name;
            FormelDescription = description;
            Hinweis = string.Empty;
            PreisTotal = 0;
            GGWBerechnungsCode = ggwCode;
            FlZeitraum = zr;
            EinzelPosten = new List<AppFakturaItem>();
            OneClickAktiviert = false;
        }

        /// <remarks>preis in Cent</remarks>
        public AppFakturaItem Add(string officialAppName, int preis, DateTime abrechnungsDatum, int count)
        {
            return Add(officialAppName, preis, abrechnungsDatum, count, AppFakturaItem.HideOptions._HIDE_NOTHING, string.Empty);
        }

        /// <summary>
        /// Each call adds the price to the total even when an entry with the same official name is
        /// already present, so duplicates are billed twice. Example: two calls with 250 and 400
        /// give PreisTotal 650, i.e. 6.50 euro.
        /// </summary>
        public AppFakturaItem Add(string officialAppName, int preis, DateTime abrechnungsDatum, int count, AppFakturaItem.HideOptions hideEntry, string internalAppName)
        {
            var entry = new AppFakturaItem()
            {
                OfficialAppName = officialAppName,
                Preis = preis,
                AbrechnungsDatum = abrechnungsDatum,
                Count = count,
                HideEntry = hideEntry,
                InternalAppName = internalAppName
            };

            EinzelPosten.Add(entry);
            PreisTotal += preis;
            return entry;
        }

        /// <summary>
        /// The item is stored as passed, so later changes to its Preis are not reflected in
        /// PreisTotal.
        /// </summary>
        public void Add(AppFakturaItem anItem)
        {
            EinzelPosten.Add(anItem);
            PreisTotal += anItem.Preis;
        }

        /// <remarks>Entry is added if exact official name is not in list or "preferred" entry is added to the list</remarks>
        public void AddUnique(AppFakturaItem anItem, bool bPrefer)
        {
            // if no item with this official name is in list, add it to the list
            if (EinzelPosten.Where(p => p.OfficialAppName == anItem.OfficialAppName).Count() > 0)
            {
                // Without preference an existing entry with the same official name wins and the
                // new item is dropped silently.
                if (bPrefer)
                {
                    // remove items with this official name to add the new and preferred "anItem"
                    EinzelPosten.ForEach(p =>
                    {
                        if (p.OfficialAppName == anItem.OfficialAppName)
                        {
                            // The prices of all matching entries are taken off the total before
                            // they are removed, keeping the total equal to the sum of the
                            // remaining entries. Example: 650 total with a matching entry of 250,
                            // then adding a preferred 300 gives 700.
                            PreisTotal -= p.Preis;
                        }
                    });
                    EinzelPosten.RemoveAll(p => p.OfficialAppName == anItem.OfficialAppName);
                    Add(anItem); // add the new item to the list
                }
            }
            else
            {
                Add(anItem);
            }
        }

        #endregion
    }

}
