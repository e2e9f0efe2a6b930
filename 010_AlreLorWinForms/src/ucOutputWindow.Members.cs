using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraRichEdit;

namespace AlreLor.WinForms
{
    public partial class ucOutputWindow
    {
        private const string chkOnlySelectionCaption = "Save selection only";

        private IContainer components;
        private RichEditControl _RichEditCtl;
        private DevExpress.XtraBars.Ribbon.RibbonControl _RibbonControl1;
        // Backing fields of the designer properties.
        private DevExpress.XtraRichEdit.UI.AddSpacingAfterParagraphItem _AddSpacingAfterParagraphItem1;
        private DevExpress.XtraRichEdit.UI.AddSpacingBeforeParagraphItem _AddSpacingBeforeParagraphItem1;
        private DevExpress.XtraBars.BarButtonGroup _BarButtonGroup1;
        private DevExpress.XtraBars.BarButtonGroup _BarButtonGroup2;
        private DevExpress.XtraBars.BarButtonGroup _BarButtonGroup3;
        private DevExpress.XtraBars.BarButtonGroup _BarButtonGroup4;
        private DevExpress.XtraBars.BarButtonGroup _BarButtonGroup5;
        private DevExpress.XtraBars.BarButtonGroup _BarButtonGroup6;
        private DevExpress.XtraBars.BarButtonGroup _BarButtonGroup7;
        private DevExpress.XtraRichEdit.UI.CapitalizeEachWordCaseItem _CapitalizeEachWordCaseItem1;
        private DevExpress.XtraRichEdit.UI.CaptionsRibbonPageGroup _CaptionsRibbonPageGroup1;
        private DevExpress.XtraRichEdit.UI.ChangeFontColorItem _ChangeFontColorItem1;
        private DevExpress.XtraRichEdit.UI.ChangeFontHighlightColorItem _ChangeFontHighlightColorItem1;
        private DevExpress.XtraRichEdit.UI.ChangeFontNameItem _ChangeFontNameItem1;
        private DevExpress.XtraRichEdit.UI.ChangeFontSizeItem _ChangeFontSizeItem1;
        private DevExpress.XtraRichEdit.UI.ChangePageColorItem _ChangePageColorItem1;
        private DevExpress.XtraRichEdit.UI.ChangeParagraphBackColorItem _ChangeParagraphBackColorItem1;
        private DevExpress.XtraRichEdit.UI.ChangeParagraphLineSpacingItem _ChangeParagraphLineSpacingItem1;
        private DevExpress.XtraRichEdit.UI.ChangeSectionColumnsItem _ChangeSectionColumnsItem1;
        private DevExpress.XtraRichEdit.UI.ChangeSectionLineNumberingItem _ChangeSectionLineNumberingItem1;
        private DevExpress.XtraRichEdit.UI.ChangeSectionPageMarginsItem _ChangeSectionPageMarginsItem1;
        private DevExpress.XtraRichEdit.UI.ChangeSectionPageOrientationItem _ChangeSectionPageOrientationItem1;
        private DevExpress.XtraRichEdit.UI.ChangeSectionPaperKindItem _ChangeSectionPaperKindItem1;
        private DevExpress.XtraRichEdit.UI.ChangeTextCaseItem _ChangeTextCaseItem1;
        private DevExpress.XtraRichEdit.UI.ClearFormattingItem _ClearFormattingItem1;
        private DevExpress.XtraRichEdit.UI.ClipboardRibbonPageGroup _ClipboardRibbonPageGroup1;
        private DevExpress.XtraRichEdit.UI.CopyItem _CopyItem1;
        private DevExpress.XtraRichEdit.UI.CutItem _CutItem1;
        private DevExpress.XtraRichEdit.UI.DecreaseIndentItem _DecreaseIndentItem1;
        private DevExpress.XtraRichEdit.UI.EditingRibbonPageGroup _EditingRibbonPageGroup1;
        private DevExpress.XtraRichEdit.UI.FileNewItem _FileNewItem1;
        private DevExpress.XtraRichEdit.UI.FileOpenItem _FileOpenItem1;
        private DevExpress.XtraRichEdit.UI.FileSaveAsItem _FileSaveAsItem1;
        private DevExpress.XtraRichEdit.UI.FileSaveItem _FileSaveItem1;
        private DevExpress.XtraRichEdit.UI.FindItem _FindItem1;
        private DevExpress.XtraRichEdit.UI.FontRibbonPageGroup _FontRibbonPageGroup1;
        private DevExpress.XtraRichEdit.UI.FontSizeDecreaseItem _FontSizeDecreaseItem1;
        private DevExpress.XtraRichEdit.UI.FontSizeIncreaseItem _FontSizeIncreaseItem1;
        private DevExpress.XtraRichEdit.UI.HeaderFooterRibbonPageGroup _HeaderFooterRibbonPageGroup1;
        private DevExpress.XtraRichEdit.UI.HeaderFooterToolsDesignCloseRibbonPageGroup _HeaderFooterToolsDesignCloseRibbonPageGroup1;
        private DevExpress.XtraRichEdit.UI.HeaderFooterToolsDesignNavigationRibbonPageGroup _HeaderFooterToolsDesignNavigationRibbonPageGroup1;
        private DevExpress.XtraRichEdit.UI.HeaderFooterToolsDesignOptionsRibbonPageGroup _HeaderFooterToolsDesignOptionsRibbonPageGroup1;
        private DevExpress.XtraRichEdit.UI.HeaderFooterToolsDesignRibbonPage _HeaderFooterToolsDesignRibbonPage1;
        private DevExpress.XtraRichEdit.UI.HomeRibbonPage _HomeRibbonPage1;
        private DevExpress.XtraRichEdit.UI.IllustrationsRibbonPageGroup _IllustrationsRibbonPageGroup1;
        private DevExpress.XtraRichEdit.UI.IncreaseIndentItem _IncreaseIndentItem1;
        private DevExpress.XtraRichEdit.UI.InsertBreakItem _InsertBreakItem1;
        private DevExpress.XtraRichEdit.UI.InsertColumnBreakItem _InsertColumnBreakItem1;
        private DevExpress.XtraRichEdit.UI.InsertFloatingPictureItem _InsertFloatingPictureItem1;
        private DevExpress.XtraRichEdit.UI.InsertHyperlinkItem _InsertHyperlinkItem1;
        private DevExpress.XtraRichEdit.UI.InsertPageBreakItem _InsertPageBreakItem1;
        private DevExpress.XtraRichEdit.UI.InsertPictureItem _InsertPictureItem1;
        private DevExpress.XtraRichEdit.UI.InsertRibbonPage _InsertRibbonPage1;
        private DevExpress.XtraRichEdit.UI.InsertSectionBreakContinuousItem _InsertSectionBreakContinuousItem1;
        private DevExpress.XtraRichEdit.UI.InsertSectionBreakEvenPageItem _InsertSectionBreakEvenPageItem1;
        private DevExpress.XtraRichEdit.UI.InsertSectionBreakNextPageItem _InsertSectionBreakNextPageItem1;
        private DevExpress.XtraRichEdit.UI.InsertSectionBreakOddPageItem _InsertSectionBreakOddPageItem1;
        private DevExpress.XtraRichEdit.UI.InsertSymbolItem _InsertSymbolItem1;
        private DevExpress.XtraRichEdit.UI.InsertTableItem _InsertTableItem1;
        private DevExpress.XtraRichEdit.UI.InsertTextBoxItem _InsertTextBoxItem1;
        private DevExpress.XtraRichEdit.UI.LinksRibbonPageGroup _LinksRibbonPageGroup1;
        private DevExpress.XtraRichEdit.UI.MailMergeRibbonPageGroup _MailMergeRibbonPageGroup1;
        private DevExpress.XtraRichEdit.UI.MailingsRibbonPage _MailingsRibbonPage1;
        private DevExpress.XtraRichEdit.UI.MakeTextLowerCaseItem _MakeTextLowerCaseItem1;
        private DevExpress.XtraRichEdit.UI.MakeTextUpperCaseItem _MakeTextUpperCaseItem1;
        private DevExpress.XtraRichEdit.UI.ParagraphRibbonPageGroup _ParagraphRibbonPageGroup1;
        private DevExpress.XtraRichEdit.UI.PasteItem _PasteItem1;
        private DevExpress.XtraRichEdit.UI.PasteSpecialItem _PasteSpecialItem1;
        private DevExpress.XtraRichEdit.UI.PrintItem _PrintItem1;
        private DevExpress.XtraRichEdit.UI.PrintPreviewItem _PrintPreviewItem1;
        private DevExpress.XtraRichEdit.UI.QuickPrintItem _QuickPrintItem1;
        private DevExpress.XtraRichEdit.UI.RedoItem _RedoItem1;
        private DevExpress.XtraRichEdit.UI.ReferencesRibbonPage _ReferencesRibbonPage1;
        private DevExpress.XtraRichEdit.UI.RemoveSpacingAfterParagraphItem _RemoveSpacingAfterParagraphItem1;
        private DevExpress.XtraRichEdit.UI.RemoveSpacingBeforeParagraphItem _RemoveSpacingBeforeParagraphItem1;
        private DevExpress.XtraRichEdit.UI.ReplaceItem _ReplaceItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemFontEdit _RepositoryItemFontEdit1;
        private DevExpress.XtraRichEdit.Design.RepositoryItemRichEditFontSizeEdit _RepositoryItemRichEditFontSizeEdit1;
        private DevExpress.XtraRichEdit.UI.RichEditBarController _RichEditBarController1;
        private DevExpress.XtraRichEdit.UI.SetDoubleParagraphSpacingItem _SetDoubleParagraphSpacingItem1;
        private DevExpress.XtraRichEdit.UI.SetLandscapePageOrientationItem _SetLandscapePageOrientationItem1;
        private DevExpress.XtraRichEdit.UI.SetModerateSectionPageMarginsItem _SetModerateSectionPageMarginsItem1;
        private DevExpress.XtraRichEdit.UI.SetNarrowSectionPageMarginsItem _SetNarrowSectionPageMarginsItem1;
        private DevExpress.XtraRichEdit.UI.SetNormalSectionPageMarginsItem _SetNormalSectionPageMarginsItem1;
        private DevExpress.XtraRichEdit.UI.SetPortraitPageOrientationItem _SetPortraitPageOrientationItem1;
        private DevExpress.XtraRichEdit.UI.SetSectionLineNumberingContinuousItem _SetSectionLineNumberingContinuousItem1;
        private DevExpress.XtraRichEdit.UI.SetSectionLineNumberingNoneItem _SetSectionLineNumberingNoneItem1;
        private DevExpress.XtraRichEdit.UI.SetSectionLineNumberingRestartNewPageItem _SetSectionLineNumberingRestartNewPageItem1;
        private DevExpress.XtraRichEdit.UI.SetSectionLineNumberingRestartNewSectionItem _SetSectionLineNumberingRestartNewSectionItem1;
        private DevExpress.XtraRichEdit.UI.SetSectionOneColumnItem _SetSectionOneColumnItem1;
        private DevExpress.XtraRichEdit.UI.SetSectionThreeColumnsItem _SetSectionThreeColumnsItem1;
        private DevExpress.XtraRichEdit.UI.SetSectionTwoColumnsItem _SetSectionTwoColumnsItem1;
        private DevExpress.XtraRichEdit.UI.SetSesquialteralParagraphSpacingItem _SetSesquialteralParagraphSpacingItem1;
        private DevExpress.XtraRichEdit.UI.SetSingleParagraphSpacingItem _SetSingleParagraphSpacingItem1;
        private DevExpress.XtraRichEdit.UI.SetWideSectionPageMarginsItem _SetWideSectionPageMarginsItem1;
        private DevExpress.XtraRichEdit.UI.ShowColumnsSetupFormItem _ShowColumnsSetupFormItem1;
        private DevExpress.XtraRichEdit.UI.ShowDocumentPropertiesFormItem _ShowDocumentPropertiesFormItem1;
        private DevExpress.XtraRichEdit.UI.ShowLineNumberingFormItem _ShowLineNumberingFormItem1;
        private DevExpress.XtraRichEdit.UI.ShowLineSpacingFormItem _ShowLineSpacingFormItem1;
        private DevExpress.XtraRichEdit.UI.ShowPageMarginsSetupFormItem _ShowPageMarginsSetupFormItem1;
        private DevExpress.XtraRichEdit.UI.SwitchToDraftViewItem _SwitchToDraftViewItem1;
        private DevExpress.XtraRichEdit.UI.SwitchToPrintLayoutViewItem _SwitchToPrintLayoutViewItem1;
        private DevExpress.XtraRichEdit.UI.SwitchToSimpleViewItem _SwitchToSimpleViewItem1;
        private DevExpress.XtraRichEdit.UI.SymbolsRibbonPageGroup _SymbolsRibbonPageGroup1;
        private DevExpress.XtraRichEdit.UI.TableOfContentsRibbonPageGroup _TableOfContentsRibbonPageGroup1;
        private DevExpress.XtraRichEdit.UI.TablesRibbonPageGroup _TablesRibbonPageGroup1;
        private DevExpress.XtraRichEdit.UI.TextRibbonPageGroup _TextRibbonPageGroup1;
        private DevExpress.XtraRichEdit.UI.ToggleBulletedListItem _ToggleBulletedListItem1;
        private DevExpress.XtraRichEdit.UI.ToggleFontBoldItem _ToggleFontBoldItem1;
        private DevExpress.XtraRichEdit.UI.ToggleFontDoubleStrikeoutItem _ToggleFontDoubleStrikeoutItem1;
        private DevExpress.XtraRichEdit.UI.ToggleFontDoubleUnderlineItem _ToggleFontDoubleUnderlineItem1;
        private DevExpress.XtraRichEdit.UI.ToggleFontItalicItem _ToggleFontItalicItem1;
        private DevExpress.XtraRichEdit.UI.ToggleFontStrikeoutItem _ToggleFontStrikeoutItem1;
        private DevExpress.XtraRichEdit.UI.ToggleFontSubscriptItem _ToggleFontSubscriptItem1;
        private DevExpress.XtraRichEdit.UI.ToggleFontSuperscriptItem _ToggleFontSuperscriptItem1;
        private DevExpress.XtraRichEdit.UI.ToggleFontUnderlineItem _ToggleFontUnderlineItem1;
        private DevExpress.XtraRichEdit.UI.ToggleMultiLevelListItem _ToggleMultiLevelListItem1;
        private DevExpress.XtraRichEdit.UI.ToggleNumberingListItem _ToggleNumberingListItem1;
        private DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentCenterItem _ToggleParagraphAlignmentCenterItem1;
        private DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentJustifyItem _ToggleParagraphAlignmentJustifyItem1;
        private DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentLeftItem _ToggleParagraphAlignmentLeftItem1;
        private DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentRightItem _ToggleParagraphAlignmentRightItem1;
        private DevExpress.XtraRichEdit.UI.ToggleParagraphSuppressLineNumbersItem _ToggleParagraphSuppressLineNumbersItem1;
        private DevExpress.XtraRichEdit.UI.ToggleShowHorizontalRulerItem _ToggleShowHorizontalRulerItem1;
        private DevExpress.XtraRichEdit.UI.ToggleShowVerticalRulerItem _ToggleShowVerticalRulerItem1;
        private DevExpress.XtraRichEdit.UI.ToggleShowWhitespaceItem _ToggleShowWhitespaceItem1;
        private DevExpress.XtraRichEdit.UI.ToggleTextCaseItem _ToggleTextCaseItem1;
        private DevExpress.XtraRichEdit.UI.UndoItem _UndoItem1;
        private DevExpress.XtraRichEdit.UI.ChangeFloatingObjectAlignmentItem _ChangeFloatingObjectAlignmentItem1;
        private DevExpress.XtraRichEdit.UI.ChangeFloatingObjectFillColorItem _ChangeFloatingObjectFillColorItem1;
        private DevExpress.XtraRichEdit.UI.ChangeFloatingObjectOutlineColorItem _ChangeFloatingObjectOutlineColorItem1;
        private DevExpress.XtraRichEdit.UI.ChangeFloatingObjectOutlineWeightItem _ChangeFloatingObjectOutlineWeightItem1;
        private DevExpress.XtraRichEdit.UI.ChangeFloatingObjectTextWrapTypeItem _ChangeFloatingObjectTextWrapTypeItem1;
        private DevExpress.XtraRichEdit.UI.CommonRibbonPageGroup _CommonRibbonPageGroup1;
        private DevExpress.XtraRichEdit.UI.DocumentViewsRibbonPageGroup _DocumentViewsRibbonPageGroup1;
        private DevExpress.XtraRichEdit.UI.FileRibbonPage _FileRibbonPage1;
        private DevExpress.XtraRichEdit.UI.FloatingObjectBringForwardItem _FloatingObjectBringForwardItem1;
        private DevExpress.XtraRichEdit.UI.FloatingObjectBringForwardSubItem _FloatingObjectBringForwardSubItem1;
        private DevExpress.XtraRichEdit.UI.FloatingObjectBringInFrontOfTextItem _FloatingObjectBringInFrontOfTextItem1;
        private DevExpress.XtraRichEdit.UI.FloatingObjectBringToFrontItem _FloatingObjectBringToFrontItem1;
        private DevExpress.XtraRichEdit.UI.FloatingObjectSendBackwardItem _FloatingObjectSendBackwardItem1;
        private DevExpress.XtraRichEdit.UI.FloatingObjectSendBackwardSubItem _FloatingObjectSendBackwardSubItem1;
        private DevExpress.XtraRichEdit.UI.FloatingObjectSendBehindTextItem _FloatingObjectSendBehindTextItem1;
        private DevExpress.XtraRichEdit.UI.FloatingObjectSendToBackItem _FloatingObjectSendToBackItem1;
        private DevExpress.XtraRichEdit.UI.FloatingPictureToolsArrangePageGroup _FloatingPictureToolsArrangePageGroup1;
        private DevExpress.XtraRichEdit.UI.FloatingPictureToolsFormatPage _FloatingPictureToolsFormatPage1;
        private DevExpress.XtraRichEdit.UI.FloatingPictureToolsRibbonPageCategory _FloatingPictureToolsRibbonPageCategory1;
        private DevExpress.XtraRichEdit.UI.FloatingPictureToolsShapeStylesPageGroup _FloatingPictureToolsShapeStylesPageGroup1;
        private DevExpress.XtraRichEdit.UI.InfoRibbonPageGroup _InfoRibbonPageGroup1;
        private DevExpress.XtraRichEdit.UI.PageBackgroundRibbonPageGroup _PageBackgroundRibbonPageGroup1;
        private DevExpress.XtraRichEdit.UI.PageLayoutRibbonPage _PageLayoutRibbonPage1;
        private DevExpress.XtraRichEdit.UI.PageSetupRibbonPageGroup _PageSetupRibbonPageGroup1;
        private DevExpress.XtraRichEdit.Forms.Design.RepositoryItemFloatingObjectOutlineWeight _RepositoryItemFloatingObjectOutlineWeight1;
        private DevExpress.XtraRichEdit.UI.SetFloatingObjectBehindTextWrapTypeItem _SetFloatingObjectBehindTextWrapTypeItem1;
        private DevExpress.XtraRichEdit.UI.SetFloatingObjectBottomCenterAlignmentItem _SetFloatingObjectBottomCenterAlignmentItem1;
        private DevExpress.XtraRichEdit.UI.SetFloatingObjectBottomLeftAlignmentItem _SetFloatingObjectBottomLeftAlignmentItem1;
        private DevExpress.XtraRichEdit.UI.SetFloatingObjectBottomRightAlignmentItem _SetFloatingObjectBottomRightAlignmentItem1;
        private DevExpress.XtraRichEdit.UI.SetFloatingObjectInFrontOfTextWrapTypeItem _SetFloatingObjectInFrontOfTextWrapTypeItem1;
        private DevExpress.XtraRichEdit.UI.SetFloatingObjectInlineTextWrapTypeItem _SetFloatingObjectInlineTextWrapTypeItem1;
        private DevExpress.XtraRichEdit.UI.SetFloatingObjectMiddleCenterAlignmentItem _SetFloatingObjectMiddleCenterAlignmentItem1;
        private DevExpress.XtraRichEdit.UI.SetFloatingObjectMiddleLeftAlignmentItem _SetFloatingObjectMiddleLeftAlignmentItem1;
        private DevExpress.XtraRichEdit.UI.SetFloatingObjectMiddleRightAlignmentItem _SetFloatingObjectMiddleRightAlignmentItem1;
        private DevExpress.XtraRichEdit.UI.SetFloatingObjectSquareTextWrapTypeItem _SetFloatingObjectSquareTextWrapTypeItem1;
        private DevExpress.XtraRichEdit.UI.SetFloatingObjectThroughTextWrapTypeItem _SetFloatingObjectThroughTextWrapTypeItem1;
        private DevExpress.XtraRichEdit.UI.SetFloatingObjectTightTextWrapTypeItem _SetFloatingObjectTightTextWrapTypeItem1;
        private DevExpress.XtraRichEdit.UI.SetFloatingObjectTopAndBottomTextWrapTypeItem _SetFloatingObjectTopAndBottomTextWrapTypeItem1;
        private DevExpress.XtraRichEdit.UI.SetFloatingObjectTopCenterAlignmentItem _SetFloatingObjectTopCenterAlignmentItem1;
        private DevExpress.XtraRichEdit.UI.SetFloatingObjectTopLeftAlignmentItem _SetFloatingObjectTopLeftAlignmentItem1;
        private DevExpress.XtraRichEdit.UI.SetFloatingObjectTopRightAlignmentItem _SetFloatingObjectTopRightAlignmentItem1;
        private DevExpress.XtraRichEdit.UI.ShowRibbonPageGroup _ShowRibbonPageGroup1;
        private DevExpress.XtraRichEdit.UI.TableAlignmentRibbonPageGroup _TableAlignmentRibbonPageGroup1;
        private DevExpress.XtraRichEdit.UI.TableCellSizeRibbonPageGroup _TableCellSizeRibbonPageGroup1;
        private DevExpress.XtraRichEdit.UI.TableDesignRibbonPage _TableDesignRibbonPage1;
        private DevExpress.XtraRichEdit.UI.TableDrawBordersRibbonPageGroup _TableDrawBordersRibbonPageGroup1;
        private DevExpress.XtraRichEdit.UI.TableLayoutRibbonPage _TableLayoutRibbonPage1;
        private DevExpress.XtraRichEdit.UI.TableMergeRibbonPageGroup _TableMergeRibbonPageGroup1;
        private DevExpress.XtraRichEdit.UI.TableRowsAndColumnsRibbonPageGroup _TableRowsAndColumnsRibbonPageGroup1;
        private DevExpress.XtraRichEdit.UI.TableStyleOptionsRibbonPageGroup _TableStyleOptionsRibbonPageGroup1;
        private DevExpress.XtraRichEdit.UI.TableStylesRibbonPageGroup _TableStylesRibbonPageGroup1;
        private DevExpress.XtraRichEdit.UI.TableTableRibbonPageGroup _TableTableRibbonPageGroup1;
        private DevExpress.XtraRichEdit.UI.TableToolsRibbonPageCategory _TableToolsRibbonPageCategory1;
        private DevExpress.XtraRichEdit.UI.UndoItem _UndoItem2;
        private DevExpress.XtraRichEdit.UI.ViewRibbonPage _ViewRibbonPage1;
        private DevExpress.XtraRichEdit.UI.ZoomRibbonPageGroup _ZoomRibbonPageGroup1;
        private DevExpress.XtraRichEdit.UI.AddParagraphsToTableOfContentItem _AddParagraphsToTableOfContentItem1;
        private DevExpress.XtraRichEdit.UI.ChangeCommentItem _ChangeCommentItem1;
        private DevExpress.XtraRichEdit.UI.ChangeLanguageItem _ChangeLanguageItem1;
        private DevExpress.XtraRichEdit.UI.ChangeRangeEditingPermissionsItem _ChangeRangeEditingPermissionsItem1;
        private DevExpress.XtraRichEdit.UI.CheckSpellingItem _CheckSpellingItem1;
        private DevExpress.XtraRichEdit.UI.ClosePageHeaderFooterItem _ClosePageHeaderFooterItem1;
        private DevExpress.XtraRichEdit.UI.DeleteAllCommentsItem _DeleteAllCommentsItem1;
        private DevExpress.XtraRichEdit.UI.DeleteAllCommentsShownItem _DeleteAllCommentsShownItem1;
        private DevExpress.XtraRichEdit.UI.DeleteCommentsItem _DeleteCommentsItem1;
        private DevExpress.XtraRichEdit.UI.DeleteOneCommentItem _DeleteOneCommentItem1;
        private DevExpress.XtraRichEdit.UI.EditPageFooterItem _EditPageFooterItem1;
        private DevExpress.XtraRichEdit.UI.EditPageHeaderItem _EditPageHeaderItem1;
        private DevExpress.XtraRichEdit.UI.GalleryChangeStyleItem _GalleryChangeStyleItem1;
        private DevExpress.XtraRichEdit.UI.GoToNextHeaderFooterItem _GoToNextHeaderFooterItem1;
        private DevExpress.XtraRichEdit.UI.GoToPageFooterItem _GoToPageFooterItem1;
        private DevExpress.XtraRichEdit.UI.GoToPageHeaderItem _GoToPageHeaderItem1;
        private DevExpress.XtraRichEdit.UI.GoToPreviousHeaderFooterItem _GoToPreviousHeaderFooterItem1;
        private DevExpress.XtraRichEdit.UI.HeaderFooterToolsRibbonPageCategory _HeaderFooterToolsRibbonPageCategory1;
        private DevExpress.XtraRichEdit.UI.InsertBookmarkItem _InsertBookmarkItem1;
        private DevExpress.XtraRichEdit.UI.InsertCaptionPlaceholderItem _InsertCaptionPlaceholderItem1;
        private DevExpress.XtraRichEdit.UI.InsertEquationsCaptionItems _InsertEquationsCaptionItems1;
        private DevExpress.XtraRichEdit.UI.InsertFiguresCaptionItems _InsertFiguresCaptionItems1;
        private DevExpress.XtraRichEdit.UI.InsertMergeFieldItem _InsertMergeFieldItem1;
        private DevExpress.XtraRichEdit.UI.InsertPageBreakItem2 _InsertPageBreakItem21;
        private DevExpress.XtraRichEdit.UI.InsertPageCountItem _InsertPageCountItem1;
        private DevExpress.XtraRichEdit.UI.InsertPageNumberItem _InsertPageNumberItem1;
        private DevExpress.XtraRichEdit.UI.InsertTableOfContentsItem _InsertTableOfContentsItem1;
        private DevExpress.XtraRichEdit.UI.InsertTableOfEquationsItems _InsertTableOfEquationsItems1;
        private DevExpress.XtraRichEdit.UI.InsertTableOfFiguresItems _InsertTableOfFiguresItems1;
        private DevExpress.XtraRichEdit.UI.InsertTableOfFiguresPlaceholderItem _InsertTableOfFiguresPlaceholderItem1;
        private DevExpress.XtraRichEdit.UI.InsertTableOfTablesItems _InsertTableOfTablesItems1;
        private DevExpress.XtraRichEdit.UI.InsertTablesCaptionItems _InsertTablesCaptionItems1;
        private DevExpress.XtraRichEdit.UI.NewCommentItem _NewCommentItem1;
        private DevExpress.XtraRichEdit.UI.NextCommentItem _NextCommentItem1;
        private DevExpress.XtraRichEdit.UI.PagesRibbonPageGroup _PagesRibbonPageGroup1;
        private DevExpress.XtraRichEdit.UI.PreviousCommentItem _PreviousCommentItem1;
        private DevExpress.XtraRichEdit.UI.ProtectDocumentItem _ProtectDocumentItem1;
        private DevExpress.XtraRichEdit.UI.ReviewersItem _ReviewersItem1;
        private DevExpress.XtraRichEdit.UI.ReviewingPaneItem _ReviewingPaneItem1;
        private DevExpress.XtraRichEdit.UI.SetParagraphHeadingLevelItem _SetParagraphHeadingLevelItem1;
        private DevExpress.XtraRichEdit.UI.SetParagraphHeadingLevelItem _SetParagraphHeadingLevelItem10;
        private DevExpress.XtraRichEdit.UI.SetParagraphHeadingLevelItem _SetParagraphHeadingLevelItem2;
        private DevExpress.XtraRichEdit.UI.SetParagraphHeadingLevelItem _SetParagraphHeadingLevelItem3;
        private DevExpress.XtraRichEdit.UI.SetParagraphHeadingLevelItem _SetParagraphHeadingLevelItem4;
        private DevExpress.XtraRichEdit.UI.SetParagraphHeadingLevelItem _SetParagraphHeadingLevelItem5;
        private DevExpress.XtraRichEdit.UI.SetParagraphHeadingLevelItem _SetParagraphHeadingLevelItem6;
        private DevExpress.XtraRichEdit.UI.SetParagraphHeadingLevelItem _SetParagraphHeadingLevelItem7;
        private DevExpress.XtraRichEdit.UI.SetParagraphHeadingLevelItem _SetParagraphHeadingLevelItem8;
        private DevExpress.XtraRichEdit.UI.SetParagraphHeadingLevelItem _SetParagraphHeadingLevelItem9;
        private DevExpress.XtraRichEdit.UI.ShowAllFieldCodesItem _ShowAllFieldCodesItem1;
        private DevExpress.XtraRichEdit.UI.ShowAllFieldResultsItem _ShowAllFieldResultsItem1;
        private DevExpress.XtraRichEdit.UI.StylesRibbonPageGroup _StylesRibbonPageGroup1;
        private DevExpress.XtraRichEdit.UI.ToggleDifferentFirstPageItem _ToggleDifferentFirstPageItem1;
        private DevExpress.XtraRichEdit.UI.ToggleDifferentOddAndEvenPagesItem _ToggleDifferentOddAndEvenPagesItem1;
        private DevExpress.XtraRichEdit.UI.ToggleLinkToPreviousItem _ToggleLinkToPreviousItem1;
        private DevExpress.XtraRichEdit.UI.ToggleParagraphLeftToRightItem _ToggleParagraphLeftToRightItem1;
        private DevExpress.XtraRichEdit.UI.ToggleParagraphRightToLeftItem _ToggleParagraphRightToLeftItem1;
        private DevExpress.XtraRichEdit.UI.ToggleViewMergedDataItem _ToggleViewMergedDataItem1;
        private DevExpress.XtraRichEdit.UI.UnprotectDocumentItem _UnprotectDocumentItem1;
        private DevExpress.XtraRichEdit.UI.UpdateTableOfContentsItem _UpdateTableOfContentsItem1;
        private DevExpress.XtraRichEdit.UI.UpdateTableOfFiguresItem _UpdateTableOfFiguresItem1;
        private bool _AskToSaveDocumentOnClose;
        private bool _AllowCopyInTrial;
        private BlockingCollection<Tuple<string, string>> log;
        private Regex m_cssClassExtractRegEx;
        private volatile bool m_bFormCompleatelyLoaded;

        public string DefaultSaveAsExtension { get; set; }

        public string DefaultSaveAsFileName { get; set; }

        public int DefaultSaveAsFilterIndex { get; set; }

        private void InitializeComponent()
        {
            components = new Container();
            RibbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            RichEditCtl = new RichEditControl();
            SuspendLayout();
            RibbonControl1.Name = "RibbonControl1";
            RibbonControl1.Dock = DockStyle.Top;
            RichEditCtl.Name = "RichEditCtl";
            RichEditCtl.Dock = DockStyle.Fill;
            Controls.Add(RichEditCtl);
            Controls.Add(RibbonControl1);
            Name = "ucOutputWindow";
            Size = new System.Drawing.Size(640, 400);
            ResumeLayout(false);
            PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    // Ends the consumer loop of the log queue.
                    log.CompleteAdding();
                    components?.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// The selected part of the document as a document of its own; the whole document when
        /// nothing is selected.
        /// </summary>
        protected DevExpress.XtraRichEdit.API.Native.Document GetDocumentSelection(DevExpress.XtraRichEdit.API.Native.Document document)
        {
            var selection = document.Selection;
            return selection.Length == 0 ? document : document.CreateCopy(selection);
        }

        protected DocumentFormat GetRichEditDocumentFormatFromFileName(string fileName)
        {
            switch (System.IO.Path.GetExtension(fileName).ToLowerInvariant())
            {
                case ".rtf":
                    return DocumentFormat.Rtf;
                case ".htm":
                case ".html":
                    return DocumentFormat.Html;
                case ".mht":
                    return DocumentFormat.Mht;
                case ".docx":
                    return DocumentFormat.OpenXml;
                case ".doc":
                    return DocumentFormat.Doc;
                case ".odt":
                    return DocumentFormat.OpenDocument;
                default:
                    return DocumentFormat.PlainText;
            }
        }

        /// <summary>
        /// The pop-up menu closes itself when an item is chosen; nothing stays open.
        /// </summary>
        protected void CloseContextMenu()
        {
        }

        private void RichEditCtl_InitializeDocument(object sender, EventArgs e)
        {
            // A new document gets the named styles again.
            SetSkinStyles(RichEditCtl);
        }
    }
}
