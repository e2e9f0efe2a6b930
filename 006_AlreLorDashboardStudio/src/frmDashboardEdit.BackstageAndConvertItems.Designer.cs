using System.Runtime.CompilerServices;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraRichEdit;
using Microsoft.VisualBasic.CompilerServices;

namespace AlreLor.DashboardStudio
{
	public partial class frmDashboardEdit : RibbonForm
	{
		internal virtual DevExpress.DashboardWin.Bars.TextBoxEditorBarController TextBoxEditorBarController1 {
			get {
				return _TextBoxEditorBarController1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_TextBoxEditorBarController1 = value;
			}
		}

		internal virtual DevExpress.DashboardWin.Bars.DashboardBackstageViewControl DashboardBackstageViewControl1 {
			get {
				return _DashboardBackstageViewControl1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_DashboardBackstageViewControl1 = value;
			}
		}

		internal virtual DevExpress.XtraBars.Ribbon.BackstageViewClientControl BackstageViewClientControl1 {
			get {
				return _BackstageViewClientControl1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_BackstageViewClientControl1 = value;
			}
		}

		internal virtual DevExpress.DashboardWin.Bars.RecentDashboardsControl RecentDashboardsControl1 {
			get {
				return _RecentDashboardsControl1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_RecentDashboardsControl1 = value;
			}
		}

		internal virtual DevExpress.DashboardWin.Bars.DashboardBackstageRecentTab DashboardBackstageRecentTab1 {
			get {
				return _DashboardBackstageRecentTab1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_DashboardBackstageRecentTab1 = value;
			}
		}

		internal virtual DevExpress.DashboardWin.Bars.DashboardBackstageNewButton DashboardBackstageNewButton1 {
			get {
				return _DashboardBackstageNewButton1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_DashboardBackstageNewButton1 = value;
			}
		}

		internal virtual DevExpress.DashboardWin.Bars.DashboardBackstageOpenButton DashboardBackstageOpenButton1 {
			get {
				return _DashboardBackstageOpenButton1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_DashboardBackstageOpenButton1 = value;
			}
		}

		internal virtual DevExpress.DashboardWin.Bars.DashboardBackstageSaveButton DashboardBackstageSaveButton1 {
			get {
				return _DashboardBackstageSaveButton1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_DashboardBackstageSaveButton1 = value;
			}
		}

		internal virtual DevExpress.DashboardWin.Bars.DashboardBackstageSaveAsButton DashboardBackstageSaveAsButton1 {
			get {
				return _DashboardBackstageSaveAsButton1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_DashboardBackstageSaveAsButton1 = value;
			}
		}

		internal virtual DevExpress.XtraRichEdit.UI.RtlToggleBulletedListItem RtlToggleBulletedListItem1 {
			get {
				return _RtlToggleBulletedListItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_RtlToggleBulletedListItem1 = value;
			}
		}

		internal virtual DevExpress.XtraRichEdit.UI.RtlToggleNumberingListItem RtlToggleNumberingListItem1 {
			get {
				return _RtlToggleNumberingListItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_RtlToggleNumberingListItem1 = value;
			}
		}

		internal virtual DevExpress.XtraRichEdit.UI.RtlToggleMultiLevelListItem RtlToggleMultiLevelListItem1 {
			get {
				return _RtlToggleMultiLevelListItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_RtlToggleMultiLevelListItem1 = value;
			}
		}

		internal virtual DevExpress.XtraRichEdit.UI.RtlDecreaseIndentItem RtlDecreaseIndentItem1 {
			get {
				return _RtlDecreaseIndentItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_RtlDecreaseIndentItem1 = value;
			}
		}

		internal virtual DevExpress.XtraRichEdit.UI.RtlIncreaseIndentItem RtlIncreaseIndentItem1 {
			get {
				return _RtlIncreaseIndentItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_RtlIncreaseIndentItem1 = value;
			}
		}

		internal virtual DevExpress.XtraRichEdit.UI.ToggleParagraphLeftToRightItem ToggleParagraphLeftToRightItem1 {
			get {
				return _ToggleParagraphLeftToRightItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ToggleParagraphLeftToRightItem1 = value;
			}
		}

		internal virtual DevExpress.XtraRichEdit.UI.ToggleParagraphRightToLeftItem ToggleParagraphRightToLeftItem1 {
			get {
				return _ToggleParagraphRightToLeftItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ToggleParagraphRightToLeftItem1 = value;
			}
		}

		internal virtual DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentArabicJustifyGroupItem ToggleParagraphAlignmentArabicJustifyGroupItem1 {
			get {
				return _ToggleParagraphAlignmentArabicJustifyGroupItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ToggleParagraphAlignmentArabicJustifyGroupItem1 = value;
			}
		}

		internal virtual DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentArabicJustifyItem ToggleParagraphAlignmentArabicJustifyItem1 {
			get {
				return _ToggleParagraphAlignmentArabicJustifyItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ToggleParagraphAlignmentArabicJustifyItem1 = value;
			}
		}

		internal virtual DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentJustifyLowItem ToggleParagraphAlignmentJustifyLowItem1 {
			get {
				return _ToggleParagraphAlignmentJustifyLowItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ToggleParagraphAlignmentJustifyLowItem1 = value;
			}
		}

		internal virtual DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentJustifyMediumItem ToggleParagraphAlignmentJustifyMediumItem1 {
			get {
				return _ToggleParagraphAlignmentJustifyMediumItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ToggleParagraphAlignmentJustifyMediumItem1 = value;
			}
		}

		internal virtual DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentJustifyHighItem ToggleParagraphAlignmentJustifyHighItem1 {
			get {
				return _ToggleParagraphAlignmentJustifyHighItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ToggleParagraphAlignmentJustifyHighItem1 = value;
			}
		}

		internal virtual DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentDistributeItem ToggleParagraphAlignmentDistributeItem1 {
			get {
				return _ToggleParagraphAlignmentDistributeItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ToggleParagraphAlignmentDistributeItem1 = value;
			}
		}

		internal virtual DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentThaiDistributeItem ToggleParagraphAlignmentThaiDistributeItem1 {
			get {
				return _ToggleParagraphAlignmentThaiDistributeItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ToggleParagraphAlignmentThaiDistributeItem1 = value;
			}
		}

		internal virtual DevExpress.XtraRichEdit.UI.SetFloatingObjectInlineTextWrapTypeItem SetFloatingObjectInlineTextWrapTypeItem1 {
			get {
				return _SetFloatingObjectInlineTextWrapTypeItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_SetFloatingObjectInlineTextWrapTypeItem1 = value;
			}
		}

		internal virtual DevExpress.DashboardWin.Bars.InsertFilterElementSubItem InsertFilterElementSubItem1 {
			get {
				return _InsertFilterElementSubItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_InsertFilterElementSubItem1 = value;
			}
		}

		internal virtual DevExpress.DashboardWin.Bars.InsertComboBoxBarItem InsertComboBoxBarItem1 {
			get {
				return _InsertComboBoxBarItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_InsertComboBoxBarItem1 = value;
			}
		}

		internal virtual DevExpress.DashboardWin.Bars.InsertListBoxBarItem InsertListBoxBarItem1 {
			get {
				return _InsertListBoxBarItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_InsertListBoxBarItem1 = value;
			}
		}

		internal virtual DevExpress.DashboardWin.Bars.InsertTreeViewBarItem InsertTreeViewBarItem1 {
			get {
				return _InsertTreeViewBarItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_InsertTreeViewBarItem1 = value;
			}
		}

		internal virtual DevExpress.DashboardWin.Bars.InsertDateFilterBarItem InsertDateFilterBarItem1 {
			get {
				return _InsertDateFilterBarItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_InsertDateFilterBarItem1 = value;
			}
		}

		internal virtual DevExpress.DashboardWin.Bars.InsertTabContainerBarItem InsertTabContainerBarItem1 {
			get {
				return _InsertTabContainerBarItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_InsertTabContainerBarItem1 = value;
			}
		}

		internal virtual DevExpress.DashboardWin.Bars.ConvertDashboardItemTypeBarItem ConvertDashboardItemTypeBarItem1 {
			get {
				return _ConvertDashboardItemTypeBarItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ConvertDashboardItemTypeBarItem1 = value;
			}
		}

		internal virtual DevExpress.DashboardWin.Bars.ConvertToPivotBarItem ConvertToPivotBarItem1 {
			get {
				return _ConvertToPivotBarItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ConvertToPivotBarItem1 = value;
			}
		}

		internal virtual DevExpress.DashboardWin.Bars.ConvertToGridBarItem ConvertToGridBarItem1 {
			get {
				return _ConvertToGridBarItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ConvertToGridBarItem1 = value;
			}
		}

		internal virtual DevExpress.DashboardWin.Bars.ConvertToChartBarItem ConvertToChartBarItem1 {
			get {
				return _ConvertToChartBarItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ConvertToChartBarItem1 = value;
			}
		}

		internal virtual DevExpress.DashboardWin.Bars.ConvertToScatterChartBarItem ConvertToScatterChartBarItem1 {
			get {
				return _ConvertToScatterChartBarItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ConvertToScatterChartBarItem1 = value;
			}
		}

		internal virtual DevExpress.DashboardWin.Bars.ConvertToPieBarItem ConvertToPieBarItem1 {
			get {
				return _ConvertToPieBarItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ConvertToPieBarItem1 = value;
			}
		}

		internal virtual DevExpress.DashboardWin.Bars.ConvertToGaugeBarItem ConvertToGaugeBarItem1 {
			get {
				return _ConvertToGaugeBarItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ConvertToGaugeBarItem1 = value;
			}
		}

		internal virtual DevExpress.DashboardWin.Bars.ConvertToCardBarItem ConvertToCardBarItem1 {
			get {
				return _ConvertToCardBarItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ConvertToCardBarItem1 = value;
			}
		}

		internal virtual DevExpress.DashboardWin.Bars.ConvertToTreemapBarItem ConvertToTreemapBarItem1 {
			get {
				return _ConvertToTreemapBarItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ConvertToTreemapBarItem1 = value;
			}
		}

		internal virtual DevExpress.DashboardWin.Bars.ConvertToChoroplethMapBarItem ConvertToChoroplethMapBarItem1 {
			get {
				return _ConvertToChoroplethMapBarItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ConvertToChoroplethMapBarItem1 = value;
			}
		}

		internal virtual DevExpress.DashboardWin.Bars.ConvertGeoPointMapBaseBarItem ConvertGeoPointMapBaseBarItem1 {
			get {
				return _ConvertGeoPointMapBaseBarItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ConvertGeoPointMapBaseBarItem1 = value;
			}
		}

		internal virtual DevExpress.DashboardWin.Bars.ConvertToGeoPointMapBarItem ConvertToGeoPointMapBarItem1 {
			get {
				return _ConvertToGeoPointMapBarItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ConvertToGeoPointMapBarItem1 = value;
			}
		}

		internal virtual DevExpress.DashboardWin.Bars.ConvertToBubbleMapBarItem ConvertToBubbleMapBarItem1 {
			get {
				return _ConvertToBubbleMapBarItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ConvertToBubbleMapBarItem1 = value;
			}
		}

		internal virtual DevExpress.DashboardWin.Bars.ConvertToPieMapBarItem ConvertToPieMapBarItem1 {
			get {
				return _ConvertToPieMapBarItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ConvertToPieMapBarItem1 = value;
			}
		}

		internal virtual DevExpress.DashboardWin.Bars.ConvertToRangeFilterBarItem ConvertToRangeFilterBarItem1 {
			get {
				return _ConvertToRangeFilterBarItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ConvertToRangeFilterBarItem1 = value;
			}
		}

		internal virtual DevExpress.DashboardWin.Bars.ConvertToFilterElementsBaseBarItem ConvertToFilterElementsBaseBarItem1 {
			get {
				return _ConvertToFilterElementsBaseBarItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ConvertToFilterElementsBaseBarItem1 = value;
			}
		}

		internal virtual DevExpress.DashboardWin.Bars.ConvertToComboBoxBarItem ConvertToComboBoxBarItem1 {
			get {
				return _ConvertToComboBoxBarItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ConvertToComboBoxBarItem1 = value;
			}
		}

		internal virtual DevExpress.DashboardWin.Bars.ConvertToListBoxBarItem ConvertToListBoxBarItem1 {
			get {
				return _ConvertToListBoxBarItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ConvertToListBoxBarItem1 = value;
			}
		}

		internal virtual DevExpress.DashboardWin.Bars.ConvertToTreeViewBarItem ConvertToTreeViewBarItem1 {
			get {
				return _ConvertToTreeViewBarItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ConvertToTreeViewBarItem1 = value;
			}
		}

		internal virtual DevExpress.DashboardWin.Bars.ConvertToDateFilterBarItem ConvertToDateFilterBarItem1 {
			get {
				return _ConvertToDateFilterBarItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ConvertToDateFilterBarItem1 = value;
			}
		}

		internal virtual DevExpress.DashboardWin.Bars.ConvertToBoundImageBarItem ConvertToBoundImageBarItem1 {
			get {
				return _ConvertToBoundImageBarItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ConvertToBoundImageBarItem1 = value;
			}
		}

		internal virtual DevExpress.DashboardWin.Bars.ConvertToTextBoxBarItem ConvertToTextBoxBarItem1 {
			get {
				return _ConvertToTextBoxBarItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ConvertToTextBoxBarItem1 = value;
			}
		}

		internal virtual DevExpress.DashboardWin.Bars.DeleteTabContainerBarItem DeleteTabContainerBarItem1 {
			get {
				return _DeleteTabContainerBarItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_DeleteTabContainerBarItem1 = value;
			}
		}

		internal virtual DevExpress.DashboardWin.Bars.DeleteTabPageBarItem DeleteTabPageBarItem1 {
			get {
				return _DeleteTabPageBarItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_DeleteTabPageBarItem1 = value;
			}
		}

		internal virtual DevExpress.DashboardWin.Bars.DashboardParametersBarItem DashboardParametersBarItem1 {
			get {
				return _DashboardParametersBarItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_DashboardParametersBarItem1 = value;
			}
		}

		internal virtual DevExpress.DashboardWin.Bars.AddCalculatedFieldBarItem AddCalculatedFieldBarItem1 {
			get {
				return _AddCalculatedFieldBarItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_AddCalculatedFieldBarItem1 = value;
			}
		}

		internal virtual DevExpress.DashboardWin.Bars.AddFederationQueryBarItem AddFederationQueryBarItem1 {
			get {
				return _AddFederationQueryBarItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_AddFederationQueryBarItem1 = value;
			}
		}

		internal virtual DevExpress.DashboardWin.Bars.EditFederationQueryBarItem EditFederationQueryBarItem1 {
			get {
				return _EditFederationQueryBarItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_EditFederationQueryBarItem1 = value;
			}
		}

		internal virtual DevExpress.DashboardWin.Bars.RenameFederationQueryBarItem RenameFederationQueryBarItem1 {
			get {
				return _RenameFederationQueryBarItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_RenameFederationQueryBarItem1 = value;
			}
		}
	}
}
