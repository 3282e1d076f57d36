/*
 * Provides a month-and-year period type plus a billing line item. Zeitraum compares by month and
 * year through ==, Equals, < and >, steps forward one month at a time with ++, and converts to the
 * first and last timestamp of its month. AppFakturaItem holds a price in cents with a euro view, a
 * count defaulting to 1, and a report-visibility option.
 */
using System;

namespace WeldeVia.Definitions.OneClickFakturaDaten
{
    public class Zeitraum
    {
        public int Monat { get; set; }
        public int Jahr { get; set; }

        /// <summary>
        /// The default period is 01.2016, whereas the DateTime constructor rejects any year before
        /// 2015.
        /// </summary>
        public Zeitraum()
        {
            Monat = 1;
            Jahr = 2016;
        }

        public Zeitraum(DateTime dt)
        {
            if (dt.Year < 2015)
            {
                throw new ArgumentException("Jahrangabe ist ungültig");
            }
            Monat = dt.Month;
            Jahr = dt.Year;
        }

        #region operators
        public override string ToString()
        {
            // Zero-padded month and year: month 3 of 2016 gives "03.2016".
            return $"{Monat:D2}.{Jahr:D4}";
        }

        public string AsString => ToString();

        /// <summary>
        /// Changes the instance it is given and returns that same object, so every reference to it
        /// sees the new month. A null operand returns null. For example, 12.2019 becomes 01.2020.
        /// </summary>
        public static Zeitraum operator ++(Zeitraum zr)
        {
            if (zr != null)
            {
                if (zr.Monat < 12)
                    ++zr.Monat;
                else
                {
                    zr.Monat = 1;
                    ++zr.Jahr;
                }
            }
            return zr;
        }

        /// <summary>
        /// null counts as earlier than any period, and two equal periods, including two nulls, are
        /// neither less nor greater. The year decides first, then the month.
        /// </summary>
        public static bool operator <(Zeitraum lhs, Zeitraum rhs)
        {
            if (lhs == rhs) return false;
            if (lhs == null) return true;
            if (rhs == null) return false;
            if (lhs.Jahr < rhs.Jahr) return true;
            if (lhs.Jahr == rhs.Jahr && lhs.Monat < rhs.Monat) return true;
            return false;
        }
        public static bool operator >(Zeitraum lhs, Zeitraum rhs)
        {
            if (lhs == rhs) return false;
            if (lhs == null) return false;
            if (rhs == null) return true;
            if (lhs.Jahr > rhs.Jahr) return true;
            if (lhs.Jahr == rhs.Jahr && lhs.Monat > rhs.Monat) return true;
            return false;
        }

        public static bool operator ==(Zeitraum lhs, Zeitraum rhs)
        {
            //  Equality (including if both are null)? 
            if (ReferenceEquals(lhs, rhs))
                return true;

            //  Objects are equal only if neither is null and Equals() says so.
            return (null != lhs) && lhs.Equals(rhs);
        }

        public static bool operator !=(Zeitraum lhs, Zeitraum rhs)
        {
            return !(lhs == rhs);
        }

        /// <summary>
        /// Only another Zeitraum with the same month and year is equal; the type of the other
        /// object's reference does not matter.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(obj, null))
                return false;

            var zrobj = obj as Zeitraum;

            if (ReferenceEquals(zrobj, null))
                return false;

            return Monat == zrobj.Monat && Jahr == zrobj.Jahr;
        }
        public override int GetHashCode()
        {
            // Equal periods always give equal hashes, but different ones can collide: 01.2016 and
            // 05.2020 both give 2017.
            return Monat ^ Jahr;
        }
        #endregion operators

        /// <summary>
        /// Both fields are ints, so the copy is fully independent and can be advanced with ++
        /// without affecting the original.
        /// </summary>
        public Zeitraum ShallowCopy()
        {
            return (Zeitraum)this.MemberwiseClone();
        }

        /// <summary>
        /// Holt den ersten Zeitstempel des Monats
        /// </summary>
        /// <returns>erster Tag des Monats (z.B. 2019-06-01 00:00:00)</returns>
        public DateTime GetFirstTimestamp()
        {
            return new DateTime(Jahr, Monat, 1);
        }

        /// <summary>
        /// Holt den letzten Zeitstempel des Monats
        /// </summary>
        /// <returns>letzter Tag des Monats (z.B. 2019-06-30 23:59:59)</returns>
        public DateTime GetLastTimestamp()
        {
            var dt = new DateTime(Jahr, Monat, 1);
            // For December, 2019-12-01 plus one month is 2020-01-01, and one second less gives
            // 2019-12-31 23:59:59.
            return dt.AddMonths(1).AddSeconds(-1);
        }

    }

    public class AppFakturaItem
    {
        /// <summary>
        /// Selects in which reports the entry is hidden; new items use _HIDE_NOTHING.
        /// </summary>
        public enum HideOptions
        {
            _HIDE_NOTHING,
            _HIDE_DETAILS_REPORT,
            _HIDE_GENERAL_REPORT,
            _HIDE_BOTH_REPORTS
        }

        public int Preis { get; set; }
        public int Count { get; set; }
        public string OfficialAppName { get; set; }
        public string InternalAppName { get; set; }
        public DateTime AbrechnungsDatum { get; set; }
        /// <summary>
        /// Preis is in cents, and dividing by 100.0 keeps the fraction: 1999 gives 19.99.
        /// </summary>
        public double PreisInEuro => Preis / 100.0;
        public HideOptions HideEntry { get; set; }
        public string Hinweis { get; set; }
        public AppFakturaItem()
        {
            Preis = 0;
            Count = 1;
            OfficialAppName = String.Empty;
            InternalAppName = String.Empty;
            Hinweis = String.Empty;
            HideEntry = HideOptions._HIDE_NOTHING;
        }
    }
}
