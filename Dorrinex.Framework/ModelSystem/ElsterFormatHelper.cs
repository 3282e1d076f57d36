using System;
using System.Reflection;
using System.Xml.Serialization;

namespace Dorrinex.ModelSystem
{
    /// <summary>
    /// Bringt Werte in die Form, die ELSTER annimmt.
    /// </summary>
    public static class ElsterFormatHelper
    {
        /// <summary>
        /// Liefert den Wert ohne Leerraum an den Enden, gekürzt auf die höchste Länge.
        /// </summary>
        public static string ElsterValue(string value, int maxLength)
        {
            value = value.Trim();
            return value.Length > maxLength ? value.Substring(0, maxLength).TrimEnd() : value;
        }
    }

    /// <summary>
    /// Feste Werte der ELSTER-Übermittlung.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Copyright im Vorsatz jeder Erklärung (höchstens 50 Zeichen).
        /// </summary>
        public const string ElsterCopyright = "(C) Dorrinex";
    }

    /// <summary>
    /// Erweiterungen für die ELSTER-Verträge.
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// Liefert den Namen, unter dem ein Enum-Wert im XML steht: den seines <see cref="XmlEnumAttribute"/>, sonst seinen Namen.
        /// </summary>
        public static string XmlEnumToString(this Enum value)
        {
            FieldInfo field = value.GetType().GetField(value.ToString());
            var xmlEnum = field == null ? null : (XmlEnumAttribute)Attribute.GetCustomAttribute(field, typeof(XmlEnumAttribute));
            return xmlEnum != null ? xmlEnum.Name : value.ToString();
        }
    }
}
