using System;
using System.ComponentModel;

namespace Dorrinex
{
    public static class EnumHelper
    {
        /// <summary>
        /// Liefert den Anzeigetext eines Enum-Werts: die Description seines Members, sonst seinen Namen.
        /// </summary>
        public static string GetEnumText(this Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var description = field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return description != null ? description.Description : value.ToString();
        }
    }
}
