/*
 * Holds one checkpoint entry for a client: its type, reference date, done flag, sender GUID, texts
 * and a Confirm or Claim state. GUIDSender defaults to an empty string rather than null.
 */
using System;

namespace Common.App.Kanzlei.CPMWizardServiceAgreements
{
    public class Checkpoint
    {
        public string GUIDSender { get; set; } = string.Empty;
        public EnumsWizard.CheckpointTypes Type { get; set; }
        public DateTime Stichtag { get; set; }
        public bool Erledigt { get; set; }
        public string DetailedInfo { get; set; }
        public string Kommentar { get; set; }
        public CheckpointZustand Zustand { get; set; }
        public string DetailedStatus { get; set; }
        public enum CheckpointZustand
        {
            Confirm = 0,
            Claim
        }
    }
}
