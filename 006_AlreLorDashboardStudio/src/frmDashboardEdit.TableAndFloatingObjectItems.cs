/*
 * Holds, as one part of the edit form's partial class, the ribbon command items for editing tables
 * and formatting floating objects in a DevExpress rich-text editor. Each member is an
 * auto-implemented virtual property whose setter is marked Synchronized, so an assignment takes
 * the lock on the form instance while a read takes no lock. The properties only store references.
 * Nothing here creates, wires or disposes the items, so any read made before the assigning code
 * runs returns null.
 */
using System.Runtime.CompilerServices;

namespace AlreLor.DashboardStudio
{
	public partial class frmDashboardEdit : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		/// <summary>
		/// The five border toggles start here. Reassigning one of these properties only swaps the
		/// stored reference: the previous item is neither removed from any ribbon nor disposed,
		/// because an auto-implemented setter does nothing beyond the store.
		/// </summary>
		internal virtual DevExpress.XtraRichEdit.UI.ToggleTableCellsAllBordersItem ToggleTableCellsAllBordersItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		internal virtual DevExpress.XtraRichEdit.UI.ToggleTableCellsOutsideBorderItem ToggleTableCellsOutsideBorderItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		internal virtual DevExpress.XtraRichEdit.UI.ToggleTableCellsInsideBorderItem ToggleTableCellsInsideBorderItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		internal virtual DevExpress.XtraRichEdit.UI.ToggleTableCellsInsideHorizontalBorderItem ToggleTableCellsInsideHorizontalBorderItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		internal virtual DevExpress.XtraRichEdit.UI.ToggleTableCellsInsideVerticalBorderItem ToggleTableCellsInsideVerticalBorderItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		/// <summary>
		/// Because the getter is not synchronized, a reader on another thread can see the old or
		/// the new reference while a setter runs. The setter lock only serializes writers against
		/// each other and against other Synchronized members of the same form.
		/// </summary>
		internal virtual DevExpress.XtraRichEdit.UI.ToggleShowTableGridLinesItem ToggleShowTableGridLinesItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		/// <summary>
		/// Marking the property virtual lets a derived form override it. Code that reads through
		/// the property then gets the override, while the stored value belongs to whichever
		/// implementation ran the set.
		/// </summary>
		internal virtual DevExpress.XtraRichEdit.UI.ChangeTableCellsShadingItem ChangeTableCellsShadingItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		/// <summary>
		/// Selection commands follow, one general item and then cell, column, row and whole-table
		/// variants. Each sits in its own property, so each can be replaced or set to null
		/// independently without touching the others.
		/// </summary>
		internal virtual DevExpress.XtraRichEdit.UI.SelectTableElementsItem SelectTableElementsItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		internal virtual DevExpress.XtraRichEdit.UI.SelectTableCellItem SelectTableCellItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		internal virtual DevExpress.XtraRichEdit.UI.SelectTableColumnItem SelectTableColumnItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		internal virtual DevExpress.XtraRichEdit.UI.SelectTableRowItem SelectTableRowItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		internal virtual DevExpress.XtraRichEdit.UI.SelectTableItem SelectTableItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		/// <summary>
		/// Null is accepted here as in every other property in this part: none of the setters
		/// checks its value.
		/// </summary>
		internal virtual DevExpress.XtraRichEdit.UI.ShowTablePropertiesFormItem ShowTablePropertiesFormItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		/// <summary>
		/// The delete group holds a general item, a cell dialog item, and column, row and
		/// whole-table items. Its ordering in the class matters only for readability, since
		/// auto-properties have no initialization order that depends on declaration.
		/// </summary>
		internal virtual DevExpress.XtraRichEdit.UI.DeleteTableElementsItem DeleteTableElementsItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		internal virtual DevExpress.XtraRichEdit.UI.ShowDeleteTableCellsFormItem ShowDeleteTableCellsFormItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		internal virtual DevExpress.XtraRichEdit.UI.DeleteTableColumnsItem DeleteTableColumnsItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		internal virtual DevExpress.XtraRichEdit.UI.DeleteTableRowsItem DeleteTableRowsItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		internal virtual DevExpress.XtraRichEdit.UI.DeleteTableItem DeleteTableItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		/// <summary>
		/// The insert items cover rows above and below and columns to the left and right, four
		/// separate references.
		/// </summary>
		internal virtual DevExpress.XtraRichEdit.UI.InsertTableRowAboveItem InsertTableRowAboveItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		internal virtual DevExpress.XtraRichEdit.UI.InsertTableRowBelowItem InsertTableRowBelowItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		internal virtual DevExpress.XtraRichEdit.UI.InsertTableColumnToLeftItem InsertTableColumnToLeftItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		internal virtual DevExpress.XtraRichEdit.UI.InsertTableColumnToRightItem InsertTableColumnToRightItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		/// <summary>
		/// Merge and split commands for cells and tables are kept together here.
		/// </summary>
		internal virtual DevExpress.XtraRichEdit.UI.MergeTableCellsItem MergeTableCellsItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		internal virtual DevExpress.XtraRichEdit.UI.ShowSplitTableCellsForm ShowSplitTableCellsForm1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		internal virtual DevExpress.XtraRichEdit.UI.SplitTableItem SplitTableItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		/// <summary>
		/// The four autofit toggles that follow are independent properties. Nothing in this class
		/// makes setting one of them affect another.
		/// </summary>
		internal virtual DevExpress.XtraRichEdit.UI.ToggleTableAutoFitItem ToggleTableAutoFitItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		internal virtual DevExpress.XtraRichEdit.UI.ToggleTableAutoFitContentsItem ToggleTableAutoFitContentsItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		internal virtual DevExpress.XtraRichEdit.UI.ToggleTableAutoFitWindowItem ToggleTableAutoFitWindowItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		internal virtual DevExpress.XtraRichEdit.UI.ToggleTableFixedColumnWidthItem ToggleTableFixedColumnWidthItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		/// <summary>
		/// Nine cell-alignment toggles follow, forming a three-by-three grid of top, middle and
		/// bottom rows against left, center and right columns. Keeping them as nine properties
		/// means nine separate lock acquisitions if all are assigned.
		/// </summary>
		internal virtual DevExpress.XtraRichEdit.UI.ToggleTableCellsTopLeftAlignmentItem ToggleTableCellsTopLeftAlignmentItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		internal virtual DevExpress.XtraRichEdit.UI.ToggleTableCellsMiddleLeftAlignmentItem ToggleTableCellsMiddleLeftAlignmentItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		internal virtual DevExpress.XtraRichEdit.UI.ToggleTableCellsBottomLeftAlignmentItem ToggleTableCellsBottomLeftAlignmentItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		internal virtual DevExpress.XtraRichEdit.UI.ToggleTableCellsTopCenterAlignmentItem ToggleTableCellsTopCenterAlignmentItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		internal virtual DevExpress.XtraRichEdit.UI.ToggleTableCellsMiddleCenterAlignmentItem ToggleTableCellsMiddleCenterAlignmentItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		internal virtual DevExpress.XtraRichEdit.UI.ToggleTableCellsBottomCenterAlignmentItem ToggleTableCellsBottomCenterAlignmentItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		internal virtual DevExpress.XtraRichEdit.UI.ToggleTableCellsTopRightAlignmentItem ToggleTableCellsTopRightAlignmentItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		internal virtual DevExpress.XtraRichEdit.UI.ToggleTableCellsMiddleRightAlignmentItem ToggleTableCellsMiddleRightAlignmentItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		internal virtual DevExpress.XtraRichEdit.UI.ToggleTableCellsBottomRightAlignmentItem ToggleTableCellsBottomRightAlignmentItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		/// <summary>
		/// This is the last table-related item; the floating-object formatting items start on the
		/// next line.
		/// </summary>
		internal virtual DevExpress.XtraRichEdit.UI.ShowTableOptionsFormItem ShowTableOptionsFormItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		/// <summary>
		/// Fill and outline colour items for floating objects.
		/// </summary>
		internal virtual DevExpress.XtraRichEdit.UI.ChangeFloatingObjectFillColorItem ChangeFloatingObjectFillColorItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		internal virtual DevExpress.XtraRichEdit.UI.ChangeFloatingObjectOutlineColorItem ChangeFloatingObjectOutlineColorItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		internal virtual DevExpress.XtraRichEdit.UI.ChangeFloatingObjectOutlineWeightItem ChangeFloatingObjectOutlineWeightItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		/// <summary>
		/// This type comes from the Forms.Design namespace, not the UI namespace used by every
		/// other property here. It is a DevExpress repository item, meaning editor settings for an
		/// in-place bar editor rather than a bar command itself, so it has to be stored and
		/// assigned separately from the outline-weight item above.
		/// </summary>
		internal virtual DevExpress.XtraRichEdit.Forms.Design.RepositoryItemFloatingObjectOutlineWeight RepositoryItemFloatingObjectOutlineWeight1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		/// <summary>
		/// One text-wrap item followed by six set items, for square, tight, through,
		/// top-and-bottom, behind-text and in-front-of-text wrapping, each stored on its own.
		/// </summary>
		internal virtual DevExpress.XtraRichEdit.UI.ChangeFloatingObjectTextWrapTypeItem ChangeFloatingObjectTextWrapTypeItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		internal virtual DevExpress.XtraRichEdit.UI.SetFloatingObjectSquareTextWrapTypeItem SetFloatingObjectSquareTextWrapTypeItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		internal virtual DevExpress.XtraRichEdit.UI.SetFloatingObjectTightTextWrapTypeItem SetFloatingObjectTightTextWrapTypeItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		internal virtual DevExpress.XtraRichEdit.UI.SetFloatingObjectThroughTextWrapTypeItem SetFloatingObjectThroughTextWrapTypeItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		internal virtual DevExpress.XtraRichEdit.UI.SetFloatingObjectTopAndBottomTextWrapTypeItem SetFloatingObjectTopAndBottomTextWrapTypeItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		internal virtual DevExpress.XtraRichEdit.UI.SetFloatingObjectBehindTextWrapTypeItem SetFloatingObjectBehindTextWrapTypeItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		internal virtual DevExpress.XtraRichEdit.UI.SetFloatingObjectInFrontOfTextWrapTypeItem SetFloatingObjectInFrontOfTextWrapTypeItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		/// <summary>
		/// One alignment item followed by set items for five of the nine positions, the three top
		/// positions and the middle-left and middle-center positions. This part declares no
		/// bottom-row or middle-right entries.
		/// </summary>
		internal virtual DevExpress.XtraRichEdit.UI.ChangeFloatingObjectAlignmentItem ChangeFloatingObjectAlignmentItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		internal virtual DevExpress.XtraRichEdit.UI.SetFloatingObjectTopLeftAlignmentItem SetFloatingObjectTopLeftAlignmentItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		internal virtual DevExpress.XtraRichEdit.UI.SetFloatingObjectTopCenterAlignmentItem SetFloatingObjectTopCenterAlignmentItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		internal virtual DevExpress.XtraRichEdit.UI.SetFloatingObjectTopRightAlignmentItem SetFloatingObjectTopRightAlignmentItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		internal virtual DevExpress.XtraRichEdit.UI.SetFloatingObjectMiddleLeftAlignmentItem SetFloatingObjectMiddleLeftAlignmentItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		/// <summary>
		/// Middle-center alignment is the final property in this part, and it uses the same
		/// synchronized-setter pattern as every other member above.
		/// </summary>
		internal virtual DevExpress.XtraRichEdit.UI.SetFloatingObjectMiddleCenterAlignmentItem SetFloatingObjectMiddleCenterAlignmentItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	}
}
