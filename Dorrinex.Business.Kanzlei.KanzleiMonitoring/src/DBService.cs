/*
 * Passes an office-number change to the planning database. It resolves the profile folder of the
 * old number, and if the default planning file exists there, it opens the file with the current
 * schema version and gives both numbers as integers to DBConnect.gChangeKanzNr.
 */
using System;
using Dorrinex.Framework.Base;
using Dorrinex.Configuration;


namespace Dorrinex.Business.Kanzlei.KanzleiMonitoring
{
    public class DBService
    {

        /// <summary>
        /// Only checkOnly "0" does any work; "1" or any other value falls straight through, and the
        /// result is 0 in every case.
        /// </summary>
        public int changeKanzNr(string oldNr, string newNr, string checkOnly)
        {
            int rethrn = 0;

            if (checkOnly == "1")
            {
                rethrn = 0;
            }

            if (checkOnly == "0")
            {
                ProfileContext profileKaMon = new ProfileContext(ProfileType.ApplicationData, ModuleNumber.KanzleiMonitoring, 0, "");
                profileKaMon.ContextName = oldNr;

                string filename = System.IO.Path.Combine(ProfileHelper.GetProfileLocation(profileKaMon), KaMonConstants.psDBNAME_PLANUNG_DEFAULT);

                // If no planning file exists under the old number, nothing happens.
                if (System.IO.File.Exists(filename) != false)
                {
                    DBConnect dbCon = new DBConnect(filename, DBConstants.plDBMainVersion, DBConstants.plDBSubVersion, false);

                    // Convert.ToInt32 throws a FormatException for a non-numeric number such as
                    // "12a".
                    dbCon.gChangeKanzNr(Convert.ToInt32(oldNr), Convert.ToInt32(newNr));
                }
            }

            return rethrn;
        }
    }
}
