using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.UI;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AlreLor.WinForms
{
    public partial class ucOutputWindow : XtraUserControl
    {
        public virtual RichEditControl RichEditCtl
        {
            get
            {
                return _RichEditCtl;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var EventHandler = new HyperlinkClickEventHandler(RichEditControl1_HyperlinkClick);
                var PopupMenuShowingEventHandler = new PopupMenuShowingEventHandler(RichEditControl1_PopupMenuShowing);
                var DocumentClosingEventHandler = new CancelEventHandler(richEditControl_DocumentClosing);
                var InitializeDocumentEventHandler = new EventHandler(RichEditCtl_InitializeDocument);
                {
                    var withBlock = _RichEditCtl;
                    if (withBlock != null)
                    {
                        withBlock.HyperlinkClick -= EventHandler;
                        withBlock.PopupMenuShowing -= PopupMenuShowingEventHandler;
                        withBlock.DocumentClosing -= DocumentClosingEventHandler;
                        withBlock.InitializeDocument -= InitializeDocumentEventHandler;
                    }
                }

                _RichEditCtl = value;
                {
                    var withBlock1 = _RichEditCtl;
                    if (withBlock1 != null)
                    {
                        withBlock1.HyperlinkClick += EventHandler;
                        withBlock1.PopupMenuShowing += PopupMenuShowingEventHandler;
                        withBlock1.DocumentClosing += DocumentClosingEventHandler;
                        withBlock1.InitializeDocument += InitializeDocumentEventHandler;
                    }
                }
            }
        }

        internal virtual DevExpress.XtraBars.Ribbon.RibbonControl RibbonControl1
        {
            get
            {
                return _RibbonControl1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var ItemClickEventHandler = new DevExpress.XtraBars.ItemClickEventHandler(RibbonControl1_ItemClick);
                if (_RibbonControl1 != null)
                {
                    _RibbonControl1.ItemClick -= ItemClickEventHandler;
                }

                _RibbonControl1 = value;
                if (_RibbonControl1 != null)
                {
                    _RibbonControl1.ItemClick += ItemClickEventHandler;
                }
            }
        }

        internal virtual PasteItem PasteItem1
        {
            get
            {
                return _PasteItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PasteItem1 = value;
            }
        }

        internal virtual CutItem CutItem1
        {
            get
            {
                return _CutItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CutItem1 = value;
            }
        }

        internal virtual CopyItem CopyItem1
        {
            get
            {
                return _CopyItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CopyItem1 = value;
            }
        }

        internal virtual PasteSpecialItem PasteSpecialItem1
        {
            get
            {
                return _PasteSpecialItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PasteSpecialItem1 = value;
            }
        }

        internal virtual DevExpress.XtraBars.BarButtonGroup BarButtonGroup1
        {
            get
            {
                return _BarButtonGroup1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _BarButtonGroup1 = value;
            }
        }

        internal virtual ChangeFontNameItem ChangeFontNameItem1
        {
            get
            {
                return _ChangeFontNameItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ChangeFontNameItem1 = value;
            }
        }

        internal virtual DevExpress.XtraEditors.Repository.RepositoryItemFontEdit RepositoryItemFontEdit1
        {
            get
            {
                return _RepositoryItemFontEdit1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RepositoryItemFontEdit1 = value;
            }
        }

        internal virtual ChangeFontSizeItem ChangeFontSizeItem1
        {
            get
            {
                return _ChangeFontSizeItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ChangeFontSizeItem1 = value;
            }
        }

        internal virtual DevExpress.XtraRichEdit.Design.RepositoryItemRichEditFontSizeEdit RepositoryItemRichEditFontSizeEdit1
        {
            get
            {
                return _RepositoryItemRichEditFontSizeEdit1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RepositoryItemRichEditFontSizeEdit1 = value;
            }
        }

        internal virtual FontSizeIncreaseItem FontSizeIncreaseItem1
        {
            get
            {
                return _FontSizeIncreaseItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _FontSizeIncreaseItem1 = value;
            }
        }

        internal virtual FontSizeDecreaseItem FontSizeDecreaseItem1
        {
            get
            {
                return _FontSizeDecreaseItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _FontSizeDecreaseItem1 = value;
            }
        }

        internal virtual DevExpress.XtraBars.BarButtonGroup BarButtonGroup2
        {
            get
            {
                return _BarButtonGroup2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _BarButtonGroup2 = value;
            }
        }

        internal virtual ToggleFontBoldItem ToggleFontBoldItem1
        {
            get
            {
                return _ToggleFontBoldItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToggleFontBoldItem1 = value;
            }
        }

        internal virtual ToggleFontItalicItem ToggleFontItalicItem1
        {
            get
            {
                return _ToggleFontItalicItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToggleFontItalicItem1 = value;
            }
        }

        internal virtual ToggleFontUnderlineItem ToggleFontUnderlineItem1
        {
            get
            {
                return _ToggleFontUnderlineItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToggleFontUnderlineItem1 = value;
            }
        }

        internal virtual ToggleFontDoubleUnderlineItem ToggleFontDoubleUnderlineItem1
        {
            get
            {
                return _ToggleFontDoubleUnderlineItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToggleFontDoubleUnderlineItem1 = value;
            }
        }

        internal virtual ToggleFontStrikeoutItem ToggleFontStrikeoutItem1
        {
            get
            {
                return _ToggleFontStrikeoutItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToggleFontStrikeoutItem1 = value;
            }
        }

        internal virtual ToggleFontDoubleStrikeoutItem ToggleFontDoubleStrikeoutItem1
        {
            get
            {
                return _ToggleFontDoubleStrikeoutItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToggleFontDoubleStrikeoutItem1 = value;
            }
        }

        internal virtual ToggleFontSuperscriptItem ToggleFontSuperscriptItem1
        {
            get
            {
                return _ToggleFontSuperscriptItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToggleFontSuperscriptItem1 = value;
            }
        }

        internal virtual ToggleFontSubscriptItem ToggleFontSubscriptItem1
        {
            get
            {
                return _ToggleFontSubscriptItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToggleFontSubscriptItem1 = value;
            }
        }

        internal virtual DevExpress.XtraBars.BarButtonGroup BarButtonGroup3
        {
            get
            {
                return _BarButtonGroup3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _BarButtonGroup3 = value;
            }
        }

        internal virtual ChangeFontColorItem ChangeFontColorItem1
        {
            get
            {
                return _ChangeFontColorItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ChangeFontColorItem1 = value;
            }
        }

        internal virtual ChangeFontHighlightColorItem ChangeFontHighlightColorItem1
        {
            get
            {
                return _ChangeFontHighlightColorItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ChangeFontHighlightColorItem1 = value;
            }
        }

        internal virtual ChangeTextCaseItem ChangeTextCaseItem1
        {
            get
            {
                return _ChangeTextCaseItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ChangeTextCaseItem1 = value;
            }
        }

        internal virtual MakeTextUpperCaseItem MakeTextUpperCaseItem1
        {
            get
            {
                return _MakeTextUpperCaseItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _MakeTextUpperCaseItem1 = value;
            }
        }

        internal virtual MakeTextLowerCaseItem MakeTextLowerCaseItem1
        {
            get
            {
                return _MakeTextLowerCaseItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _MakeTextLowerCaseItem1 = value;
            }
        }

        internal virtual CapitalizeEachWordCaseItem CapitalizeEachWordCaseItem1
        {
            get
            {
                return _CapitalizeEachWordCaseItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CapitalizeEachWordCaseItem1 = value;
            }
        }

        internal virtual ToggleTextCaseItem ToggleTextCaseItem1
        {
            get
            {
                return _ToggleTextCaseItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToggleTextCaseItem1 = value;
            }
        }

        internal virtual ClearFormattingItem ClearFormattingItem1
        {
            get
            {
                return _ClearFormattingItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ClearFormattingItem1 = value;
            }
        }

        internal virtual DevExpress.XtraBars.BarButtonGroup BarButtonGroup4
        {
            get
            {
                return _BarButtonGroup4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _BarButtonGroup4 = value;
            }
        }

        internal virtual ToggleBulletedListItem ToggleBulletedListItem1
        {
            get
            {
                return _ToggleBulletedListItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToggleBulletedListItem1 = value;
            }
        }

        internal virtual ToggleNumberingListItem ToggleNumberingListItem1
        {
            get
            {
                return _ToggleNumberingListItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToggleNumberingListItem1 = value;
            }
        }

        internal virtual ToggleMultiLevelListItem ToggleMultiLevelListItem1
        {
            get
            {
                return _ToggleMultiLevelListItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToggleMultiLevelListItem1 = value;
            }
        }

        internal virtual DevExpress.XtraBars.BarButtonGroup BarButtonGroup5
        {
            get
            {
                return _BarButtonGroup5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _BarButtonGroup5 = value;
            }
        }

        internal virtual DecreaseIndentItem DecreaseIndentItem1
        {
            get
            {
                return _DecreaseIndentItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DecreaseIndentItem1 = value;
            }
        }

        internal virtual IncreaseIndentItem IncreaseIndentItem1
        {
            get
            {
                return _IncreaseIndentItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _IncreaseIndentItem1 = value;
            }
        }

        internal virtual ToggleShowWhitespaceItem ToggleShowWhitespaceItem1
        {
            get
            {
                return _ToggleShowWhitespaceItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToggleShowWhitespaceItem1 = value;
            }
        }

        internal virtual DevExpress.XtraBars.BarButtonGroup BarButtonGroup6
        {
            get
            {
                return _BarButtonGroup6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _BarButtonGroup6 = value;
            }
        }

        internal virtual ToggleParagraphAlignmentLeftItem ToggleParagraphAlignmentLeftItem1
        {
            get
            {
                return _ToggleParagraphAlignmentLeftItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToggleParagraphAlignmentLeftItem1 = value;
            }
        }

        internal virtual ToggleParagraphAlignmentCenterItem ToggleParagraphAlignmentCenterItem1
        {
            get
            {
                return _ToggleParagraphAlignmentCenterItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToggleParagraphAlignmentCenterItem1 = value;
            }
        }

        internal virtual ToggleParagraphAlignmentRightItem ToggleParagraphAlignmentRightItem1
        {
            get
            {
                return _ToggleParagraphAlignmentRightItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToggleParagraphAlignmentRightItem1 = value;
            }
        }

        internal virtual ToggleParagraphAlignmentJustifyItem ToggleParagraphAlignmentJustifyItem1
        {
            get
            {
                return _ToggleParagraphAlignmentJustifyItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToggleParagraphAlignmentJustifyItem1 = value;
            }
        }

        internal virtual DevExpress.XtraBars.BarButtonGroup BarButtonGroup7
        {
            get
            {
                return _BarButtonGroup7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _BarButtonGroup7 = value;
            }
        }

        internal virtual ChangeParagraphLineSpacingItem ChangeParagraphLineSpacingItem1
        {
            get
            {
                return _ChangeParagraphLineSpacingItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ChangeParagraphLineSpacingItem1 = value;
            }
        }

        internal virtual SetSingleParagraphSpacingItem SetSingleParagraphSpacingItem1
        {
            get
            {
                return _SetSingleParagraphSpacingItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _SetSingleParagraphSpacingItem1 = value;
            }
        }

        internal virtual SetSesquialteralParagraphSpacingItem SetSesquialteralParagraphSpacingItem1
        {
            get
            {
                return _SetSesquialteralParagraphSpacingItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _SetSesquialteralParagraphSpacingItem1 = value;
            }
        }

        internal virtual SetDoubleParagraphSpacingItem SetDoubleParagraphSpacingItem1
        {
            get
            {
                return _SetDoubleParagraphSpacingItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _SetDoubleParagraphSpacingItem1 = value;
            }
        }

        internal virtual ShowLineSpacingFormItem ShowLineSpacingFormItem1
        {
            get
            {
                return _ShowLineSpacingFormItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ShowLineSpacingFormItem1 = value;
            }
        }

        internal virtual AddSpacingBeforeParagraphItem AddSpacingBeforeParagraphItem1
        {
            get
            {
                return _AddSpacingBeforeParagraphItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AddSpacingBeforeParagraphItem1 = value;
            }
        }

        internal virtual RemoveSpacingBeforeParagraphItem RemoveSpacingBeforeParagraphItem1
        {
            get
            {
                return _RemoveSpacingBeforeParagraphItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RemoveSpacingBeforeParagraphItem1 = value;
            }
        }

        internal virtual AddSpacingAfterParagraphItem AddSpacingAfterParagraphItem1
        {
            get
            {
                return _AddSpacingAfterParagraphItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AddSpacingAfterParagraphItem1 = value;
            }
        }

        internal virtual RemoveSpacingAfterParagraphItem RemoveSpacingAfterParagraphItem1
        {
            get
            {
                return _RemoveSpacingAfterParagraphItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RemoveSpacingAfterParagraphItem1 = value;
            }
        }

        internal virtual ChangeParagraphBackColorItem ChangeParagraphBackColorItem1
        {
            get
            {
                return _ChangeParagraphBackColorItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ChangeParagraphBackColorItem1 = value;
            }
        }

        internal virtual FindItem FindItem1
        {
            get
            {
                return _FindItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _FindItem1 = value;
            }
        }

        internal virtual ReplaceItem ReplaceItem1
        {
            get
            {
                return _ReplaceItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ReplaceItem1 = value;
            }
        }

        internal virtual InsertTableItem InsertTableItem1
        {
            get
            {
                return _InsertTableItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _InsertTableItem1 = value;
            }
        }

        internal virtual InsertPictureItem InsertPictureItem1
        {
            get
            {
                return _InsertPictureItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _InsertPictureItem1 = value;
            }
        }
    }
}
