/*
 * Controls synchronization with a partner. It checks whether the journal is active for an object
 * type, reads and writes sync status, and takes, releases and tests locks in a given
 * ActionJournalLockMode. Finalizing uses separate begin, abort and commit calls. Most methods
 * return an int whose meaning is set by implementations, and GetLastSyncStatus hands the state
 * back through an out parameter.
 */
using System;

namespace WeldeVia.Definitions
{
    public interface IActionJournalManager : IDisposable
    {
        bool IsActionJournalActive(SynchronizationPartner partner, ActionJournalCriteria.ObjectType objectType);

        int GetLastSyncStatus(SynchronizationPartner partner, ActionJournalCriteria.ObjectType objectType, out SynchronizationState syncState);

        int SetSyncStatus(SynchronizationPartner partner, SynchronizationVariant variante, ActionJournalCriteria.ObjectType objectType, SynchronizationState syncState);

        int LockForSynchronization(ActionJournalLockMode lockMode);

        int UnlockForSynchronization(ActionJournalLockMode lockMode);

        bool IsLockedForSynchronization(ActionJournalLockMode lockMode);

        int BeginFinalizeSynchronization();

        int AbortFinalizeSynchronization();

        int CommitFinalizeSynchronization();
    }
}
