/*
 * Supplies German captions for the layout control's context menu, customization texts and item
 * kinds by overriding the library's text lookup. GetLocalizedString maps each handled string id to
 * a fixed German text. Every other id goes to the base localizer, so only the listed ids change
 * and the rest keep the library's default wording. The class holds no state. The library asks it
 * for a caption whenever one is needed, once an instance is set as the active layout localizer.
 */
namespace Dorrinex.Windows.DX
{
    /// <summary>
    /// Derives from the library's layout localizer, so anything not overridden here keeps the base
    /// behaviour.
    /// </summary>
    public class LayoutControlLocalizer : DevExpress.XtraLayout.Localization.LayoutLocalizer
    {
        /// <summary>
        /// Looks up the caption with a single switch on the id. The result is a constant per id, so
        /// repeated calls with the same id give the same text. Ids without a case are handed to the
        /// base class in the default branch.
        /// </summary>
        public override string GetLocalizedString(DevExpress.XtraLayout.Localization.LayoutStringId id)
        {
            switch (id)
            {
                case DevExpress.XtraLayout.Localization.LayoutStringId.PopupShowViewMenu:
                    return "Ansicht";
                case DevExpress.XtraLayout.Localization.LayoutStringId.PopupCustomization:
                    return "Ansicht Anpassen";
                case DevExpress.XtraLayout.Localization.LayoutStringId.PopupElements:
                    return "Elemente";
                case DevExpress.XtraLayout.Localization.LayoutStringId.PopupHierarchy:
                    return "Seitenstruktur";
                case DevExpress.XtraLayout.Localization.LayoutStringId.PopupRename:
                    return "Umbenennen";

                case DevExpress.XtraLayout.Localization.LayoutStringId.PopupHideItem:
                    return "Element ausblenden";
                case DevExpress.XtraLayout.Localization.LayoutStringId.PopupSetConstraints:
                    return "Größe beschränken";
                case DevExpress.XtraLayout.Localization.LayoutStringId.PopupRemoveConstraints:
                    return "Größenbeschränkungen aufheben";
                case DevExpress.XtraLayout.Localization.LayoutStringId.PopupGroup:
                    return "Gruppieren";
                case DevExpress.XtraLayout.Localization.LayoutStringId.PopupUnGroup:
                    return "Gruppierung aufheben";
                case DevExpress.XtraLayout.Localization.LayoutStringId.PopupTab:
                    return "Register hinzufügen";
                case DevExpress.XtraLayout.Localization.LayoutStringId.PopupTabbedGroup:
                    return "Registergruppe hinzufügen";
                // PopupUnMerge returns the same text as PopupUnGroup, so both entries read
                // identically in German; changing one wording does not change the other.
                case DevExpress.XtraLayout.Localization.LayoutStringId.PopupUnMerge:
                    return "Gruppierung aufheben";
                case DevExpress.XtraLayout.Localization.LayoutStringId.PopupRoot:
                    return "Ursprung";
                case DevExpress.XtraLayout.Localization.LayoutStringId.PopupFormCustomizationText:
                    return "Ansicht anpassen";
                case DevExpress.XtraLayout.Localization.LayoutStringId.PopupCloseCustomizationFormText:
                    return "Ansicht anpassen schließen";
                case DevExpress.XtraLayout.Localization.LayoutStringId.PopupAutoArrangeItems:
                    return "Optimale Anpassung";
                case DevExpress.XtraLayout.Localization.LayoutStringId.PopupTextLocation:
                    return "Anordnung Text";
                case DevExpress.XtraLayout.Localization.LayoutStringId.PopupFlowLayout:
                    return "Fließendes Layout";
                case DevExpress.XtraLayout.Localization.LayoutStringId.PopupTableLayout:
                    return "Tabellenlayout";
                case DevExpress.XtraLayout.Localization.LayoutStringId.PopupGroupBorderStyle:
                    return "Beschriftung Gruppenfelder";
                case DevExpress.XtraLayout.Localization.LayoutStringId.PopupAddItem:
                    return "Übernahme von Basiselement";
                case DevExpress.XtraLayout.Localization.LayoutStringId.PopupCardLayout:
                    return "Kartenlayout";
                case DevExpress.XtraLayout.Localization.LayoutStringId.PopupSimpleLayout:
                    return "Einfaches Layout";
                case DevExpress.XtraLayout.Localization.LayoutStringId.PopupTitleLayout:
                    return "Titellayout";

                    // These three ids name kinds of layout items rather than commands, e.g.
                    // EmptySpaceItem is shown as "Platzhalter".
                    case DevExpress.XtraLayout.Localization.LayoutStringId.EmptySpaceItem:
                    return "Platzhalter";
                case DevExpress.XtraLayout.Localization.LayoutStringId.SplitterItem:
                    return "Verschiebebalken";
                case DevExpress.XtraLayout.Localization.LayoutStringId.Group:
                    return "Gruppe";
                // Item1 and ItemControl return an empty string instead of reaching the default
                // branch, so the base class's text for these two ids is not used.
                case DevExpress.XtraLayout.Localization.LayoutStringId.Item1:
                    return "";
                case DevExpress.XtraLayout.Localization.LayoutStringId.ItemControl:
                    return "";
                case DevExpress.XtraLayout.Localization.LayoutStringId.PopupReset:
                    return "Zurücksetzen";
                // Gives the same text as PopupRename. It needs its own case because it is a
                // distinct enum value; without it the id would fall through to the base text.
                case DevExpress.XtraLayout.Localization.LayoutStringId.PopupRenameTabText:
                    return "Umbenennen";
                case DevExpress.XtraLayout.Localization.LayoutStringId.PopupCaptionLocation:
                    return "Position Überschrift";
                case DevExpress.XtraLayout.Localization.LayoutStringId.PopupCaptionLeft:
                    return "links";
                case DevExpress.XtraLayout.Localization.LayoutStringId.PopupCaptionRight:
                    return "rechts";
                case DevExpress.XtraLayout.Localization.LayoutStringId.PopupCaptionTop:
                    return "oben";
                case DevExpress.XtraLayout.Localization.LayoutStringId.PopupCaptionBottom:
                    return "unten";
                case DevExpress.XtraLayout.Localization.LayoutStringId.PopupShowCaption:
                    return "Überschrift anzeigen";
                case DevExpress.XtraLayout.Localization.LayoutStringId.PopupHideCaption:
                    return "Überschrift ausblenden";
                // The three constraint entries split size limits into both dimensions, width only
                // and height only.
                case DevExpress.XtraLayout.Localization.LayoutStringId.PopupConstraints:
                    return "Höhe und Breite beschränken";
                case DevExpress.XtraLayout.Localization.LayoutStringId.PopupWidthConstraints:
                    return "Breite beschränken";
                case DevExpress.XtraLayout.Localization.LayoutStringId.PopupHeightConstraints:
                    return "Höhe beschränken";
                case DevExpress.XtraLayout.Localization.LayoutStringId.Constraints:
                    return "Größenbeschränkungen";
                case DevExpress.XtraLayout.Localization.LayoutStringId.PopupResetConstraints:
                    return "Auf Standard setzen";
                case DevExpress.XtraLayout.Localization.LayoutStringId.PopupRemoveSpecifiedConstraints:
                    return "Beschränkungen aufheben";
                case DevExpress.XtraLayout.Localization.LayoutStringId.PopupAddEmptySpaceItem:
                    return "Platzhalter einfügen";
                // Any id not listed above gets whatever the base localizer returns, so deleting a
                // case restores the default wording for that id.
                default:
                    return base.GetLocalizedString(id);
            }
        }
    }
}
