/*
 * Supplies the German texts for the DevExpress print preview by subclassing PreviewLocalizer and
 * overriding only its string lookup. All the work happens in one switch expression over
 * PreviewStringId, and the class adds no fields, constructors or other members. Both the marker
 * arms and the final fallback call the base lookup, so any text that is not hard-coded depends on
 * the base class. Changing a text means editing or adding a single arm.
 */
namespace Dorrinex.Windows.DX;

using DevExpress.XtraPrinting.Localization;

/// <summary>
/// German localizer for the print preview. It overrides one lookup and hands every identifier it
/// does not list back to the PreviewLocalizer defaults, so the preview never gets a missing text.
/// Each identifier falls into one of three groups. Listed with a literal, it always gets that fixed
/// German text. Listed with the marker expression, it gets the default text with its identifier
/// name appended. Not listed, it falls through to the default unchanged.
/// </summary>
public class PreviewControlLocalizer : PreviewLocalizer
{
    /// <summary>
    /// Returns the text for one identifier. PreviewStringId is an enum, so there is no null case.
    /// The method reads no state, so the same id always gives the same string. Any text not listed
    /// here comes from the base localizer, so it follows whatever the base returns for the current
    /// culture.
    /// </summary>
    public override string GetLocalizedString(PreviewStringId id)
    {
        // Each arm is matched by enum constant. A second arm for an id that is already listed is
        // rejected by the compiler as subsumed, so change the existing arm instead. In a marker
        // arm, id.ToString() gives the enum member name, and there is no space before the bracket.
        // For example, if the base returns "Status Bar" for CmdBar_StatusBar_Caption, the result
        // is "Status Bar(CmdBar_StatusBar_Caption)". Trailing spaces in "Größe " and "Seite: " are
        // part of the text. "Seite {0} von {1}" keeps its composite-format placeholders. The final
        // discard arm makes the switch total, so an unlisted or out-of-range value cannot throw
        // SwitchExpressionException.
        return id switch
        {
            PreviewStringId.Button_Cancel => "Abbrechen",
            PreviewStringId.Button_OK => "OK",
            PreviewStringId.Button_Help => "Hilfe",
            PreviewStringId.Button_Apply => "Verwenden",
            PreviewStringId.CmdBar_Caption => "PDF Vorschau",
            PreviewStringId.CmdBar_Name => "Vorschau",
            PreviewStringId.CmdBar_Orientation_Caption => "Anpassen",
            PreviewStringId.CmdBar_Orientation_Description => "Anpassen",
            PreviewStringId.CmdBar_Print_Caption => "Druck",
            PreviewStringId.CmdBar_Print_Description => "Druck",
            PreviewStringId.CmdBar_QuickPrint_Caption => "Direktdruck",
            PreviewStringId.CmdBar_QuickPrint_Description => "Direktdruck",
            PreviewStringId.CmdBar_Setup_Caption => "Seite einrichten",
            PreviewStringId.CmdBar_Setup_Description => "Seite einrichten",
            PreviewStringId.CmdBar_Magnifier_Caption => "Lupe",
            PreviewStringId.CmdBar_Magnifier_Description => "Lupe",
            PreviewStringId.CmdBar_ZoomIn_Caption => "Vergrößern",
            PreviewStringId.CmdBar_ZoomIn_Description => "Vergrößern",
            PreviewStringId.CmdBar_ZoomOut_Caption => "Verkleinern",
            PreviewStringId.CmdBar_ZoomOut_Description => "Verkleinern",
            PreviewStringId.CmdBar_Zoom_Caption => "Größe",
            PreviewStringId.CmdBar_Zoom_Description => "Größe",
            PreviewStringId.CmdBar_Find_Caption => "Suchen",
            PreviewStringId.CmdBar_Find_Description => "Suchen",
            PreviewStringId.CmdBar_FirstPage_Caption => "Erste Seite",
            PreviewStringId.CmdBar_FirstPage_Description => "Erste Seite",
            PreviewStringId.CmdBar_PreviousPage_Caption => "Vorige Seite",
            PreviewStringId.CmdBar_PreviousPage_Description => "Vorige Seite",
            PreviewStringId.CmdBar_NextPage_Caption => "Nächste Seite",
            PreviewStringId.CmdBar_NextPage_Description => "Nächste Seite",
            PreviewStringId.CmdBar_LastPage_Caption => "Letzte Seite",
            PreviewStringId.CmdBar_LastPage_Description => "Letzte Seite",
            PreviewStringId.CmdBar_MultiplePages_Caption => "Mehrere Seiten",
            PreviewStringId.CmdBar_MultiplePages_Description => "Mehrere Seiten",
            PreviewStringId.CmdBar_Watermark_Caption => "Hintergrund",
            PreviewStringId.CmdBar_Watermark_Description => "Hintergrund",
            PreviewStringId.CmdBar_CloseDoc_Caption => "Beenden",
            PreviewStringId.CmdBar_CloseDoc_Description => "Beenden",
            PreviewStringId.CmdBar_BmpCaption => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.CmdBar_BmpDescription => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.CmdBar_NavigationBar_Caption => "Navigation",
            PreviewStringId.CmdBar_NavigationBar_Description => "Navigation",
            PreviewStringId.CmdBar_ExportBar_Caption => "Export",
            PreviewStringId.CmdBar_ExportBar_Description => "Export",
            PreviewStringId.CmdBar_SendBar_Caption => "Senden",
            PreviewStringId.CmdBar_SendBar_Description => "Senden",
                        PreviewStringId.CmdBar_StatusBar_Caption => base.GetLocalizedString(id) + "(" + id.ToString() + ")",
                        PreviewStringId.CmdBar_StatusBar_Description => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",

            PreviewStringId.CmdBar_EditWatermark_Caption => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.CmdBar_SetPageSizePopup_Caption => "Wasserzeichen",
            PreviewStringId.CmdBar_SetPageSizePopup_Description => "Wasserzeichen",
            PreviewStringId.CmdBar_SetPageSizePopup_PItem_Caption => "Größe",
            PreviewStringId.MenuCmd_OpenFile_Caption => "Öffnen",
            PreviewStringId.MenuCmd_SaveFile_Caption => "Speichern",
                        PreviewStringId.MenuCmd_PdfFile => base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.MenuCmd_PdfFile_Caption => "PDF Dokument",
                        PreviewStringId.MenuCmd_MultiplePagesPopup_Caption => base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.MenuCmd_MultiplePagesControl_Caption => "Seitenanordnung",
            PreviewStringId.MenuCmd_TextFile => base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.MenuCmd_rtf_FileCaption => "Text Dokument",
            PreviewStringId.MenuCmd_GraphicFile_Caption => "Grafik",
            PreviewStringId.MenuCmd_CsvFileCaption => "CSV Dokument",
            PreviewStringId.MenuCmd_MHT => "MHT Dokument",
            PreviewStringId.MenuCmd_MhtFileCaption => "MHT Dokument",
            PreviewStringId.MenuCmd_MHT_Caption => "MHT Dokument",
            PreviewStringId.MenuCmd_XlsFileCaption => "Excel Dokument",
            PreviewStringId.MenuCmd_XlsFileCaption_Data => "Excel Document",
            PreviewStringId.MenuCmd_XlsFileCaption_XLSX => "Excel Dokument",
            PreviewStringId.MenuCmd_rtf_File => "RTF Dokument",
            PreviewStringId.MenuCmd_rtf_FileCaption_Rtf => "RTF Dokument",
            PreviewStringId.MenuCmd_Html_Caption => "HTML Dokument",
            PreviewStringId.MenuCmd_HtmlFileCaption => "HTML Dokument",
            PreviewStringId.MenuCmd_BmpFileCaption => "BMP Dokument",
                    PreviewStringId.MenuCmd_BmpFile_Caption => base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.MenuCmd_BmpFileCaptionShort => "BMP Datei",
            PreviewStringId.MenuCmd_GifFileCaption => "GIF Dokument",
            PreviewStringId.MenuCmd_GifFile => "GIF Datei",
            PreviewStringId.MenuCmd_JpegFileCaption => "JPEG Dokument",
            PreviewStringId.MenuCmd_JpegFile => "JPEG Datei",
            PreviewStringId.MenuCmd_PngFile_Caption => "PNG Export",
            PreviewStringId.MenuCmd_PngFile => "PNG Datei",
            PreviewStringId.MenuCmd_TifFileCaption => "TIFF Export",
            PreviewStringId.MenuCmd_TifFile => "TIFF Datei",
            PreviewStringId.MenuCmd_EmfFile_Caption => "EMF Dokument",
            PreviewStringId.MenuCmd_EmfFile_Caption_Short => "EMF Datei",
            PreviewStringId.MenuCmd_WmfFile_Caption => "WMF Dokument",
            PreviewStringId.MenuCmd_WmfFile_Caption_Short => "WMF Datei",
                        PreviewStringId.CmdBar_Qfc_PreviewPage => base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.CmdBar_Qfc_PreviewPageWithAll => "Seite {0} von {1}",
            PreviewStringId.CmdBar_Qfc_Zoom => "Größe ",
                        PreviewStringId.MenuCmd_OpenFile => base.GetLocalizedString(id) + "(" + id.ToString() + ")",
                        PreviewStringId.CmdBar_SaveFile => base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.MenuCmd_SendGraphicByEMail_Caption => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.MenuCmd_SendPdfByEMail_Caption => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.MenuCmd_SendXlsByEMail_Caption => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.MenuCmd_SendMhtByEMail_Caption => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.MenuCmd_SendCsvByEMail_Caption => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.MenuCmd_SendHtmlByEMail_Caption => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.MenuCmd_SendRtfByEMail_Caption => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.MenuCmd_SendTxtByEMail_Caption => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.MenuCmd_SendEMail_Caption => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.MenuCmd_SendLinkInEmail_Caption => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.MenuCmd_SendSingleFileByEmail_Caption => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.PreviewRibbonControl_Buttons_SinglePage_Text => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.PreviewRibbonControl_Buttons_SinglePageContinuous_Text => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.PreviewRibbonControl_Buttons_WholePage_Text => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.PreviewRibbonControl_Buttons_WholePageContinuous_Text => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.PreviewRibbonControl_Buttons_TwoPages_Text => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.PreviewRibbonControl_Buttons_TwoPagesContinuous_Text => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.PreviewRibbonControl_Buttons_PageColor_Text => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.PreviewRibbonControl_Buttons_Watermark_Text => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.PreviewRibbonControl_Buttons_PageWidth_Text => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.PreviewRibbonControl_Buttons_TextWidth_Text => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.HomeRibbonPage_Groups_Zoom_Text => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.HomeRibbonPage_Groups_Navigation_Text => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.RibbonCaptionFormat => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
           PreviewStringId.RibbonStatus_PageSetupButton => "Fertig",
                        PreviewStringId.Button_Refresh => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.RibbonPreview_Menus_File => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.RibbonPreview_Menus_Background => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.RibbonPreview_Menus_Page => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.RibbonPreview_Menus_Export => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.RibbonPreview_Menus_Send => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.RibbonPreview_Menus_Close => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.RibbonPreview_Menus_View => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.RibbonPreview_View_StatusBar => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.RibbonPreview_View_Continuous => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.RibbonPreview_View_WholePages => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.RibbonPreview_Background_PageColor => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.RibbonPreview_Background_Watermark => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.RibbonPreview_Zoom_PageWidth => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.RibbonPreview_Zoom_TextWidth => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.RibbonPreview_Zoom_WholePage => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.RibbonPreview_Zoom_TwoPages => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.RibbonPreview_Navigation_Page => "Seite",
            PreviewStringId.RibbonPreview_Navigation_Of => "von",
            PreviewStringId.Export_Options_Page_DateTime => "Datum",
            PreviewStringId.Export_Options_Page_Time => "Zeit",
            PreviewStringId.Export_Options_Page_User => "Benutzer",
            PreviewStringId.EditControl_From => "Von",
            PreviewStringId.PreviewStatusBar_From => "Von",
            PreviewStringId.PreviewForm_MenuCaption => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.MenuCmd_MainMenu => "Hauptmenü",
            PreviewStringId.MenuCmd_StatusBar => "Statuszeile",
            PreviewStringId.MenuCmd_Magnifier => "Lupe",
            PreviewStringId.CmdBarMenu_SetPageSizeName => "Größe",
            PreviewStringId.CmdBarMenu_SetPageSize_MenuWithText => "Anpassen an",
            PreviewStringId.CmdBarMenu_SetPageSize_MenuDescriptionWithText_1 => "% Normalgröße",
            PreviewStringId.CmdBarMenu_SetPageSize_MenuDescriptionWithText_2 => "Passe in",
            PreviewStringId.CmdBarMenu_SetPageSize_MenuDescriptionWithText_3 => "Seitenbreiten",
            PreviewStringId.Export_MultiplePages => "Seitenbereich",
            PreviewStringId.Export_ExportWhat => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.Export_SaveAsDialogCaption => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
           PreviewStringId.Export_ImageQuality_VeryLow => "sehr gering",
            PreviewStringId.Export_ImageQuality_Low => "gering",
            PreviewStringId.Export_ImageQuality_Medium => "mittel",
            PreviewStringId.Export_ImageQuality_High => "hoch",
            PreviewStringId.Export_ImageQuality_VeryHigh => "sehr hoch",
           
            PreviewStringId.Exports_Pdf_Author => "Autor:",
            PreviewStringId.Exports_Pdf_Application => "Anwendung:",
            PreviewStringId.Exports_Pdf_Title => "Titel:",
            PreviewStringId.Exports_Pdf_Subject => "Betreff:",
            PreviewStringId.Exports_Pdf_Keywords => "Schlüsselworte:",
          
            PreviewStringId.Exports_Xls_Export => "Exporttyp:",
            PreviewStringId.Exports_Xls_Export_OneFile => "Eine Datei",
            PreviewStringId.Exports_Xls_Export_FilePerPage => "Eine Datei pro Seite",
            PreviewStringId.Exports_Xls_Export_ManyFiles => "Viele Dateien",
            PreviewStringId.Exports_Xls_ImagesGroup_CharSet => "Zeichensatz",
            PreviewStringId.Exports_Xls_ImagesGroup_Title => "Titel:",
            PreviewStringId.Exports_Xls_ImagesGroup_Subject => "Entfernen:",
           
            PreviewStringId.Exports_Options_Content => "Seitenbereich:",
            PreviewStringId.Exports_Options_MarginsPage => "Seitenrand:",
            PreviewStringId.Exports_Options_MarginsFill => "Randfarbe:",
          
            PreviewStringId.Exports_Options_Export => "Exporttyp", 
            PreviewStringId.Exports_Options_Export_OneFile => "Eine Datei",
            PreviewStringId.Exports_Options_Export_FilePerPage => "Eine Datei pro Seite", 
            PreviewStringId.Exports_Options_Content_Page => "Seitenbereich", 
            PreviewStringId.Exports_Options_Watermark => "Wasserzeichen:",
            PreviewStringId.Exports_Options_Separator => "Texttrenner", 
            PreviewStringId.Exports_Options_Schema => "Texttrenner TAB Alias",
            PreviewStringId.Exports_Rtf_CharSet => "Zeichensatz",
            PreviewStringId.Exports_Rtf_QuotedText => "Text mit Anführungszeichen",
            PreviewStringId.Exports_Xls_ExportMode => "Exportart", 
            PreviewStringId.Exports_Xls_Data_TableLayout => "Werte", 
            PreviewStringId.Exports_Xls_Data_AsText => "Texte",  
            
            PreviewStringId.Exports_Xls_Data_Gridlines => "Gitterlinien", 
            PreviewStringId.Exports_Xls_Data_OriginalXLS => "Original XLS",
            PreviewStringId.Exports_Xls_Data_Hyperlinks => "Hyperlinks",
            PreviewStringId.Exports_Xls_Data_SheetName => "Blattname",
           
            PreviewStringId.Exports_Image_Export => "Grafikexportart:",
            PreviewStringId.Exports_Image_Export_OneFile => "Eine Datei",
            PreviewStringId.Exports_Image_Export_FilePerPage => "Eine Datei pro Seite", 
            PreviewStringId.Exports_Image_Export_ManyFiles => "Viele Dateien",
            PreviewStringId.Exports_Options_Content_Pages => "Seitenbereich:",
            PreviewStringId.Exports_Options_MarginsPage_Zero => "Seitenrand:",
            PreviewStringId.Exports_Image_BorderColor => "Randfarbe:",
            PreviewStringId.Exports_Image_Image => "Grafikformat:",
            PreviewStringId.Exports_Image_Resolution => "Auflösung", 
            PreviewStringId.Exports_Image_Tiff_Compression => "Originalformat komprimiert", 
            PreviewStringId.Exports_Image_PageRanges => "Seitenbereich", 
            
            PreviewStringId.Exports_Options_ExportTo => "Ausgabeverzeichnis", 
            
            PreviewStringId.ExportTypeToSaveDialogCaption_PDF => "PDF Einstellungen",

            PreviewStringId.ExportTypeToSaveDialogCaption_XLS => "Excel Einstellungen",
            PreviewStringId.ExportTypeToSaveDialogCaption_XLSX => "Excel Einstellungen",
            PreviewStringId.ExportTypeToSaveDialogCaption_TXT => "Text Einstellungen",  
            PreviewStringId.ExportTypeToSaveDialogCaption_CSV => "CSV Einstellungen",
            PreviewStringId.ExportTypeToSaveDialogCaption_IMAGE => 
                "Grafik Einstellungen", 
            PreviewStringId.ExportTypeToSaveDialogCaption_HTML => "HTML Einstellungen",   
            PreviewStringId.ExportTypeToSaveDialogCaption_MHT => "MHT Einstellungen",   
            PreviewStringId.ExportTypeToSaveDialogCaption_RTF => "RTF Einstellungen",  

            PreviewStringId.ExportTypeToSaveDialogCaption_PRNX => 
                "Internes Format Einstellungen",  
            PreviewStringId.ExportTypeToSaveDialogCaption_XPS => "XPS Einstellungen",  
              
                        PreviewStringId.OpenPageFromStoreDialog_CaptionText => base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.CmdBar_OpenFile_Caption => "Öffnen",
                        PreviewStringId.CmdBar_OpenButton => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.CmdBar_ImageToolBar_CaptionText => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.CmdBar_ImageSelectToolButton_CaptionText => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.CmdBar_ImageMagnifierToolButton_CaptionText => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.CmdBar_ImageMagnifierMenu_7_5x_CaptionDesccriptionText => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.CmdBar_ImageMagnifierMenu_7x_CaptionDesccriptionText => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.CmdBar_ImageMagnifierMenu_4x_CaptionDesccriptionText => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.CmdBar_ImageMagnifierMenu_2_5x_CaptionDesccriptionText => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.CmdBar_ImageMagnifierMenu_2x_CaptionDesccriptionText => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.CmdBar_ImageMagnifierMenu_1_125x_CaptionDesccriptionText => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.CmdBar_ImageMagnifierMenu_1x_CaptionDesccriptionText => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.CmdBar_ImageMagnifierMenu_0_5x_CaptionDesccriptionText => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.CmdBar_ImageZoomInButton_CaptionText => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.CmdBar_ImageZoomOutButton_CaptionText => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.CmdBarMenu_ImageZoom_CaptionDescriptionText => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.CmdBarMenu_ImageZoom_MenuText => "Speichern",
            PreviewStringId.CmdBar_ImageSetPageSize_MenuCaptionText => "Öffnen",
            PreviewStringId.SetPageSizeImagePopup_SetPageSize_Text => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.CmdBar_Image_ImageToolBar_CaptionText => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.CmdBar_Image_ImageSelectToolButton_Caption => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.CmdBar_Image_ImageMagnifierToolButton_Caption => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.CmdBar_Image_ImageMagnifierMenu_7_5x_CaptionDesccription => base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.CmdBar_Image_ImageMagnifierMenu_7x_CaptionDesccription => base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.CmdBar_Image_ImageMagnifierMenu_4x_CaptionDesccription => base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.CmdBar_Image_ImageMagnifierMenu_2_5x_CaptionDesccription => base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.CmdBar_Image_ImageMagnifierMenu_2x_CaptionDesccription => base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.CmdBar_Image_ImageMagnifierMenu_1_125x_CaptionDesccription => base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.CmdBar_Image_ImageMagnifierMenu_1x_CaptionDesccription => base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.CmdBar_Image_ImageMagnifierMenu_0_5x_CaptionDesccription => base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.CmdBar_Image_ImageZoomInButton_Caption => base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.CmdBar_Image_ImageZoomOutButton_Caption => base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.CmdBar_Image_ImageZoomMenu_CaptionDescription => base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.CmdBar_Image_ImageZoomMenu_Caption => "Speichern",
            PreviewStringId.CmdBar_Image_ImageSetPageSizeMenu_Caption => "Öffnen",
            PreviewStringId.CmdBar_Image_ImageSetPageSize_Text => base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.HeaderFooter_EditPageHeaderFooter_DialogCaption => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
                        PreviewStringId.Exports_Options_OpenAfterExport => base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.Exports_Pdf_Compressed => "Komprimieren:",
            PreviewStringId.Exports_Pdf_ShowPrintDialogOnOpen => "Druckdialog beim Öffnen anzeigen:",
            PreviewStringId.Exports_Pdf_NeverEmbeddedFonts => "Diese Fonts nie einfügen:",
            PreviewStringId.Export_ImageQuality => "Bildqualität",
            PreviewStringId.DefaultCommand_Yes_Caption => base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.DefaultCommand_No_Caption => base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.AutoSearch_DirectionText => base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.MenuCmd_ShowFormatRulesForm => base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.MenuCmd_ShowExceptionForm => base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.MenuCmd_ExceptionFormKeepTrying => base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.MenuCmd_RestartDocumentBuilding => base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.SaveLayout_FileButton => "Speichern",
            PreviewStringId.OpenPageFromStoreFile_ButtonText => "Öffnen",
            PreviewStringId.OpenPageFromStoreDialog_ErrorMessage => base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.Exports_Options_SplitDuplicateRows => base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.Exports_Rtf_Exporting_Style => base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.Exports_Rtf_Exporting_Style_Its_WysiwygMode => base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.Exports_Rtf_Exporting_Style_Its_ClassMode => base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.Exports_Rtf_Exporting_Style_Its_ClassModeWithCss => base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.Exports_Rtf_Exporting_Style_Word => base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.Exports_Rtf_Exporting_Images => base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.Exports_Rtf_Exporting_Images_Embedded => base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.Exports_Rtf_Exporting_Images_ExternalAsHref => base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.Exports_Rtf_Exporting_Images_ExternalSavedInZip => base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.Exports_Rtf_Exporting_Frame => base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.Exports_Rtf_Exporting_Frame_NoFrame => base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.Exports_Rtf_Exporting_Frame_SingleFrameSet => base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.Exports_Rtf_Exporting_Frame_FramePerPage => base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.Exports_Html_Title => base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.PrintOptions_PrintDialog_CaptionText => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.PrintOptions_SetupDialog_CaptionText => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.Save => "Speichern",
            PreviewStringId.Open => "Öffnen",
            PreviewStringId.PrintOptions_CustomMarginsDialog_CaptionText => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.PrintOptions_CustomMarginsDialog_AvailableArea => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.PrintOptions_CustomMarginsDialog_Margins => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.PrintOptions_CustomMarginsDialog_Left => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.PrintOptions_CustomMarginsDialog_Right => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.PrintOptions_CustomMarginsDialog_Top => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.PrintOptions_CustomMarginsDialog_Bottom => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.PrintOptions_CustomMarginsDialog_Units => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.MeasureUnitValueEditorInchString => 
                base.GetLocalizedString(id) + "(" + id.ToString() + ")",
            PreviewStringId.PageSetupForm_Header => "Seite: ",
            PreviewStringId.PreviewDesigner_Tabs_Watermark => "Wasserzeichen",
            PreviewStringId.WatermarkDesigner_Tabs_Watermark => "Wasserzeichen",
            PreviewStringId.WatermarkDesigner_Options_ShowOnTop => "Abschneiden",
            PreviewStringId.WatermarkDesigner_Options_ShowOnTop_scale => "Vergrößern",
            PreviewStringId.WatermarkDesigner_Options_ShowOnTop_fit => "sobald als möglich",
            PreviewStringId.WatermarkDesigner_Options_Text_Text1 => "Vertraulich!",
            PreviewStringId.WatermarkDesigner_Options_Text_Text2 => "Kopie",
            PreviewStringId.WatermarkDesigner_Options_Text_Text3 => "Nicht Kopieren!",
            PreviewStringId.WatermarkDesigner_Options_Text_Text4 => "Entwurf",
            PreviewStringId.WatermarkDesigner_Options_Text_Text5 => "Diskussionsgrundlage",
            PreviewStringId.WatermarkDesigner_Options_Text_Text6 => "Original",
            PreviewStringId.WatermarkDesigner_Options_Text_Text7 => "Persönlich",
            PreviewStringId.WatermarkDesigner_Options_Text_Text8 => "Beispiel",
            PreviewStringId.WatermarkDesigner_Options_Text_Text9 => "Streng vertraulich!",
            PreviewStringId.WatermarkDesigner_Options_Text_Text10 => "Dringend!",
            PreviewStringId.WatermarkDesigner_Options_Direction_Horizontal => "Horizontal",
            PreviewStringId.WatermarkDesigner_Options_Direction_Vertical => "Vertikal",
            PreviewStringId.WatermarkDesigner_Options_Direction_Diagonal1 => "Diagonal",
            PreviewStringId.WatermarkDesigner_Options_Direction_Diagonal2 => "Diagonal",
            PreviewStringId.WatermarkDesigner_Options_Align_VertAlign_Bottom => "Unten",
            PreviewStringId.WatermarkDesigner_Options_Align_VertAlign_Center => "Mitte",
            PreviewStringId.WatermarkDesigner_Options_Align_VertAlign_Top => "Oben",
            PreviewStringId.WatermarkDesigner_Options_Align_HorzAlign_Left => "Links",
            PreviewStringId.WatermarkDesigner_Options_Align_HorzAlign_Center => "Zentriert",
            PreviewStringId.WatermarkDesigner_Options_Align_HorzAlign_Right => "Rechts",
            PreviewStringId.WatermarkDesigner_Options_ShowOnTop_OnTop => "Vordergrund",
            PreviewStringId.WatermarkDesigner_Options_ShowOnTop_behind => "Hintergrund",
            PreviewStringId.WatermarkDesigner_Options_PageRange_RangeAll => "Alle",
            PreviewStringId.WatermarkDesigner_Options_PageRange_CurrentRange => "Seitenbereich",
            PreviewStringId.WatermarkDesigner_SaveFile_Title => "Speichern unter",
            PreviewStringId.WatermarkDesigner_OpenSave_Title => "Speichern unter",
            PreviewStringId.WatermarkDesigner_OpenSave_Pdf => "PDF Dokument",
            PreviewStringId.WatermarkDesigner_OpenSave_Html => "HTML Dokument",
            PreviewStringId.WatermarkDesigner_OpenSave_Mht => "MHT Dokument",
            PreviewStringId.WatermarkDesigner_OpenSave_Rtf => "RTF Dokument",
            PreviewStringId.WatermarkDesigner_OpenSave_Xls => "Excel Dokument",
            PreviewStringId.WatermarkDesigner_OpenSave_Xlsx => "Excel Dokument",
            PreviewStringId.WatermarkDesigner_OpenSave_Csv => "CSV Dokument",
            PreviewStringId.WatermarkDesigner_OpenSave_Text => "Text Dokument",
            PreviewStringId.WatermarkDesigner_OpenSave_Prnx => "Internes Dokument",
            PreviewStringId.WatermarkDesigner_OpenSave_Xps => "XPS Dokument",
            PreviewStringId.Cmd_TabName_File => "Datei",
            PreviewStringId.Cmd_TabName_View => "Ansicht",
            PreviewStringId.Cmd_TabName_Bacground => "Hintergrund",
            PreviewStringId.Cmd_TabName_Setup => "Seite einrichten",
            PreviewStringId.Cmd_TabName_Print => "Druck",
            PreviewStringId.Cmd_TabName_QuickPrint => "Direktdruck",
            PreviewStringId.Cmd_TabName_Export => "Export",
            PreviewStringId.Cmd_TabName_Send => "Senden",
            PreviewStringId.Cmd_TabName_Close => "Beenden",
            PreviewStringId.CmdBarMenu_ViewName => "Ansicht",
            PreviewStringId.CmdBarMenu_StatusBarName => "Statuszeile",
            PreviewStringId.CmdBarMenu_Document_Item => "Fortlaufend",
            PreviewStringId.CmdBarMenu_Document_ItemCaption => "Vollständige Seiten",
            PreviewStringId.CmdBar_PageColor_Menu_Text => "Hintergrundfarbe",
            PreviewStringId.CmdBar_Watermark_Menu_Text => "Wasserzeichen",
            PreviewStringId.CmdBar_Options_PageWidth => "Seitenbreite",
            PreviewStringId.CmdBar_Options_TextWidth => "Textbreite",
            PreviewStringId.CmdBar_Options_PreviewPage => "Ganze Seite",
            PreviewStringId.CmdBar_Options_PreviewTwoPages => "2 Seiten",
            PreviewStringId.MenuCmd_Exports_HTM => "HTML Dokument",
            PreviewStringId.MenuCmd_Exports_MHT => "MHT Dokument",
            PreviewStringId.MenuCmd_Exports_CSV => "CSV Dokument",
            PreviewStringId.MenuCmd_Exports_RTF => "RTF Dokument",
            PreviewStringId.MenuCmd_Exports_TXT => "Text Dokument",
            PreviewStringId.MenuCmd_Exports_PRNX => "Internes Dokument",
            PreviewStringId.MenuCmd_Exports_XPS => "XPS Dokument",
            _ => base.GetLocalizedString(id)
        };
    }
}
