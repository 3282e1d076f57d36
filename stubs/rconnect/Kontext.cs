// Stand-in for rconnect.dll (see BOLibrary.cs): the lock context and the system messages of the
// data library.
using System;
using System.Collections.Generic;
using WeldeVia.Definitions;

namespace rconnect
{
    /// <summary>
    /// One lock on a BOLibrary; released once, by ReleaseAll or Dispose.
    /// </summary>
    public class Kontext : IContext
    {
        private BOLibrary _library;

        public Kontext(BOLibrary library)
        {
            _library = library;
        }

        public void ReleaseAll()
        {
            _library?.UnLock();
            _library = null;
        }

        public void Dispose() => ReleaseAll();
    }

    /// <summary>
    /// Messages collected by the library, in order.
    /// </summary>
    public class SystemMessages : ISystemMessages
    {
        private readonly List<string> _zeilen = new List<string>();

        public void AddLine(string message) => _zeilen.Add(message);

        public List<string> GetMessageList() => new List<string>(_zeilen);

        public string GetNextLine() => throw new NotImplementedException();
    }
}
