/*
 * Status flags and processing result codes whose members carry display text in Description
 * attributes, plus an extension that reads that text from any enum value.
 */
using System;
using System.ComponentModel;

namespace WeldeVia.Definitions.ElsterBescheidDaten
{
   #region Basis BO

   #region Enums
   /// <summary>
   /// Endgueltig is zero, so it stands for no flag set, and HasFlag(Endgueltig) is true for every
   /// value; the other members are single bits that can be combined, e.g. Nachpruefung | Vorlaeufig
   /// = 3.
   /// </summary>
   [Flags]
   public enum BescheidStatusFlags
   {
      [Description("erstmalig endgültig")]
      Endgueltig = 0,
      [Description("Vorbehalt der Nachprüfung")]
      Nachpruefung = 1,
      [Description("vorläufig")]
      Vorlaeufig = 2,
      [Description("Berichtigung")]
      Berichtigung = 4
   }

   public enum Bearbeitungsergebnis
   {
      [Description("keine Angabe")]
      keineAngabe = 0,
      [Description("Festsetzungsbestätigung")]
      Festsetzungsbestaetigung = 1,
      [Description("Mitteilung über Umsatzsteuer")]
      MitteilungUmsatzsteuer = 2,
      [Description("Umsatzsteuerbescheid")]
      Umsatzsteuerbescheid = 3,
      [Description("Festsetzungsvorschlag")]
      Festsetzungsvorschlag = 4,
      /// <summary>
      /// The jump to 7 leaves 5 and 6 unnamed; this enum is not [Flags], so a cast of 5 yields a
      /// value that GetDescription returns as the digits "5".
      /// </summary>
      [Description("Mitteilung und Festsetzungsvorschlag")]
      MitteilungFestsetzungsvorschlag = 7
   }

   #endregion

   /// <summary>
   /// Text of an enum member's [Description], or the member name when it has none.
   /// </summary>
   public static class EnumExtensions
   {
      public static string GetDescription(this Enum value)
      {
         // A combined flags value such as 3 prints as "Nachpruefung, Vorlaeufig", which names no
         // field, so GetField returns null and the joined member names are returned instead of any
         // description.
         var field = value.GetType().GetField(value.ToString());
         var attribute = field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
         return attribute?.Description ?? value.ToString();
      }
   }

   #endregion
}
