/*
 * Records a single completed checkpoint for one client. The constructor stores the tenant and
 * client identifiers as strings. SetCheckpoint parses them, builds a Checkpoint from its own
 * string arguments and passes a one-item list to ServiceAgreementFunctions.SetCheckpoints. Errors
 * are shown to the user in a message box, and the method returns 0 on success or -1 otherwise.
 */
namespace Common.App.Kanzlei.CPMWizardServiceAgreements
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// Class for setting Checkpoints for a client
    /// </summary>
    public class CheckpointHandler
    {
        private readonly string _tenantOrganizationGuid;
        private readonly string _mandantGuid;
        private readonly string _mandantNr;

        /// <summary>
        /// Initializes a new instance of the <see cref="CheckpointHandler"/> class.
        /// </summary>
        /// <param name="tenantOrganizationGuid">The tenant organization GUID.</param>
        /// <param name="mandantGuid">The Mandant GUID.</param>
        /// <param name="mandantNr">The Mandant nr.</param>
        public CheckpointHandler(string tenantOrganizationGuid, string mandantGuid, string mandantNr)
        {
            this._tenantOrganizationGuid = tenantOrganizationGuid;
            this._mandantGuid = mandantGuid;
            this._mandantNr = mandantNr;
        }

        /// <summary>
        /// Sets Checkpoint for a client
        /// </summary>
        /// <param name="checkpointString">Checkpoint.</param>
        /// <param name="senderGuid">The sender GUID.</param>
        /// <param name="detailedInfo">Detailed information.</param>
        /// <param name="comment">Important comment.</param>
        /// <param name="detailedStatus">Detailed status.</param>
        /// <param name="stichTag">Stichtag der Prüfung.</param>
        /// <returns>0 success, -1 error</returns>
        public int SetCheckpoint(string checkpointString, string senderGuid, string detailedInfo, string comment, string detailedStatus, string stichTag)
        {
            int result = -1;

            try
            {
                var errorText = string.Empty;
                var handler = new ServiceAgreementFunctions(this._tenantOrganizationGuid);

                Guid mandantGuid;

                // If the client GUID does not parse, nothing is sent and -1 is returned without
                // any message, because errorText stays empty.
                if (Guid.TryParse(this._mandantGuid, out mandantGuid))
                {
                    // Enum.TryParse is case-sensitive here and also accepts numeric strings, even
                    // ones that match no defined member.
                    if (Enum.TryParse(checkpointString, out EnumsWizard.CheckpointTypes checkpointType))
                    {
                        // Stichtag falls back to the current time when stichTag is not a parseable
                        // date, for example null.
                        var chkpoint = new Checkpoint
                        {
                            Erledigt = true,
                            Type = checkpointType,
                            Stichtag = DateTime.TryParse(stichTag, out DateTime tag) ? tag : DateTime.Now,
                            GUIDSender = senderGuid,
                            DetailedInfo = detailedInfo,
                            Kommentar = comment,
                            DetailedStatus = detailedStatus,
                        };

                        var checkpoints = new List<Checkpoint>
                        {
                            chkpoint
                        };

                        // int.Parse throws on a non-numeric client number; the catch below shows
                        // that message. A false return leaves the error text from SetCheckpoints
                        // to be shown.
                        if (handler.SetCheckpoints(checkpoints, mandantGuid, int.Parse(this._mandantNr), string.Empty, out errorText))
                        {
                            result = 0;
                        }
                    }
                    else
                    {
                        errorText = $"Checkpointtyp {checkpointString} existiert nicht bzw. muss erst noch definiert werden.";
                    }
                }

                // Shows the error from either the unknown checkpoint type or SetCheckpoints. An
                // empty errorText means success or an unparsed GUID.
                if (!string.IsNullOrEmpty(errorText))
                {
                    MessageBox.Show(errorText);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                result = -1;
            }

            return result;
        }
    }
}
