// Stand-in for the DevExpress WinForms controls: the localizers of the layout control and the print preview,
// with the text ids that the project's localizers name. The stand-in's own text for an id is the id's name.

namespace DevExpress.XtraLayout.Localization
{
    public enum LayoutStringId
    {
        PopupShowViewMenu, PopupCustomization, PopupElements, PopupHierarchy, PopupRename, PopupHideItem,
        PopupSetConstraints, PopupRemoveConstraints, PopupGroup, PopupUnGroup, PopupTab, PopupTabbedGroup,
        PopupUnMerge, PopupRoot, PopupFormCustomizationText, PopupCloseCustomizationFormText,
        PopupAutoArrangeItems, PopupTextLocation, PopupFlowLayout, PopupTableLayout, PopupGroupBorderStyle,
        PopupAddItem, PopupCardLayout, PopupSimpleLayout, PopupTitleLayout, EmptySpaceItem, SplitterItem, Group,
        Item1, ItemControl, PopupReset, PopupRenameTabText, PopupCaptionLocation, PopupCaptionLeft,
        PopupCaptionRight, PopupCaptionTop, PopupCaptionBottom, PopupShowCaption, PopupHideCaption,
        PopupConstraints, PopupWidthConstraints, PopupHeightConstraints, Constraints, PopupResetConstraints,
        PopupRemoveSpecifiedConstraints, PopupAddEmptySpaceItem
    }

    public class LayoutLocalizer
    {
        /// <summary>The localizer whose texts the layout controls show.</summary>
        public static LayoutLocalizer Active { get; set; } = new LayoutLocalizer();

        public virtual string GetLocalizedString(LayoutStringId id)
        {
            // The real DevExpress localizer returns built-in English interface text for an id,
            // while this stub returns the enum member's name. A derived localizer that falls back
            // to base here gets the name, for example "PopupRename", not display text.
            return id.ToString();
        }
    }
}

namespace DevExpress.XtraPrinting.Localization
{
    public enum PreviewStringId
    {
        Button_Cancel, Button_OK, Button_Help, Button_Apply, CmdBar_Caption, CmdBar_Name,
        CmdBar_Orientation_Caption, CmdBar_Orientation_Description, CmdBar_Print_Caption,
        CmdBar_Print_Description, CmdBar_QuickPrint_Caption, CmdBar_QuickPrint_Description,
        CmdBar_Setup_Caption, CmdBar_Setup_Description, CmdBar_Magnifier_Caption, CmdBar_Magnifier_Description,
        CmdBar_ZoomIn_Caption, CmdBar_ZoomIn_Description, CmdBar_ZoomOut_Caption, CmdBar_ZoomOut_Description,
        CmdBar_Zoom_Caption, CmdBar_Zoom_Description, CmdBar_Find_Caption, CmdBar_Find_Description,
        CmdBar_FirstPage_Caption, CmdBar_FirstPage_Description, CmdBar_PreviousPage_Caption,
        CmdBar_PreviousPage_Description, CmdBar_NextPage_Caption, CmdBar_NextPage_Description,
        CmdBar_LastPage_Caption, CmdBar_LastPage_Description, CmdBar_MultiplePages_Caption,
        CmdBar_MultiplePages_Description, CmdBar_Watermark_Caption, CmdBar_Watermark_Description,
        CmdBar_CloseDoc_Caption, CmdBar_CloseDoc_Description, CmdBar_BmpCaption, CmdBar_BmpDescription,
        CmdBar_NavigationBar_Caption, CmdBar_NavigationBar_Description, CmdBar_ExportBar_Caption,
        CmdBar_ExportBar_Description, CmdBar_SendBar_Caption, CmdBar_SendBar_Description,
        CmdBar_StatusBar_Caption, CmdBar_StatusBar_Description, CmdBar_EditWatermark_Caption,
        CmdBar_SetPageSizePopup_Caption, CmdBar_SetPageSizePopup_Description,
        CmdBar_SetPageSizePopup_PItem_Caption, MenuCmd_OpenFile_Caption, MenuCmd_SaveFile_Caption,
        MenuCmd_PdfFile, MenuCmd_PdfFile_Caption, MenuCmd_MultiplePagesPopup_Caption,
        MenuCmd_MultiplePagesControl_Caption, MenuCmd_TextFile, MenuCmd_rtf_FileCaption,
        MenuCmd_GraphicFile_Caption, MenuCmd_CsvFileCaption, MenuCmd_MHT, MenuCmd_MhtFileCaption,
        MenuCmd_MHT_Caption, MenuCmd_XlsFileCaption, MenuCmd_XlsFileCaption_Data, MenuCmd_XlsFileCaption_XLSX,
        MenuCmd_rtf_File, MenuCmd_rtf_FileCaption_Rtf, MenuCmd_Html_Caption, MenuCmd_HtmlFileCaption,
        MenuCmd_BmpFileCaption, MenuCmd_BmpFile_Caption, MenuCmd_BmpFileCaptionShort, MenuCmd_GifFileCaption,
        MenuCmd_GifFile, MenuCmd_JpegFileCaption, MenuCmd_JpegFile, MenuCmd_PngFile_Caption, MenuCmd_PngFile,
        MenuCmd_TifFileCaption, MenuCmd_TifFile, MenuCmd_EmfFile_Caption, MenuCmd_EmfFile_Caption_Short,
        MenuCmd_WmfFile_Caption, MenuCmd_WmfFile_Caption_Short, CmdBar_Qfc_PreviewPage,
        CmdBar_Qfc_PreviewPageWithAll, CmdBar_Qfc_Zoom, MenuCmd_OpenFile, CmdBar_SaveFile,
        MenuCmd_SendGraphicByEMail_Caption, MenuCmd_SendPdfByEMail_Caption, MenuCmd_SendXlsByEMail_Caption,
        MenuCmd_SendMhtByEMail_Caption, MenuCmd_SendCsvByEMail_Caption, MenuCmd_SendHtmlByEMail_Caption,
        MenuCmd_SendRtfByEMail_Caption, MenuCmd_SendTxtByEMail_Caption, MenuCmd_SendEMail_Caption,
        MenuCmd_SendLinkInEmail_Caption, MenuCmd_SendSingleFileByEmail_Caption,
        PreviewRibbonControl_Buttons_SinglePage_Text, PreviewRibbonControl_Buttons_SinglePageContinuous_Text,
        PreviewRibbonControl_Buttons_WholePage_Text, PreviewRibbonControl_Buttons_WholePageContinuous_Text,
        PreviewRibbonControl_Buttons_TwoPages_Text, PreviewRibbonControl_Buttons_TwoPagesContinuous_Text,
        PreviewRibbonControl_Buttons_PageColor_Text, PreviewRibbonControl_Buttons_Watermark_Text,
        PreviewRibbonControl_Buttons_PageWidth_Text, PreviewRibbonControl_Buttons_TextWidth_Text,
        HomeRibbonPage_Groups_Zoom_Text, HomeRibbonPage_Groups_Navigation_Text, RibbonCaptionFormat,
        RibbonStatus_PageSetupButton, Button_Refresh, RibbonPreview_Menus_File, RibbonPreview_Menus_Background,
        RibbonPreview_Menus_Page, RibbonPreview_Menus_Export, RibbonPreview_Menus_Send,
        RibbonPreview_Menus_Close, RibbonPreview_Menus_View, RibbonPreview_View_StatusBar,
        RibbonPreview_View_Continuous, RibbonPreview_View_WholePages, RibbonPreview_Background_PageColor,
        RibbonPreview_Background_Watermark, RibbonPreview_Zoom_PageWidth, RibbonPreview_Zoom_TextWidth,
        RibbonPreview_Zoom_WholePage, RibbonPreview_Zoom_TwoPages, RibbonPreview_Navigation_Page,
        RibbonPreview_Navigation_Of, Export_Options_Page_DateTime, Export_Options_Page_Time,
        Export_Options_Page_User, EditControl_From, PreviewStatusBar_From, PreviewForm_MenuCaption,
        MenuCmd_MainMenu, MenuCmd_StatusBar, MenuCmd_Magnifier, CmdBarMenu_SetPageSizeName,
        CmdBarMenu_SetPageSize_MenuWithText, CmdBarMenu_SetPageSize_MenuDescriptionWithText_1,
        CmdBarMenu_SetPageSize_MenuDescriptionWithText_2, CmdBarMenu_SetPageSize_MenuDescriptionWithText_3,
        Export_MultiplePages, Export_ExportWhat, Export_SaveAsDialogCaption, Export_ImageQuality_VeryLow,
        Export_ImageQuality_Low, Export_ImageQuality_Medium, Export_ImageQuality_High,
        Export_ImageQuality_VeryHigh, Exports_Pdf_Author, Exports_Pdf_Application, Exports_Pdf_Title,
        Exports_Pdf_Subject, Exports_Pdf_Keywords, Exports_Xls_Export, Exports_Xls_Export_OneFile,
        Exports_Xls_Export_FilePerPage, Exports_Xls_Export_ManyFiles, Exports_Xls_ImagesGroup_CharSet,
        Exports_Xls_ImagesGroup_Title, Exports_Xls_ImagesGroup_Subject, Exports_Options_Content,
        Exports_Options_MarginsPage, Exports_Options_MarginsFill, Exports_Options_Export,
        Exports_Options_Export_OneFile, Exports_Options_Export_FilePerPage, Exports_Options_Content_Page,
        Exports_Options_Watermark, Exports_Options_Separator, Exports_Options_Schema, Exports_Rtf_CharSet,
        Exports_Rtf_QuotedText, Exports_Xls_ExportMode, Exports_Xls_Data_TableLayout, Exports_Xls_Data_AsText,
        Exports_Xls_Data_Gridlines, Exports_Xls_Data_OriginalXLS, Exports_Xls_Data_Hyperlinks,
        Exports_Xls_Data_SheetName, Exports_Image_Export, Exports_Image_Export_OneFile,
        Exports_Image_Export_FilePerPage, Exports_Image_Export_ManyFiles, Exports_Options_Content_Pages,
        Exports_Options_MarginsPage_Zero, Exports_Image_BorderColor, Exports_Image_Image,
        Exports_Image_Resolution, Exports_Image_Tiff_Compression, Exports_Image_PageRanges,
        Exports_Options_ExportTo, ExportTypeToSaveDialogCaption_PDF, ExportTypeToSaveDialogCaption_XLS,
        ExportTypeToSaveDialogCaption_XLSX, ExportTypeToSaveDialogCaption_TXT,
        ExportTypeToSaveDialogCaption_CSV, ExportTypeToSaveDialogCaption_IMAGE,
        ExportTypeToSaveDialogCaption_HTML, ExportTypeToSaveDialogCaption_MHT,
        ExportTypeToSaveDialogCaption_RTF, ExportTypeToSaveDialogCaption_PRNX,
        ExportTypeToSaveDialogCaption_XPS, OpenPageFromStoreDialog_CaptionText, CmdBar_OpenFile_Caption,
        CmdBar_OpenButton, CmdBar_ImageToolBar_CaptionText, CmdBar_ImageSelectToolButton_CaptionText,
        CmdBar_ImageMagnifierToolButton_CaptionText, CmdBar_ImageMagnifierMenu_7_5x_CaptionDesccriptionText,
        CmdBar_ImageMagnifierMenu_7x_CaptionDesccriptionText,
        CmdBar_ImageMagnifierMenu_4x_CaptionDesccriptionText,
        CmdBar_ImageMagnifierMenu_2_5x_CaptionDesccriptionText,
        CmdBar_ImageMagnifierMenu_2x_CaptionDesccriptionText,
        CmdBar_ImageMagnifierMenu_1_125x_CaptionDesccriptionText,
        CmdBar_ImageMagnifierMenu_1x_CaptionDesccriptionText,
        CmdBar_ImageMagnifierMenu_0_5x_CaptionDesccriptionText, CmdBar_ImageZoomInButton_CaptionText,
        CmdBar_ImageZoomOutButton_CaptionText, CmdBarMenu_ImageZoom_CaptionDescriptionText,
        CmdBarMenu_ImageZoom_MenuText, CmdBar_ImageSetPageSize_MenuCaptionText,
        SetPageSizeImagePopup_SetPageSize_Text, CmdBar_Image_ImageToolBar_CaptionText,
        CmdBar_Image_ImageSelectToolButton_Caption, CmdBar_Image_ImageMagnifierToolButton_Caption,
        CmdBar_Image_ImageMagnifierMenu_7_5x_CaptionDesccription,
        CmdBar_Image_ImageMagnifierMenu_7x_CaptionDesccription,
        CmdBar_Image_ImageMagnifierMenu_4x_CaptionDesccription,
        CmdBar_Image_ImageMagnifierMenu_2_5x_CaptionDesccription,
        CmdBar_Image_ImageMagnifierMenu_2x_CaptionDesccription,
        CmdBar_Image_ImageMagnifierMenu_1_125x_CaptionDesccription,
        CmdBar_Image_ImageMagnifierMenu_1x_CaptionDesccription,
        CmdBar_Image_ImageMagnifierMenu_0_5x_CaptionDesccription, CmdBar_Image_ImageZoomInButton_Caption,
        CmdBar_Image_ImageZoomOutButton_Caption, CmdBar_Image_ImageZoomMenu_CaptionDescription,
        CmdBar_Image_ImageZoomMenu_Caption, CmdBar_Image_ImageSetPageSizeMenu_Caption,
        CmdBar_Image_ImageSetPageSize_Text, HeaderFooter_EditPageHeaderFooter_DialogCaption,
        Exports_Options_OpenAfterExport, Exports_Pdf_Compressed, Exports_Pdf_ShowPrintDialogOnOpen,
        Exports_Pdf_NeverEmbeddedFonts, Export_ImageQuality, DefaultCommand_Yes_Caption,
        DefaultCommand_No_Caption, AutoSearch_DirectionText, MenuCmd_ShowFormatRulesForm,
        MenuCmd_ShowExceptionForm, MenuCmd_ExceptionFormKeepTrying, MenuCmd_RestartDocumentBuilding,
        SaveLayout_FileButton, OpenPageFromStoreFile_ButtonText, OpenPageFromStoreDialog_ErrorMessage,
        Exports_Options_SplitDuplicateRows, Exports_Rtf_Exporting_Style,
        Exports_Rtf_Exporting_Style_Its_WysiwygMode, Exports_Rtf_Exporting_Style_Its_ClassMode,
        Exports_Rtf_Exporting_Style_Its_ClassModeWithCss, Exports_Rtf_Exporting_Style_Word,
        Exports_Rtf_Exporting_Images, Exports_Rtf_Exporting_Images_Embedded,
        Exports_Rtf_Exporting_Images_ExternalAsHref, Exports_Rtf_Exporting_Images_ExternalSavedInZip,
        Exports_Rtf_Exporting_Frame, Exports_Rtf_Exporting_Frame_NoFrame,
        Exports_Rtf_Exporting_Frame_SingleFrameSet, Exports_Rtf_Exporting_Frame_FramePerPage,
        Exports_Html_Title, PrintOptions_PrintDialog_CaptionText, PrintOptions_SetupDialog_CaptionText, Save,
        Open, PrintOptions_CustomMarginsDialog_CaptionText, PrintOptions_CustomMarginsDialog_AvailableArea,
        PrintOptions_CustomMarginsDialog_Margins, PrintOptions_CustomMarginsDialog_Left,
        PrintOptions_CustomMarginsDialog_Right, PrintOptions_CustomMarginsDialog_Top,
        PrintOptions_CustomMarginsDialog_Bottom, PrintOptions_CustomMarginsDialog_Units,
        MeasureUnitValueEditorInchString, PageSetupForm_Header, PreviewDesigner_Tabs_Watermark,
        WatermarkDesigner_Tabs_Watermark, WatermarkDesigner_Options_ShowOnTop,
        WatermarkDesigner_Options_ShowOnTop_scale, WatermarkDesigner_Options_ShowOnTop_fit,
        WatermarkDesigner_Options_Text_Text1, WatermarkDesigner_Options_Text_Text2,
        WatermarkDesigner_Options_Text_Text3, WatermarkDesigner_Options_Text_Text4,
        WatermarkDesigner_Options_Text_Text5, WatermarkDesigner_Options_Text_Text6,
        WatermarkDesigner_Options_Text_Text7, WatermarkDesigner_Options_Text_Text8,
        WatermarkDesigner_Options_Text_Text9, WatermarkDesigner_Options_Text_Text10,
        WatermarkDesigner_Options_Direction_Horizontal, WatermarkDesigner_Options_Direction_Vertical,
        WatermarkDesigner_Options_Direction_Diagonal1, WatermarkDesigner_Options_Direction_Diagonal2,
        WatermarkDesigner_Options_Align_VertAlign_Bottom, WatermarkDesigner_Options_Align_VertAlign_Center,
        WatermarkDesigner_Options_Align_VertAlign_Top, WatermarkDesigner_Options_Align_HorzAlign_Left,
        WatermarkDesigner_Options_Align_HorzAlign_Center, WatermarkDesigner_Options_Align_HorzAlign_Right,
        WatermarkDesigner_Options_ShowOnTop_OnTop, WatermarkDesigner_Options_ShowOnTop_behind,
        WatermarkDesigner_Options_PageRange_RangeAll, WatermarkDesigner_Options_PageRange_CurrentRange,
        WatermarkDesigner_SaveFile_Title, WatermarkDesigner_OpenSave_Title, WatermarkDesigner_OpenSave_Pdf,
        WatermarkDesigner_OpenSave_Html, WatermarkDesigner_OpenSave_Mht, WatermarkDesigner_OpenSave_Rtf,
        WatermarkDesigner_OpenSave_Xls, WatermarkDesigner_OpenSave_Xlsx, WatermarkDesigner_OpenSave_Csv,
        WatermarkDesigner_OpenSave_Text, WatermarkDesigner_OpenSave_Prnx, WatermarkDesigner_OpenSave_Xps,
        Cmd_TabName_File, Cmd_TabName_View, Cmd_TabName_Bacground, Cmd_TabName_Setup, Cmd_TabName_Print,
        Cmd_TabName_QuickPrint, Cmd_TabName_Export, Cmd_TabName_Send, Cmd_TabName_Close, CmdBarMenu_ViewName,
        CmdBarMenu_StatusBarName, CmdBarMenu_Document_Item, CmdBarMenu_Document_ItemCaption,
        CmdBar_PageColor_Menu_Text, CmdBar_Watermark_Menu_Text, CmdBar_Options_PageWidth,
        CmdBar_Options_TextWidth, CmdBar_Options_PreviewPage, CmdBar_Options_PreviewTwoPages,
        MenuCmd_Exports_HTM, MenuCmd_Exports_MHT, MenuCmd_Exports_CSV, MenuCmd_Exports_RTF, MenuCmd_Exports_TXT,
        MenuCmd_Exports_PRNX, MenuCmd_Exports_XPS
    }

    public class PreviewLocalizer
    {
        public virtual string GetLocalizedString(PreviewStringId id)
        {
            // As with the layout localizer, the real preview localizer gives built-in English text
            // for each id, while this stub returns the member name, such as "Button_OK".
            return id.ToString();
        }
    }
}
