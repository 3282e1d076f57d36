using System;
using Dorrinex.Configuration;

namespace Dorrinex.Business.Kanzlei.Base
{
    /// <summary>
    /// Die Kanzlei, für die das Programm arbeitet.
    /// </summary>
    public interface IKanzlei : IDisposable
    {
        /// <summary>Mandantennummer der Kanzlei</summary>
        int MandantNr { get; }
    }

    /// <summary>
    /// Liefert die Kanzlei des Programms; ihre Mandantennummer steht in der Einstellung KanzleiNr.
    /// </summary>
    public static class KanzleiFactory
    {
        /// <summary>
        /// Setzt kanzlei auf die Kanzlei des Programms, auf null, wenn keine eingestellt ist.
        /// </summary>
        public static void GetKanzlei(ref IKanzlei kanzlei)
        {
            int nr;
            kanzlei = int.TryParse(ConfigValues.GetConfigValue(KnownConfigElement.KanzleiNr), out nr) ? new Kanzlei(nr) : null;
        }

        private class Kanzlei : IKanzlei
        {
            public Kanzlei(int mandantNr)
            {
                MandantNr = mandantNr;
            }

            public int MandantNr { get; }

            public void Dispose()
            {
            }
        }
    }
}
