using System.Collections.Generic;

namespace WeldeVia.Definitions
{
    /// <summary>
    /// Groups the project-related stamp entries of a single client by client number.
    /// </summary>
    public class KanzleistempelPerMandant
    {
        /// <summary>
        /// Die MandantenNummer
        /// </summary>
        public uint MandantNr { get; set; }

        /// <summary>
        /// Die Liste alle Projektbezogenen sachgebiete bzw. Kanzleien
        /// </summary>
        public List<KanzleistempelProjektEnum> ProjektEnums { get; private set; }

        public KanzleistempelPerMandant()
        {
            // The list is created here and its setter is private, so ProjektEnums is never null.
            // Callers fill it with Add.
            ProjektEnums = new List<KanzleistempelProjektEnum>();
        }
    }
}
