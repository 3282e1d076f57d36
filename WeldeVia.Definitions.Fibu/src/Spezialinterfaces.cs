/*
 * Declares a filterable enumeration of Kontierungen and a converter between tax key
 * identifications and integer key numbers, in both directions. Either conversion may return no
 * value.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace WeldeVia.Definitions.Fibu
{
    #region Kontierungen

    public interface IKontierungen : IEnumerable, IDisposable
    {
        /// <summary>
        /// Narrows the enumeration to one period.
        /// </summary>
        int SetFilter(int periode);
    }

    #endregion

    #region SteuerSlNrConverter
    public interface ISteuerSlNrConverter : IDisposable
    {
        int? ConvertSteuerSlNrToDatevSl(SteuerSlIdentifikation steuerSlIdent);
        SteuerSlIdentifikation? ConvertDatevSlToSteuerSlIdentifikation(int datevSteuerSlNr);
    }
    #endregion
}
