using System;

namespace WeldeVia.Definitions.Fibu
{
    //--------------------------------------------------
    //
    //  This interface takes care of extracting
    //  Fibu objects from action journal entries
    //  which stem from a specific customer account
    //  or a booking.
    //
    //--------------------------------------------------
    public interface IFibuActionJournalEntry : IActionJournalEntry, IDisposable
    {
        /// <summary>
        /// Both out values belong together: the fiscal year is resolved within the returned
        /// project, and both are only meaningful when the call returns true.
        /// </summary>
        bool TryGetFirmenstamm(out IFibuProject fibuProject, out IWirtschaftsjahr wj);
        /// <summary>
        /// Returns false when the entry does not stem from a booking.
        /// </summary>
        bool TryGetBuchung(out IBuchung buchung);
        /// <summary>
        /// Returns false when the entry does not stem from an account.
        /// </summary>
        bool TryGetKonto(out IKonto konto);
    }

    //--------------------------------
    //
    //  This interface takes care of
    //  filtering the manager returning
    //  matching action journal entries
    //  as container.
    //
    //--------------------------------
    public interface IFibuActionJournalManager : IActionJournalManager, IDisposable
    {
        /// <summary>
        /// Returns only the entries matching the criteria, wrapped as a Fibu container.
        /// </summary>
        IFibuActionJournalContainer GetContainer(ActionJournalCriteria criteria);
    }
}
