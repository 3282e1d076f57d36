/*
 * Keys passed to IActionJournalEntry.GetDataField to choose which data field is read.
 */
namespace WeldeVia.Definitions
{
    public enum ActionJournalEntryDataFieldType
    {
        WjBeginnZuordnung,

        Buchungsdatum,

        Buchungsherkunft
    }
}
