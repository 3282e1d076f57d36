/*
 * Holds one employee's twelve monthly decimal values together with the employee number, the name
 * and a separate total. It can sum all months, sum an inclusive month range, or return one month's
 * value. Month numbers are 1-based, so month 1 is field 01 and index 0 of the internal array.
 */
using System.Linq;

namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
    public class CMtlAuswertungenStunden
    {
        public long plMitNr;
        public string psMitName;

        public decimal pdValueMonat01;
        public decimal pdValueMonat02;
        public decimal pdValueMonat03;
        public decimal pdValueMonat04;
        public decimal pdValueMonat05;
        public decimal pdValueMonat06;
        public decimal pdValueMonat07;
        public decimal pdValueMonat08;
        public decimal pdValueMonat09;
        public decimal pdValueMonat10;
        public decimal pdValueMonat11;
        public decimal pdValueMonat12;

        /// <summary>
        /// This total is supplied by the caller and kept apart from the monthly values: neither
        /// GetSumme overload reads or checks it.
        /// </summary>
        public decimal pdValueSummeAnwesenheit;

        public CMtlAuswertungenStunden(long lMitNr, string sMitName, 
            decimal dValueMonat01, decimal dValueMonat02, decimal dValueMonat03, decimal dValueMonat04,
            decimal dValueMonat05, decimal dValueMonat06, decimal dValueMonat07, decimal dValueMonat08,
            decimal dValueMonat09, decimal dValueMonat10, decimal dValueMonat11, decimal dValueMonat12,
            decimal dValueSummeAnwesenheit)
        {
            this.plMitNr = lMitNr;
            this.psMitName = sMitName;
            pdValueMonat01 = dValueMonat01;
            pdValueMonat02 = dValueMonat02;
            pdValueMonat03 = dValueMonat03;
            pdValueMonat04 = dValueMonat04;
            pdValueMonat05 = dValueMonat05;
            pdValueMonat06 = dValueMonat06;
            pdValueMonat07 = dValueMonat07;
            pdValueMonat08 = dValueMonat08;
            pdValueMonat09 = dValueMonat09;
            pdValueMonat10 = dValueMonat10;
            pdValueMonat11 = dValueMonat11;
            pdValueMonat12 = dValueMonat12;
            
            pdValueSummeAnwesenheit = dValueSummeAnwesenheit;
        }

        /// <summary>
        /// Copies the twelve month fields into a new array, with index 0 holding month 1. Changing
        /// the array does not change the fields.
        /// </summary>
        private decimal[] getArray()
        {
            decimal[] wArray = new decimal[12];

            wArray[0] = this.pdValueMonat01;
            wArray[1] = this.pdValueMonat02;
            wArray[2] = this.pdValueMonat03;
            wArray[3] = this.pdValueMonat04;
            wArray[4] = this.pdValueMonat05;
            wArray[5] = this.pdValueMonat06;
            wArray[6] = this.pdValueMonat07;
            wArray[7] = this.pdValueMonat08;
            wArray[8] = this.pdValueMonat09;
            wArray[9] = this.pdValueMonat10;
            wArray[10] = this.pdValueMonat11;
            wArray[11] = this.pdValueMonat12;

            return wArray;
        }

        public decimal GetSumme()
        {
            decimal[] wValues = getArray();

            // Uses the LINQ Sum over all twelve months. Example: 10 in each month gives 120,
            // whatever pdValueSummeAnwesenheit holds.
            decimal dRet = wValues.Sum();

            return dRet;
        } 

        /// <summary>
        /// Sums the 1-based months from MonatBeginn to MonatEnde, both included. Example: 3 to 5
        /// adds array indices 2, 3 and 4. If MonatBeginn is greater than MonatEnde, the result is
        /// 0.
        /// </summary>
        public decimal GetSumme(int MonatBeginn, int MonatEnde)
        {
            decimal[] wValues = getArray();

            decimal dRet = 0;
            // Only the upper bound is clamped, so 10 to 15 sums months 10 to 12. MonatBeginn must
            // be at least 1, because 0 would read index -1 and throw.
            if (MonatEnde > 12)
                MonatEnde = 12;

            // The loop runs from the 0-based index of the first month through the 0-based index of
            // the last month.
            for (int i = MonatBeginn - 1; i <= MonatEnde - 1; i++)
            {
                dRet += wValues[i];
            }

            return dRet;
        }

        /// <summary>
        /// Accepts month numbers 1 to 12. Any other number matches no case and returns 0 without an
        /// exception.
        /// </summary>
        public decimal GetValueFromMonat(int lMonat)
        {
            decimal dRet = 0;

            switch (lMonat)
            {
                case 1: dRet = this.pdValueMonat01; break;
                case 2: dRet = this.pdValueMonat02; break;
                case 3: dRet = this.pdValueMonat03; break;
                case 4: dRet = this.pdValueMonat04; break;
                case 5: dRet = this.pdValueMonat05; break;
                case 6: dRet = this.pdValueMonat06; break;
                case 7: dRet = this.pdValueMonat07; break;
                case 8: dRet = this.pdValueMonat08; break;
                case 9: dRet = this.pdValueMonat09; break;
                case 10: dRet = this.pdValueMonat10; break;
                case 11: dRet = this.pdValueMonat11; break;
                case 12: dRet = this.pdValueMonat12; break;
            }

            return dRet;

        }

    }

}
