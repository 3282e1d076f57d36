// Stand-in for rconnect.dll (see BOLibrary.cs): the list of clients of the data file.
using System.Collections;
using System.Collections.Generic;
using WeldeVia.Definitions;

namespace rconnect
{
    /// <summary>
    /// The clients or offices of the data file.
    /// </summary>
    public class Mandanten : IMandanten
    {
        private readonly List<IMandant> _mandanten;

        public Mandanten(List<IMandant> mandanten, bool kanzlei)
        {
            _mandanten = mandanten;
            Kanzlei = kanzlei;
        }

        public bool Kanzlei { get; }

        public uint Count => (uint)_mandanten.Count;

        public IEnumerator GetEnumerator() => _mandanten.GetEnumerator();

        public void Dispose() { }
    }
}
