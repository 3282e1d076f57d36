using System;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace Dorrinex.Windows.DX
{
    /// <summary>
    /// T_Enum must be an int-based enum, because every conversion here unboxes its values as int.
    /// </summary>
    public static class CheckedComboBoxFlagsHelper<T_Enum>
    {
        /// <summary>
        /// Initialisiert die CheckedComboBox bereit zur Verwendung mit der FlagsAttribute basierenden Enumeration.
        /// </summary>
        /// <param name="control">CheckedComboBox Control</param>
        public static void Initialize(CheckedComboBoxEdit control)
        {
            Initialize(control.Properties);
        }

        /// <summary>
        /// Initialisiert die CheckedComboBox bereit zur Verwendung mit der FlagsAttribute basierenden Enumeration.
        /// </summary>
        /// <param name="repositoryItem">CheckedComboBox RepositoryItem</param>
        public static void Initialize(RepositoryItemCheckedComboBoxEdit repositoryItem)
        {
            Initialize(repositoryItem, null);
        }

        public static void Initialize(RepositoryItemCheckedComboBoxEdit repositoryItem, Predicate<T_Enum> itemFilter)
        {
            if (itemFilter == null) {
                // A missing filter keeps every enum value.
                itemFilter = _enum => true;
            }

            repositoryItem.SelectAllItemCaption = "(Alle auswählen)";

            foreach (Enum item in Enum.GetValues(typeof(T_Enum)))
            {
                if (itemFilter((T_Enum)(object)item)) {
                    // Items show the display text from EnumHelper but keep the enum value itself
                    // as their value. SetValue and GetValue rely on that value.
                    repositoryItem.Items.Add((object)item, EnumHelper.GetEnumText(item));
                }
            }
        }

        /// <summary>
        /// Setzt die ausgewählten Werte basieren auf einem FlagsAttribute=true Enum in der CheckedComboBox.
        /// </summary>
        /// <param name="control">CheckedComboBox Control</param>
        /// <param name="value">FlagsAttribute=true basierender Enum</param>
        public static void SetValue(CheckedComboBoxEdit control, T_Enum value)
        {
            foreach (CheckedListBoxItem item in control.Properties.GetItems()) {
                // An item is checked when it shares any bit with value, so a zero-valued member is
                // never checked. Example: items 1, 2, 4 with value 5 check 1 and 4.
                item.CheckState = (((int)(object)item.Value & (int)(object)value) > 0 ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked);
            }
        }

        /// <summary>
        /// Erstellt einen string ähnlich PropertyName, PropertyName2, PropertyName3
        /// </summary>
        /// <param name="repositoryItem">CheckedComboBox RepositoryItem.</param>
        /// <param name="value">FlagsAttribute=true basierender Enum</param>
        /// <returns>Eine string zum Anzeigen, keine bestimmte Datenstruktur.</returns>
        public static string FormatEditValue(RepositoryItemCheckedComboBoxEdit repositoryItem, T_Enum value)
        {
            var result = "";
            // The text lists member names, not display texts, so ParseEditValue can map them back
            // with Enum.Parse.
            var separator = BuildSeparator(repositoryItem);

            foreach (Enum item in Enum.GetValues(typeof(T_Enum)))
            {
                if (((int)(object)item & (int)(object)value) > 0) {
                    if (result.Length > 0) {
                        result += separator;
                    }

                    result += item.ToString();
                }
            }

            return result;
        }

        /// <summary>
        /// Analysiert ein Edit Wert von einem CheckedComboBoxEdit oder CheckedDropdownEdit und gibt ein FlagsAttribute=true basierendes Enum zurück.
        /// </summary>
        /// <param name="repositoryItem">CheckedComboBox RepositoryItem.</param>
        /// <param name="editValue">Edit Wert eines CheckedComboBoxEdits oder CheckedDropdownEdits.</param>
        public static T_Enum ParseEditValue(RepositoryItemCheckedComboBoxEdit repositoryItem, string editValue)
        {
            string separator = BuildSeparator(repositoryItem);
            // Example: SeparatorChar ',' gives ", ", so "Read, Write" splits into two names. Null
            // or empty input returns default.
            string[] part = (editValue??"").Split(new string[]{ separator }, StringSplitOptions.RemoveEmptyEntries);
            if (part.Length == 0) {
                return default(T_Enum);
            }

            // Each part must be an exact member name; the parsed values are OR-ed together.
            return (T_Enum)(object) part.Select(value => Enum.Parse(typeof(T_Enum), value))
                .Cast<int>()
                .Aggregate((existing, toAdd) => existing | toAdd);
        }

        private static string BuildSeparator(RepositoryItemCheckedComboBoxEdit repositoryItem)
        {
            // The separator is the separator character followed by one space.
            return repositoryItem.SeparatorChar + " ";
        }
        
        /// <summary>
        /// Liest den Wert ein aus einem FlagsAttribute=true Enum basierenden CheckedComboBox.
        /// </summary>
        /// <param name="control">CheckedComboBox Control</param>
        /// <returns>FlagsAttribute=true Enum Wert basierend auf ausgewählten Werten.</returns>
        public static T_Enum GetValue(CheckedComboBoxEdit control)
        {
            return GetValue(control.Properties);
        }

        /// <summary>
        /// Liest den Wert ein aus einem FlagsAttribute=true Enum basierenden CheckedComboBox.
        /// </summary>
        /// <param name="repositoryItem">CheckedComboBox RepositoryItem</param>
        /// <returns>FlagsAttribute=true Enum Wert basierend auf ausgewählten Werten.</returns>
        public static T_Enum GetValue(RepositoryItemCheckedComboBoxEdit repositoryItem)
        {
            // With nothing checked, the seed 0 is returned as T_Enum.
            return (T_Enum)(object)repositoryItem.Items.Cast<CheckedListBoxItem>().Where(item => item.CheckState == System.Windows.Forms.CheckState.Checked).Aggregate(0, (current, next) => current | (int)(object)next.Value);
        }
    }
}
