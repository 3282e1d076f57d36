/*
 * Holds Wirtschaftsauskunft records in the same pattern as the Wirtschaftsauftrag container, with
 * filtering, sorting, positional access and counting. It can also copy between two
 * WA_AuskunftsData selections.
 */
using System;
using System.Collections.Generic;

namespace WeldeVia.Definitions
{
    public interface IWirtschaftsauskunftContainer : IDisposable
    {
        IWirtschaftsauskunft CreateNewAuskunft(WA_AuskunftsData data);
        int CopyAuskunft(WA_AuskunftsData fromData, WA_AuskunftsData toData);
        int DeleteAuskunft(IWirtschaftsauskunft auskunft);
        IWirtschaftsauskunft GetAt(uint pos);
        IList<IWirtschaftsauskunft> GetAuskuenfte(WA_AuskunftsData data);
        uint GetCount();
        void SetFilter(WA_AuskunftsData data);
        int SortBy(WA_SortBy sortBy, bool descending);
        /// <summary>
        /// Reassigns an existing record to a new mode, client, account number and project in one
        /// call.
        /// </summary>
        int UebertrageInteressent(IWirtschaftsauskunft auskunft, WA_Modus modusNeu, uint mandantNeu, double kontonummerNeu, ProjektSachgebiet projektNeu);
    }
}
