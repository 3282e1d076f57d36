/*
 * Holds Wirtschaftsauftrag records, which are created and queried through WA_AuftragsData. Besides
 * GetAuftraege, it offers SetFilter, SortBy, GetCount and GetAt with a uint position.
 */
using System;
using System.Collections.Generic;

namespace WeldeVia.Definitions
{
    public interface IWirtschaftsauftragContainer : IDisposable
    {
        IWirtschaftsauftrag CreateNewAuftrag(WA_AuftragsData data);
        int DeleteAuftrag(IWirtschaftsauftrag auftrag);
        IWirtschaftsauftrag GetAt(uint pos);
        IList<IWirtschaftsauftrag> GetAuftraege(WA_AuftragsData data);
        uint GetCount();
        void SetFilter(WA_AuftragsData data);
        int SortBy(WA_AuftragSortBy sortBy, bool descending);
    }
}
