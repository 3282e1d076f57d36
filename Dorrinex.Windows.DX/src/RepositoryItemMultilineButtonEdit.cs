using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;

namespace Dorrinex.Windows.DX
{
    /// <summary>
    /// Einstellungen des MultilineButtonEdit, auch als Editor mehrzeiliger Grid-Spalten.
    /// </summary>
    public class RepositoryItemMultilineButtonEdit : RepositoryItemButtonEdit
    {
        /// <summary>
        /// Meldet den Editor unter dem Namen an, den MultilineButtonEdit.EditorTypeName liefert.
        /// </summary>
        public static void RegisterMultilineButtonEdit() {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("MultilineButtonEdit", typeof(RepositoryItemMultilineButtonEdit), typeof(MultilineButtonEditViewInfo)));
        }
    }
}
