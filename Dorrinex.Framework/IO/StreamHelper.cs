using System.IO;

namespace Dorrinex.IO
{
    public static class StreamHelper
    {
        /// <summary>
        /// Vergleicht den ganzen Inhalt zweier Streams, jeweils vom Anfang an; danach stehen beide am Ende.
        /// </summary>
        public static bool Compare(Stream first, Stream second)
        {
            if (first.Length != second.Length) {
                return false;
            }
            first.Position = 0;
            second.Position = 0;
            int b;
            while ((b = first.ReadByte()) != -1) {
                if (b != second.ReadByte()) {
                    return false;
                }
            }
            return true;
        }
    }
}
