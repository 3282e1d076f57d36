using System;

namespace WeldeVia.Definitions.Fibu
{
    /// <summary>
    /// Action journal entries matching a criteria, as returned by IFibuActionJournalManager.
    /// </summary>
    public interface IFibuActionJournalContainer : IDisposable
    {
    }
}
