using System;
using WeldeVia.Definitions.ElsterBescheidDaten;

namespace Dorrinex
{
    public static class EnumHelper
    {
        /// <summary>
        /// Liefert den Anzeigetext eines Enum-Werts: die Description seines Members, sonst seinen Namen.
        /// </summary>
        public static string GetEnumText(this Enum value) => value.GetDescription();
    }
}
