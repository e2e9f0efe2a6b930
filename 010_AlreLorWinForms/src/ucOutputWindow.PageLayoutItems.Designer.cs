using System.Runtime.CompilerServices;
using DevExpress.XtraRichEdit.UI;
namespace AlreLor.WinForms
{
    public partial class ucOutputWindow : DevExpress.XtraEditors.XtraUserControl
    {
        internal virtual InsertFloatingPictureItem InsertFloatingPictureItem1
        {
            get
            {
                return _InsertFloatingPictureItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _InsertFloatingPictureItem1 = value;
            }
        }

        internal virtual InsertHyperlinkItem InsertHyperlinkItem1
        {
            get
            {
                return _InsertHyperlinkItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _InsertHyperlinkItem1 = value;
            }
        }

        internal virtual InsertTextBoxItem InsertTextBoxItem1
        {
            get
            {
                return _InsertTextBoxItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _InsertTextBoxItem1 = value;
            }
        }

        internal virtual InsertSymbolItem InsertSymbolItem1
        {
            get
            {
                return _InsertSymbolItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _InsertSymbolItem1 = value;
            }
        }

        internal virtual HomeRibbonPage HomeRibbonPage1
        {
            get
            {
                return _HomeRibbonPage1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _HomeRibbonPage1 = value;
            }
        }

        internal virtual ClipboardRibbonPageGroup ClipboardRibbonPageGroup1
        {
            get
            {
                return _ClipboardRibbonPageGroup1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ClipboardRibbonPageGroup1 = value;
            }
        }

        internal virtual FontRibbonPageGroup FontRibbonPageGroup1
        {
            get
            {
                return _FontRibbonPageGroup1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _FontRibbonPageGroup1 = value;
            }
        }

        internal virtual ParagraphRibbonPageGroup ParagraphRibbonPageGroup1
        {
            get
            {
                return _ParagraphRibbonPageGroup1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ParagraphRibbonPageGroup1 = value;
            }
        }

        internal virtual EditingRibbonPageGroup EditingRibbonPageGroup1
        {
            get
            {
                return _EditingRibbonPageGroup1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _EditingRibbonPageGroup1 = value;
            }
        }

        internal virtual InsertRibbonPage InsertRibbonPage1
        {
            get
            {
                return _InsertRibbonPage1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _InsertRibbonPage1 = value;
            }
        }

        internal virtual TablesRibbonPageGroup TablesRibbonPageGroup1
        {
            get
            {
                return _TablesRibbonPageGroup1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TablesRibbonPageGroup1 = value;
            }
        }

        internal virtual IllustrationsRibbonPageGroup IllustrationsRibbonPageGroup1
        {
            get
            {
                return _IllustrationsRibbonPageGroup1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _IllustrationsRibbonPageGroup1 = value;
            }
        }

        internal virtual LinksRibbonPageGroup LinksRibbonPageGroup1
        {
            get
            {
                return _LinksRibbonPageGroup1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LinksRibbonPageGroup1 = value;
            }
        }

        internal virtual TextRibbonPageGroup TextRibbonPageGroup1
        {
            get
            {
                return _TextRibbonPageGroup1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextRibbonPageGroup1 = value;
            }
        }

        internal virtual SymbolsRibbonPageGroup SymbolsRibbonPageGroup1
        {
            get
            {
                return _SymbolsRibbonPageGroup1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _SymbolsRibbonPageGroup1 = value;
            }
        }

        internal virtual RichEditBarController RichEditBarController1
        {
            get
            {
                return _RichEditBarController1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RichEditBarController1 = value;
            }
        }

        internal virtual UndoItem UndoItem1
        {
            get
            {
                return _UndoItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UndoItem1 = value;
            }
        }

        internal virtual RedoItem RedoItem1
        {
            get
            {
                return _RedoItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RedoItem1 = value;
            }
        }

        internal virtual FileNewItem FileNewItem1
        {
            get
            {
                return _FileNewItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _FileNewItem1 = value;
            }
        }

        internal virtual FileOpenItem FileOpenItem1
        {
            get
            {
                return _FileOpenItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _FileOpenItem1 = value;
            }
        }

        internal virtual FileSaveItem FileSaveItem1
        {
            get
            {
                return _FileSaveItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _FileSaveItem1 = value;
            }
        }

        internal virtual FileSaveAsItem FileSaveAsItem1
        {
            get
            {
                return _FileSaveAsItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _FileSaveAsItem1 = value;
            }
        }

        internal virtual QuickPrintItem QuickPrintItem1
        {
            get
            {
                return _QuickPrintItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _QuickPrintItem1 = value;
            }
        }

        internal virtual PrintItem PrintItem1
        {
            get
            {
                return _PrintItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PrintItem1 = value;
            }
        }

        internal virtual PrintPreviewItem PrintPreviewItem1
        {
            get
            {
                return _PrintPreviewItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PrintPreviewItem1 = value;
            }
        }

        internal virtual ShowDocumentPropertiesFormItem ShowDocumentPropertiesFormItem1
        {
            get
            {
                return _ShowDocumentPropertiesFormItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ShowDocumentPropertiesFormItem1 = value;
            }
        }

        internal virtual ChangeSectionPageMarginsItem ChangeSectionPageMarginsItem1
        {
            get
            {
                return _ChangeSectionPageMarginsItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ChangeSectionPageMarginsItem1 = value;
            }
        }

        internal virtual SetNormalSectionPageMarginsItem SetNormalSectionPageMarginsItem1
        {
            get
            {
                return _SetNormalSectionPageMarginsItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _SetNormalSectionPageMarginsItem1 = value;
            }
        }

        internal virtual SetNarrowSectionPageMarginsItem SetNarrowSectionPageMarginsItem1
        {
            get
            {
                return _SetNarrowSectionPageMarginsItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _SetNarrowSectionPageMarginsItem1 = value;
            }
        }

        internal virtual SetModerateSectionPageMarginsItem SetModerateSectionPageMarginsItem1
        {
            get
            {
                return _SetModerateSectionPageMarginsItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _SetModerateSectionPageMarginsItem1 = value;
            }
        }

        internal virtual SetWideSectionPageMarginsItem SetWideSectionPageMarginsItem1
        {
            get
            {
                return _SetWideSectionPageMarginsItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _SetWideSectionPageMarginsItem1 = value;
            }
        }

        internal virtual ShowPageMarginsSetupFormItem ShowPageMarginsSetupFormItem1
        {
            get
            {
                return _ShowPageMarginsSetupFormItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ShowPageMarginsSetupFormItem1 = value;
            }
        }

        internal virtual ChangeSectionPageOrientationItem ChangeSectionPageOrientationItem1
        {
            get
            {
                return _ChangeSectionPageOrientationItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ChangeSectionPageOrientationItem1 = value;
            }
        }

        internal virtual SetPortraitPageOrientationItem SetPortraitPageOrientationItem1
        {
            get
            {
                return _SetPortraitPageOrientationItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _SetPortraitPageOrientationItem1 = value;
            }
        }

        internal virtual SetLandscapePageOrientationItem SetLandscapePageOrientationItem1
        {
            get
            {
                return _SetLandscapePageOrientationItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _SetLandscapePageOrientationItem1 = value;
            }
        }

        internal virtual ChangeSectionPaperKindItem ChangeSectionPaperKindItem1
        {
            get
            {
                return _ChangeSectionPaperKindItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ChangeSectionPaperKindItem1 = value;
            }
        }

        internal virtual ChangeSectionColumnsItem ChangeSectionColumnsItem1
        {
            get
            {
                return _ChangeSectionColumnsItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ChangeSectionColumnsItem1 = value;
            }
        }

        internal virtual SetSectionOneColumnItem SetSectionOneColumnItem1
        {
            get
            {
                return _SetSectionOneColumnItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _SetSectionOneColumnItem1 = value;
            }
        }

        internal virtual SetSectionTwoColumnsItem SetSectionTwoColumnsItem1
        {
            get
            {
                return _SetSectionTwoColumnsItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _SetSectionTwoColumnsItem1 = value;
            }
        }

        internal virtual SetSectionThreeColumnsItem SetSectionThreeColumnsItem1
        {
            get
            {
                return _SetSectionThreeColumnsItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _SetSectionThreeColumnsItem1 = value;
            }
        }

        internal virtual ShowColumnsSetupFormItem ShowColumnsSetupFormItem1
        {
            get
            {
                return _ShowColumnsSetupFormItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ShowColumnsSetupFormItem1 = value;
            }
        }

        internal virtual InsertBreakItem InsertBreakItem1
        {
            get
            {
                return _InsertBreakItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _InsertBreakItem1 = value;
            }
        }

        internal virtual InsertPageBreakItem InsertPageBreakItem1
        {
            get
            {
                return _InsertPageBreakItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _InsertPageBreakItem1 = value;
            }
        }

        internal virtual InsertColumnBreakItem InsertColumnBreakItem1
        {
            get
            {
                return _InsertColumnBreakItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _InsertColumnBreakItem1 = value;
            }
        }

        internal virtual InsertSectionBreakNextPageItem InsertSectionBreakNextPageItem1
        {
            get
            {
                return _InsertSectionBreakNextPageItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _InsertSectionBreakNextPageItem1 = value;
            }
        }

        internal virtual InsertSectionBreakContinuousItem InsertSectionBreakContinuousItem1
        {
            get
            {
                return _InsertSectionBreakContinuousItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _InsertSectionBreakContinuousItem1 = value;
            }
        }

        internal virtual InsertSectionBreakEvenPageItem InsertSectionBreakEvenPageItem1
        {
            get
            {
                return _InsertSectionBreakEvenPageItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _InsertSectionBreakEvenPageItem1 = value;
            }
        }

        internal virtual InsertSectionBreakOddPageItem InsertSectionBreakOddPageItem1
        {
            get
            {
                return _InsertSectionBreakOddPageItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _InsertSectionBreakOddPageItem1 = value;
            }
        }

        internal virtual ChangeSectionLineNumberingItem ChangeSectionLineNumberingItem1
        {
            get
            {
                return _ChangeSectionLineNumberingItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ChangeSectionLineNumberingItem1 = value;
            }
        }

        internal virtual SetSectionLineNumberingNoneItem SetSectionLineNumberingNoneItem1
        {
            get
            {
                return _SetSectionLineNumberingNoneItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _SetSectionLineNumberingNoneItem1 = value;
            }
        }

        internal virtual SetSectionLineNumberingContinuousItem SetSectionLineNumberingContinuousItem1
        {
            get
            {
                return _SetSectionLineNumberingContinuousItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _SetSectionLineNumberingContinuousItem1 = value;
            }
        }

        internal virtual SetSectionLineNumberingRestartNewPageItem SetSectionLineNumberingRestartNewPageItem1
        {
            get
            {
                return _SetSectionLineNumberingRestartNewPageItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _SetSectionLineNumberingRestartNewPageItem1 = value;
            }
        }

        internal virtual SetSectionLineNumberingRestartNewSectionItem SetSectionLineNumberingRestartNewSectionItem1
        {
            get
            {
                return _SetSectionLineNumberingRestartNewSectionItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _SetSectionLineNumberingRestartNewSectionItem1 = value;
            }
        }

        internal virtual ToggleParagraphSuppressLineNumbersItem ToggleParagraphSuppressLineNumbersItem1
        {
            get
            {
                return _ToggleParagraphSuppressLineNumbersItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToggleParagraphSuppressLineNumbersItem1 = value;
            }
        }

        internal virtual ShowLineNumberingFormItem ShowLineNumberingFormItem1
        {
            get
            {
                return _ShowLineNumberingFormItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ShowLineNumberingFormItem1 = value;
            }
        }

        internal virtual ChangePageColorItem ChangePageColorItem1
        {
            get
            {
                return _ChangePageColorItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ChangePageColorItem1 = value;
            }
        }

        internal virtual SwitchToSimpleViewItem SwitchToSimpleViewItem1
        {
            get
            {
                return _SwitchToSimpleViewItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _SwitchToSimpleViewItem1 = value;
            }
        }

        internal virtual SwitchToDraftViewItem SwitchToDraftViewItem1
        {
            get
            {
                return _SwitchToDraftViewItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _SwitchToDraftViewItem1 = value;
            }
        }

        internal virtual SwitchToPrintLayoutViewItem SwitchToPrintLayoutViewItem1
        {
            get
            {
                return _SwitchToPrintLayoutViewItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _SwitchToPrintLayoutViewItem1 = value;
            }
        }

        internal virtual ToggleShowHorizontalRulerItem ToggleShowHorizontalRulerItem1
        {
            get
            {
                return _ToggleShowHorizontalRulerItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToggleShowHorizontalRulerItem1 = value;
            }
        }

        internal virtual ToggleShowVerticalRulerItem ToggleShowVerticalRulerItem1
        {
            get
            {
                return _ToggleShowVerticalRulerItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToggleShowVerticalRulerItem1 = value;
            }
        }
    }
}
