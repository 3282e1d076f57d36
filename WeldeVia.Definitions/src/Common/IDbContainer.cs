/*
 * Contracts for stored objects that have a string Id, serialize a typed payload in a chosen format
 * and can be locked, unlocked and stored, and for a container that creates, fetches, deletes and
 * counts them and returns them by position.
 */
using System;

namespace WeldeVia.Definitions.Common
{
    public interface IDbObject
    {
        string Id { get; }
        string Bezeichnung { get; set; }
        int SerializeData<T>(T data);
        int SerializeData<T>(T data, EnumSerialisationType serialisationType);
        T DeserializeData<T>();
        T DeserializeData<T>(EnumSerialisationType serialisationType);
        bool Lock();
        bool UnLock();
        bool Store();
    }

    public interface IDbContainer<T> where T : IDbObject
    {
        T Add(string bezeichnung);
        void Loesche(string id);
        void Loesche(T dbObject);
        T Get(string id);
        UInt32 GetAnzahl();
        T GetAt(UInt32 pos);
    }
}
