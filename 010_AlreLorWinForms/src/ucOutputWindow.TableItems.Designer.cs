using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using AlreLor.WinForms;
using DevExpress.XtraRichEdit.Forms.Design;

namespace AlreLor.WinForms
{
    public partial class ucOutputWindow : DevExpress.XtraEditors.XtraUserControl
    {

        internal virtual DevExpress.XtraRichEdit.UI.ZoomOutItem ZoomOutItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.ZoomInItem ZoomInItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.ToggleFirstRowItem ToggleFirstRowItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.ToggleLastRowItem ToggleLastRowItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.ToggleBandedRowsItem ToggleBandedRowsItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.ToggleFirstColumnItem ToggleFirstColumnItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.ToggleLastColumnItem ToggleLastColumnItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.ToggleBandedColumnsItem ToggleBandedColumnsItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.GalleryChangeTableStyleItem GalleryChangeTableStyleItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.ChangeTableBorderLineStyleItem ChangeTableBorderLineStyleItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.Forms.Design.RepositoryItemBorderLineStyle RepositoryItemBorderLineStyle1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.ChangeTableBorderLineWeightItem ChangeTableBorderLineWeightItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.Forms.Design.RepositoryItemBorderLineWeight RepositoryItemBorderLineWeight1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.ChangeTableBorderColorItem ChangeTableBorderColorItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.ChangeTableBordersItem ChangeTableBordersItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.ToggleTableCellsBottomBorderItem ToggleTableCellsBottomBorderItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.ToggleTableCellsTopBorderItem ToggleTableCellsTopBorderItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.ToggleTableCellsLeftBorderItem ToggleTableCellsLeftBorderItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.ToggleTableCellsRightBorderItem ToggleTableCellsRightBorderItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.ResetTableCellsAllBordersItem ResetTableCellsAllBordersItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.ToggleTableCellsAllBordersItem ToggleTableCellsAllBordersItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.ToggleTableCellsOutsideBorderItem ToggleTableCellsOutsideBorderItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.ToggleTableCellsInsideBorderItem ToggleTableCellsInsideBorderItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.ToggleTableCellsInsideHorizontalBorderItem ToggleTableCellsInsideHorizontalBorderItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.ToggleTableCellsInsideVerticalBorderItem ToggleTableCellsInsideVerticalBorderItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.ToggleShowTableGridLinesItem ToggleShowTableGridLinesItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.ChangeTableCellsShadingItem ChangeTableCellsShadingItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.SelectTableElementsItem SelectTableElementsItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.SelectTableCellItem SelectTableCellItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.SelectTableColumnItem SelectTableColumnItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.SelectTableRowItem SelectTableRowItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.SelectTableItem SelectTableItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.ShowTablePropertiesFormItem ShowTablePropertiesFormItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.DeleteTableElementsItem DeleteTableElementsItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.ShowDeleteTableCellsFormItem ShowDeleteTableCellsFormItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.DeleteTableColumnsItem DeleteTableColumnsItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.DeleteTableRowsItem DeleteTableRowsItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.DeleteTableItem DeleteTableItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.InsertTableRowAboveItem InsertTableRowAboveItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.InsertTableRowBelowItem InsertTableRowBelowItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.InsertTableColumnToLeftItem InsertTableColumnToLeftItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.InsertTableColumnToRightItem InsertTableColumnToRightItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.MergeTableCellsItem MergeTableCellsItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.ShowSplitTableCellsForm ShowSplitTableCellsForm1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.SplitTableItem SplitTableItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.ToggleTableAutoFitItem ToggleTableAutoFitItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.ToggleTableAutoFitContentsItem ToggleTableAutoFitContentsItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.ToggleTableAutoFitWindowItem ToggleTableAutoFitWindowItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.ToggleTableFixedColumnWidthItem ToggleTableFixedColumnWidthItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.ToggleTableCellsTopLeftAlignmentItem ToggleTableCellsTopLeftAlignmentItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.ToggleTableCellsMiddleLeftAlignmentItem ToggleTableCellsMiddleLeftAlignmentItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.ToggleTableCellsBottomLeftAlignmentItem ToggleTableCellsBottomLeftAlignmentItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.ToggleTableCellsTopCenterAlignmentItem ToggleTableCellsTopCenterAlignmentItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.ToggleTableCellsMiddleCenterAlignmentItem ToggleTableCellsMiddleCenterAlignmentItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.ToggleTableCellsBottomCenterAlignmentItem ToggleTableCellsBottomCenterAlignmentItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.ToggleTableCellsTopRightAlignmentItem ToggleTableCellsTopRightAlignmentItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.ToggleTableCellsMiddleRightAlignmentItem ToggleTableCellsMiddleRightAlignmentItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.ToggleTableCellsBottomRightAlignmentItem ToggleTableCellsBottomRightAlignmentItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual DevExpress.XtraRichEdit.UI.ShowTableOptionsFormItem ShowTableOptionsFormItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
    }

}
