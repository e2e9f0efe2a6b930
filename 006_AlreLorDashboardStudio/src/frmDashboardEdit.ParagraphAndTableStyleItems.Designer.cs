using System.Runtime.CompilerServices;
using DevExpress.XtraBars;
using DevExpress.XtraRichEdit.UI;
using DevExpress.XtraRichEdit.Forms.Design;

namespace AlreLor.DashboardStudio
{
	public partial class frmDashboardEdit : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		internal virtual BarButtonGroup BarButtonGroup3 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual ChangeFontColorItem ChangeFontColorItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual ChangeFontHighlightColorItem ChangeFontHighlightColorItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual ChangeTextCaseItem ChangeTextCaseItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual MakeTextUpperCaseItem MakeTextUpperCaseItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual MakeTextLowerCaseItem MakeTextLowerCaseItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual CapitalizeEachWordCaseItem CapitalizeEachWordCaseItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual ToggleTextCaseItem ToggleTextCaseItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual ClearFormattingItem ClearFormattingItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual BarButtonGroup BarButtonGroup4 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual ToggleBulletedListItem ToggleBulletedListItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual ToggleNumberingListItem ToggleNumberingListItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual ToggleMultiLevelListItem ToggleMultiLevelListItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual BarButtonGroup BarButtonGroup5 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual DecreaseIndentItem DecreaseIndentItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual IncreaseIndentItem IncreaseIndentItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual ToggleShowWhitespaceItem ToggleShowWhitespaceItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual BarButtonGroup BarButtonGroup6 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual ToggleParagraphAlignmentLeftItem ToggleParagraphAlignmentLeftItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual ToggleParagraphAlignmentCenterItem ToggleParagraphAlignmentCenterItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual ToggleParagraphAlignmentRightItem ToggleParagraphAlignmentRightItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual ToggleParagraphAlignmentJustifyItem ToggleParagraphAlignmentJustifyItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual BarButtonGroup BarButtonGroup7 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual ChangeParagraphLineSpacingItem ChangeParagraphLineSpacingItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual SetSingleParagraphSpacingItem SetSingleParagraphSpacingItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual SetSesquialteralParagraphSpacingItem SetSesquialteralParagraphSpacingItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual SetDoubleParagraphSpacingItem SetDoubleParagraphSpacingItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual ShowLineSpacingFormItem ShowLineSpacingFormItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual AddSpacingBeforeParagraphItem AddSpacingBeforeParagraphItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual RemoveSpacingBeforeParagraphItem RemoveSpacingBeforeParagraphItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual AddSpacingAfterParagraphItem AddSpacingAfterParagraphItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual RemoveSpacingAfterParagraphItem RemoveSpacingAfterParagraphItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual ChangeParagraphBackColorItem ChangeParagraphBackColorItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual GalleryChangeStyleItem GalleryChangeStyleItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual FindItem FindItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual ReplaceItem ReplaceItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual InsertTableItem InsertTableItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual InsertPictureItem InsertPictureItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual InsertFloatingPictureItem InsertFloatingPictureItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual InsertBookmarkItem InsertBookmarkItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual InsertHyperlinkItem InsertHyperlinkItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual InsertSymbolItem InsertSymbolItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual ChangePageColorItem ChangePageColorItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual ToggleFirstRowItem ToggleFirstRowItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual ToggleLastRowItem ToggleLastRowItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual ToggleBandedRowsItem ToggleBandedRowsItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual ToggleFirstColumnItem ToggleFirstColumnItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual ToggleLastColumnItem ToggleLastColumnItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual ToggleBandedColumnsItem ToggleBandedColumnsItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual GalleryChangeTableStyleItem GalleryChangeTableStyleItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual ChangeTableBorderLineStyleItem ChangeTableBorderLineStyleItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual RepositoryItemBorderLineStyle RepositoryItemBorderLineStyle1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual ChangeTableBorderLineWeightItem ChangeTableBorderLineWeightItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual RepositoryItemBorderLineWeight RepositoryItemBorderLineWeight1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual ChangeTableBorderColorItem ChangeTableBorderColorItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual ChangeTableBordersItem ChangeTableBordersItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual ToggleTableCellsBottomBorderItem ToggleTableCellsBottomBorderItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual ToggleTableCellsTopBorderItem ToggleTableCellsTopBorderItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual ToggleTableCellsLeftBorderItem ToggleTableCellsLeftBorderItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual ToggleTableCellsRightBorderItem ToggleTableCellsRightBorderItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual ResetTableCellsAllBordersItem ResetTableCellsAllBordersItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	}
}
