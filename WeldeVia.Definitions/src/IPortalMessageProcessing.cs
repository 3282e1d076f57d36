/*
 * Declares the handlers for incoming portal messages, one method per message kind. Most handlers
 * take the message's metadata or raw application data, its message id and a file name, and return
 * an int. Two handlers also receive an IBOLibrary. GetErrorMessage and SetCurrentMessageInfos sit
 * beside the handlers and carry error text and the current queue and message context.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace WeldeVia.Definitions
{
    public interface IPortalMessageProcessing : IDisposable
    {
        int ProcessLoginDokument(LoginDokumentMetadaten metadaten, String applicationData, string messageId, string filename);
        int ProcessPortalnachricht(PortalnachrichtMetadaten metadaten, String applicationData, string messageId, string filename);
        int ProcessBelegstapel(BelegstapelMetadaten metadaten, String applicationData, string messageId, string filename);
        int ProcessPortalTermin(PortalTerminMetadaten metadaten, String applicationData, string messageId, string filename);
        /// <summary>
        /// Takes an IBOLibrary in addition to the metadata, application data, message id and file
        /// name the other handlers get.
        /// </summary>
        int ProcessPortalDaten(PortaldatenMetadaten metadaten, String applicationData, string messageId, string filename, IBOLibrary boLibrary);
        /// <summary>
        /// Uses the same PortaldatenMetadaten type as ProcessPortalDaten, but its last parameter
        /// names a path to the message content file rather than a file name.
        /// </summary>
        int ProcessKassenbuchReport(PortaldatenMetadaten metadaten, String applicationData, string messageId, string messageContentFilePath);
        int ProcessDategoMessage(DategoMessageMetadaten metadaten, String applicationData, string messageId, string filename);
        int ProcessDategoMessageLohn(DategoMessageLohnMetadaten metadaten, String applicationData, string messageId, string filename);
        int ProcessMarketplaceResponse(MarketplaceResponseMetadaten metadaten, String applicationData, string messageId, string filename);
        /// <summary>
        /// The only handler that takes an array of metadata entries instead of a single object.
        /// </summary>
        int ProcessPortalBenutzerSynchronisation(PortalBenutzerSynchonisationMetadaten[] metadaten, String applicationData, string messageId, string filename);
        /// <summary>
        /// Differs from the other handlers: it takes a creation date, a StreamWriter for protocol
        /// output and the list of MandantDaten entries, and it passes the options by ref, so the
        /// implementation can change the value the caller sees.
        /// </summary>
        int ProcessOneClickAppsFakturaDaten(DateTime dtCreationDate, string filename, StreamWriter strmProtocol, List<OneClickFakturaDaten.MandantDaten> lstFakturaDaten, ref int nOptions);
        string GetErrorMessage();
        /// <summary>
        /// Takes the current queue name and message id, separately from the messageId argument each
        /// handler receives.
        /// </summary>
        void SetCurrentMessageInfos(string currentQueueName, string currentMessageId);
        /// <summary>
        /// This handler and several that follow take no metadata object, only the application data,
        /// message id and file name.
        /// </summary>
        int ProcessOnPremiseRecall(String applicationData, string messageId, string filename);
        int ProcessCommunicationEvent(String applicationData, string messageId, string filename);
        int ProcessDocumentUploadEvent(String applicationData, string messageId, string filename);
        int ProcessLocalError(LocalErrorMetadaten metadaten, String applicationData, string messageId, string filename);
        /// <summary>
        /// Takes the IBOLibrary first and has no application data or message id, only the metadata
        /// and a file name.
        /// </summary>
        int ProcessCPMSyncRequest(IBOLibrary library, PortalCPMSyncMetadaten metadaten, string filename);
        int ProcessDigitalTaxFileEvent(string applicationData, string messageId, string filename);
        int ProcessUndeliveredMailResponseEvent(string applicationData, string messageId, string filename);
        int ProcessPayrollMessage(PayrollMetadaten metadaten, String applicationData, string messageId, string filename);
        int ProcessFinanzmanagerMessage(FinanzmanagerMetadaten metadaten, String applicationData, string messageId, string filename);
        int ProcessSignatureNotificationEvent(String applicationData, string messageId, string filename);
        int ProcessSignatureSignerNotificationEvent(String applicationData, string messageId, string filename);
     }
}
