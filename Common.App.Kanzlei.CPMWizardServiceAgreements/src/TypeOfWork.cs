/*
 * Holds the identifiers of the kinds of work as GUID-format string constants, one per name.
 * Related kinds share a name prefix, such as the Lohn entries, the UStVA entries and the VZ
 * entries. Each constant has a distinct value, so a value maps back to at most one name here.
 */
namespace Common.App.Kanzlei.CPMWizardServiceAgreements
{
    internal static class TypeOfWork
    {
        internal const string AdHocService = "f88ac6ec-ba08-11eb-8529-0242ac130003";
        internal const string ESt_Erklaerung = "ef37ab6b-1279-4e0b-bdca-7f67a5afdafe";
        /// <summary>
        /// Fibu, Lohn, Steuerberatung and Unternehmensberatung also exist in Sachgebiete with
        /// different values, so a work-type value never equals the subject-area constant of the
        /// same name.
        /// </summary>
        internal const string Fibu = "0d3c94ab-1296-44c9-bd4c-2dacdf346b1c";
        internal const string Jahresabschluss = "372ae9d3-64d4-4342-86df-4dc31c3d2e25";
        internal const string Bilanz_HGB = "67c055f0-21d6-4b9d-b207-022537744e4a";
        /// <summary>
        /// Lohn and the three Lohn entries below each have their own identifier, so matching Lohn
        /// alone does not match them.
        /// </summary>
        internal const string Lohn = "b8b0c235-9e2f-48bd-b9f4-5b5ef59f6109";
        internal const string LohnUndGehalt = "0bd4305a-30f3-46d0-b83c-972162809638";
        internal const string LohnJahresmeldung = "aa8ec343-e791-4793-a246-f186f1f0f55c";
        internal const string Lohnabschlaege = "8f436a89-8c7b-4bdd-9658-fbf858360116";
        internal const string LStAnmeldung = "9f68f308-3cce-4e45-a8bb-3b429b1aa69b";
        internal const string Offenlegung = "24735c28-ef2f-4898-8369-8a026fd3ab80";
        internal const string OSSMeldung = "7e751cd9-217d-4d3b-b44f-5a7ff5aae6fb";
        internal const string Steuerberatung = "f22978be-3aba-4a1b-9ecb-a3c0927f72cb";
        internal const string Steuererklaerung = "827b80e8-b8d8-4052-be81-1bc64854e6a1";
        internal const string SVBetraege = "a55ff26a-9035-4523-9e55-7f77a3e41114";
        internal const string Unternehmensberatung = "4fb90e02-cd21-4ed5-88ff-c35defd95e7c";
        /// <summary>
        /// The Dauerfristverlaengerung variant has its own value, so a comparison with UStVA does
        /// not match it.
        /// </summary>
        internal const string UStVA_Dauerfristverlaengerung = "59abf0b4-9542-404a-ace5-2dafa5062a92";
        internal const string UStVA = "ccb2eeb9-9f5e-4e73-b533-96403d1562d5";
        internal const string VZ_EStKSt = "468431c5-2af6-4e16-9cca-6215c3846171";
        internal const string VZ_GewStGrundSt = "be6cf698-c565-44f0-aea6-4ce1c99563bf";
        internal const string ZM_Meldung = "49b23c4b-af2f-4316-a9bc-c434d93c4a20";
    }
}
