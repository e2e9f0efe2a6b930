// Plain stand-in for the rich-edit ribbon items and pages of the dashboard's text box editor: the members the
// designer form sets on them (sub-item links, editors, check boxes, galleries), and the items the output window
// does not declare.
using System.Collections.Generic;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraRichEdit.UI
{
    public partial class ChangeFloatingObjectAlignmentItem { public LinksInfo LinksPersistInfo { get; } = new LinksInfo(); }
    public partial class ChangeFloatingObjectOutlineWeightItem { public object Edit { get; set; } }
    public partial class ChangeFloatingObjectTextWrapTypeItem { public LinksInfo LinksPersistInfo { get; } = new LinksInfo(); }
    public partial class ChangeFontNameItem { public object Edit { get; set; } }
    public partial class ChangeFontSizeItem { public object Edit { get; set; } }
    public partial class ChangeParagraphLineSpacingItem { public LinksInfo LinksPersistInfo { get; } = new LinksInfo(); }
    public partial class ChangeTableBorderLineStyleItem { public object Edit { get; set; } public int EditWidth { get; set; } }
    public partial class ChangeTableBorderLineWeightItem { public object Edit { get; set; } public int EditWidth { get; set; } }
    public partial class ChangeTableBordersItem { public LinksInfo LinksPersistInfo { get; } = new LinksInfo(); }
    public partial class ChangeTextCaseItem { public LinksInfo LinksPersistInfo { get; } = new LinksInfo(); }
    public partial class DeleteTableElementsItem { public LinksInfo LinksPersistInfo { get; } = new LinksInfo(); }
    public partial class FloatingObjectBringForwardSubItem { public LinksInfo LinksPersistInfo { get; } = new LinksInfo(); }
    public partial class FloatingObjectSendBackwardSubItem { public LinksInfo LinksPersistInfo { get; } = new LinksInfo(); }
    public partial class GalleryChangeStyleItem { public RibbonGallery Gallery { get; } = new RibbonGallery(); }
    public partial class GalleryChangeTableStyleItem { public RibbonGallery Gallery { get; } = new RibbonGallery(); public object CurrentItem { get; set; } public object DeleteItemLink { get; set; } public object ModifyItemLink { get; set; } public object NewItemLink { get; set; } public object PopupGallery { get; set; } }
    public partial class RtlDecreaseIndentItem : BarButtonItem { }
    public partial class RtlIncreaseIndentItem : BarButtonItem { }
    public partial class RtlToggleBulletedListItem : BarButtonItem { }
    public partial class RtlToggleMultiLevelListItem : BarButtonItem { }
    public partial class RtlToggleNumberingListItem : BarButtonItem { }
    public partial class SelectTableElementsItem { public LinksInfo LinksPersistInfo { get; } = new LinksInfo(); }
    public partial class ToggleBandedColumnsItem { public CheckBoxVisibility CheckBoxVisibility { get; set; } }
    public partial class ToggleBandedRowsItem { public CheckBoxVisibility CheckBoxVisibility { get; set; } }
    public partial class ToggleFirstColumnItem { public CheckBoxVisibility CheckBoxVisibility { get; set; } }
    public partial class ToggleFirstRowItem { public CheckBoxVisibility CheckBoxVisibility { get; set; } }
    public partial class ToggleLastColumnItem { public CheckBoxVisibility CheckBoxVisibility { get; set; } }
    public partial class ToggleLastRowItem { public CheckBoxVisibility CheckBoxVisibility { get; set; } }
    public partial class ToggleParagraphAlignmentArabicJustifyGroupItem : BarSubItem { }
    public partial class ToggleParagraphAlignmentArabicJustifyItem : BarButtonItem { }
    public partial class ToggleParagraphAlignmentDistributeItem : BarButtonItem { }
    public partial class ToggleParagraphAlignmentJustifyHighItem : BarButtonItem { }
    public partial class ToggleParagraphAlignmentJustifyLowItem : BarButtonItem { }
    public partial class ToggleParagraphAlignmentJustifyMediumItem : BarButtonItem { }
    public partial class ToggleParagraphAlignmentThaiDistributeItem : BarButtonItem { }
    public partial class ToggleTableAutoFitItem { public LinksInfo LinksPersistInfo { get; } = new LinksInfo(); }
}
