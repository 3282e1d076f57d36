/*
 * Read-only fiscal year: Guid, start and end dates, closing type and deadline, and a pseudo-year
 * flag.
 */
using System;
using WeldeVia.Definitions.Enums;

namespace WeldeVia.Definitions
{
    public interface ICpmFiscalYear
    {
        Guid GUID { get; }

        DateTime Beginn { get; }

        DateTime Ende { get; }

        JahresabschlussTyp JahresAbschluss { get; }

        CpmPeriode JahresAbschlussFrist { get; }

        bool IsPseudojahr { get; }
    }
}
