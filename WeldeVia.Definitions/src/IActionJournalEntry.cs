/*
 * One action-journal record: which object and action, its time stamp and object Guid, and extra
 * fields read by key through GetDataField; disposable.
 */
using System;

namespace WeldeVia.Definitions
{
    public interface IActionJournalEntry : IDisposable
    {
        ActionJournalCriteria.ObjectType ObjectType { get; }
        ActionJournalCriteria.ActionType ActionType { get; }
        DateTime TimeStamp { get; }
        Guid ObjectGuid { get; }

        string GetDataField(ActionJournalEntryDataFieldType actionJournalEntryDataFieldType);
    }
}
