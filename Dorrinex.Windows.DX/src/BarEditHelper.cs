/*
 * Tells whether a bar edit item's value, compared as text, appears among its combo box editor's
 * items; other editor types and null values give false.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;

namespace Dorrinex.Windows.DX
{
    public class BarEditHelper
    {
        public static bool ComboContainsEditValue(BarEditItem textItem)
        {
            RepositoryItemComboBox repositoryItem = textItem.Edit as RepositoryItemComboBox;
            if (repositoryItem != null) {
                if (textItem.EditValue != null && repositoryItem.Items.Contains(textItem.EditValue.ToString())) {
                    return true;
                }
            }
            return false;
        }
    }
}
