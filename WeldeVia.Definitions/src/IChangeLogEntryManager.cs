/*
 * Searches, creates and deletes change-log entries through criteria objects. HasExpiredEntries and
 * GetEntriesToDeleteCount take the same delete criteria as DeleteEntries, which also takes a
 * progress identifier string.
 */
using System;
using System.Collections.Generic;
namespace WeldeVia.Definitions
{
    public interface IChangeLogEntryManager : IDisposable
    {
        IList<IChangeLogEntry> GetEntries(ChangeLogEntrySearchCriteria criteria);

        void CreateEntry(ChangeLogEntryCreateParam newEntry);

        string DeleteEntries(ChangeLogEntryDeleteCriteria deleteCriteria, string progressGuid);

        bool HasExpiredEntries(ChangeLogEntryDeleteCriteria deleteCriteria);

        int GetEntriesToDeleteCount(ChangeLogEntryDeleteCriteria deleteCriteria);

        void CancelAction();
    }
}
