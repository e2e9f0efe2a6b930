using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;

namespace AlreLor.DashboardStudio
{
	public partial class frmDashboardEdit : DevExpress.XtraBars.Ribbon.RibbonForm
{

	internal virtual DevExpress.DashboardWin.Bars.PieLabelsTooltipsValueBarItem PieLabelsTooltipsValueBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.PieLabelsTooltipsArgumentAndValueBarItem PieLabelsTooltipsArgumentAndValueBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.PieLabelsTooltipsPercentBarItem PieLabelsTooltipsPercentBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.PieLabelsTooltipsValueAndPercentBarItem PieLabelsTooltipsValueAndPercentBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.PieLabelsTooltipsArgumentAndPercentBarItem PieLabelsTooltipsArgumentAndPercentBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.PieLabelsTooltipsArgumentValueAndPercentBarItem PieLabelsTooltipsArgumentValueAndPercentBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.PieStylePieBarItem PieStylePieBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.PieStyleDonutBarItem PieStyleDonutBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.PieShowCaptionsBarItem PieShowCaptionsBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.GaugeStyleFullCircularBarItem GaugeStyleFullCircularBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.GaugeStyleHalfCircularBarItem GaugeStyleHalfCircularBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.GaugeStyleLeftQuarterCircularBarItem GaugeStyleLeftQuarterCircularBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.GaugeStyleRightQuarterCircularBarItem GaugeStyleRightQuarterCircularBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.GaugeStyleThreeForthCircularBarItem GaugeStyleThreeForthCircularBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.GaugeStyleLinearHorizontalBarItem GaugeStyleLinearHorizontalBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.GaugeStyleLinearVerticalBarItem GaugeStyleLinearVerticalBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.GaugeShowCaptionsBarItem GaugeShowCaptionsBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.RangeFilterEditDateTimePeriodsBarItem RangeFilterEditDateTimePeriodsBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.MapLoadBarItem MapLoadBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.MapImportBarItem MapImportBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.MapDefaultShapefileBarItem MapDefaultShapefileBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.MapWorldCountriesBarItem MapWorldCountriesBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.MapEuropeBarItem MapEuropeBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.MapAsiaBarItem MapAsiaBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.MapNorthAmericaBarItem MapNorthAmericaBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.MapSouthAmericaBarItem MapSouthAmericaBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.MapAfricaBarItem MapAfricaBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.MapUSABarItem MapUSABarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.MapCanadaBarItem MapCanadaBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.MapLockNavigationBarItem MapLockNavigationBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.MapFullExtentBarItem MapFullExtentBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.ChoroplethMapShapeLabelsAttributeBarItem ChoroplethMapShapeLabelsAttributeBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.MapShowLegendBarItem MapShowLegendBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.GeoPointMapClusterizationBarItem GeoPointMapClusterizationBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.MapShapeTitleAttributeBarItem MapShapeTitleAttributeBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.ChangeWeightedLegendTypeBarItem ChangeWeightedLegendTypeBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.WeightedLegendNoneBarItem WeightedLegendNoneBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.WeightedLegendLinearBarItem WeightedLegendLinearBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.WeightedLegendNestedBarItem WeightedLegendNestedBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.PieMapIsWeightedBarItem PieMapIsWeightedBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.ComboBoxStandardTypeBarItem ComboBoxStandardTypeBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.ComboBoxCheckedTypeBarItem ComboBoxCheckedTypeBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.ListBoxCheckedTypeBarItem ListBoxCheckedTypeBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.ListBoxRadioTypeBarItem ListBoxRadioTypeBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.FilterElementShowAllValueBarItem FilterElementShowAllValueBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.TreeViewAutoExpandBarItem TreeViewAutoExpandBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.ImageSizeModeClipBarItem ImageSizeModeClipBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.ImageSizeModeStretchBarItem ImageSizeModeStretchBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.ImageSizeModeSqueezeBarItem ImageSizeModeSqueezeBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.ImageSizeModeZoomBarItem ImageSizeModeZoomBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.ImageAlignmentTopLeftBarItem ImageAlignmentTopLeftBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.ImageAlignmentCenterLeftBarItem ImageAlignmentCenterLeftBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.ImageAlignmentBottomLeftBarItem ImageAlignmentBottomLeftBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.ImageAlignmentTopCenterBarItem ImageAlignmentTopCenterBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.ImageAlignmentCenterCenterBarItem ImageAlignmentCenterCenterBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.ImageAlignmentBottomCenterBarItem ImageAlignmentBottomCenterBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.ImageAlignmentTopRightBarItem ImageAlignmentTopRightBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	internal virtual DevExpress.DashboardWin.Bars.ImageAlignmentCenterRightBarItem ImageAlignmentCenterRightBarItem1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
}
}
