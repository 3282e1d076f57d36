/*
 * Describes one VDB/VVW authorisation record. It carries the same applicant fields as IVastRecht
 * plus Titel, organisation and authorisation ids, and the authorisation's company, person type,
 * legal form, validity, flags, signature data, tax number list, overview status and
 * synchronisation data. The record persists itself through Delete, Store and Reorganize, and each
 * returns an int.
 */
using System;
using System.Collections.Generic;
using WeldeVia.Definitions.Enums;

namespace WeldeVia.Definitions
{
    public interface IVdbVvwRecht : IDisposable
    {
        int Aenderungstyp { get; set; }
        DateTime? Antragsdatum { get; set; }
        string AntragsId { get; set; }
        string ArtdesRechts { get; set; }
        DateTime BearbeitetAm { get; set; }
        string BearbeitetVon { get; set; }
        string CertGuid { get; set; }
        string Fehler { get; set; }
        string Freischaltcode { get; set; }
        DateTime Geburtstag { get; set; }
        DateTime? Gueltigkeitsdauer { get; set; }
        uint MandantNr { get; set; }
        string Name { get; set; }
        string Titel { get; set; }
        string Ordnungsbegriff { get; set; }
        AntragsStatus Status { get; set; }
        string SteuerId { get; set; }
        string Transferticket { get; set; }
        string Vorname { get; set; }
        string ItemId { get; set; }
        DateTime LetzterBelegabruf { get; set; }
        bool IsKanzlei { get; set; }
        /// <summary>
        /// OrganisationId and AuthorisationId are plain ints here, not Guids.
        /// </summary>
        int OrganisationId { get; set; }
        int AuthorisationId { get; set; }
        string AuthorisationCompanyName { get; set; }
        /// <summary>
        /// Typed with the Enums.MandantenType and Enums.Rechtsform enums that IMandantenDaten also
        /// uses for a client.
        /// </summary>
        Enums.MandantenType AuthorisationPersonType { get; set; }
        Enums.Rechtsform AuthorisationRechtsform { get; set; }
        string AuthorisationUStId { get; set; }
        DateTime? AuthorisationGültigVon { get; set; }
        int AuthorisationAnnouncementId { get; set; }
        string AuthorisationExclusion { get; set; }
        /// <summary>
        /// TransferStatus is an AuthorisationTransferStatus enum, while TransferStatusToVdb further
        /// down is a plain int.
        /// </summary>
        AuthorisationTransferStatus TransferStatus { get; set; }
        DateTime? AuthorisationTransferDate { get; set; }
        bool AuthorisationIsSubauthorisation { get; set; }
        bool AuthorisationIsEnforcement { get; set; }
        bool AuthorisationIsTaxAssessment { get; set; }
        bool AuthorisationIsDigitalNotification { get; set; }
        bool AuthorisationIsDeletePreviousAuthorisation { get; set; }
        bool AuthorisationIsUnlimitedDataRetrieval { get; set; }
        /// <summary>
        /// Two signature date and place pairs are kept; the names of the second pair end in Att.
        /// </summary>
        DateTime? AuthorisationSignatureDate { get; set; }
        string AuthorisationSignaturePlace { get; set; }
        DateTime? AuthorisationSignatureDateAtt { get; set; }
        string AuthorisationSignaturePlaceAtt { get; set; }
        /// <summary>
        /// A settable list of SteuernummerFinanzamtDaten, unlike IVollmacht, which returns a
        /// SteuernummerFinanzamt list from a method.
        /// </summary>
        List<SteuernummerFinanzamtDaten> SteuernummerFinanzamtListe { get; set; }
        string AuthorisationOverviewTransfer_status_message { get; set; }
        TaxReturnStatus AuthorisationOverviewPrefilled_tax_return_status { get; set; }
        string AuthorisationOverviewPrefilled_tax_return_status_message { get; set; }
        DateTime? AuthorisationOverviewChanged { get; set; }
        VDBVersion VdbVersion { get; set; }
        int TransferStatusToVdb { get; set; }

        DateTime? LastSynchronisationAt { get; set; }
        string LastSynchronisationBy { get; set; }
        /// <summary>
        /// Two long references to other client numbers, wider than the uint MandantNr above.
        /// </summary>
        long RefMandantNr1 { get; set; }
        long RefMandantNr2 { get; set; }
        string AuthorisationOriginalDocumentLocation { get; set; }
        string AuthorisationGeneratedDocumentLocation { get; set; }

        int Delete();
        int Store();
        int Reorganize();

    }
}
