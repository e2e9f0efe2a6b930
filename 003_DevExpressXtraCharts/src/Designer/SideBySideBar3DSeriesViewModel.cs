/*
 * Designer model for a side-by-side 3D bar view that adds bar spacing and equal-width options to
 * the 3D bar model. Each added property reads its value straight from the wrapped view. Each write
 * goes to the inherited SetProperty with the property's name as a string, so the view is not
 * assigned directly here.
 */
namespace DevExpress.XtraCharts.Designer {
	using DevExpress.Utils.Design;
	using DevExpress.XtraCharts;
	using DevExpress.XtraCharts.Design;
	using DevExpress.XtraCharts.Designer.Native;
	using DevExpress.XtraCharts.Localization;
	using DevExpress.XtraCharts.Native;
	using System.ComponentModel;
	using System.Security.Permissions;

	[ModelOf(typeof(SideBySideBar3DSeriesView))]
	[DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnSideBySideBar3D", "SideBySideBar3DSeriesView")]
	[GroupPrefix("View: ")]
	[TypeConverter(typeof(SideBySideBar3DSeriesViewTypeConverter))]
	public class SideBySideBar3DSeriesViewModel : Bar3DSeriesViewModel {
		protected SideBySideBar3DSeriesView SeriesView { get { return (SideBySideBar3DSeriesView)base.SeriesView; } }
		internal override ChartStringId LocalizationStringId { get { return ChartStringId.SvnSideBySideBar3D; } }

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SideBySideBar3DSeriesView.BarDistance")]
		public double BarDistance { get { return SeriesView.BarDistance; } set { SetProperty("BarDistance", value); } }

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SideBySideBar3DSeriesView.BarDistanceFixed")]
		public int BarDistanceFixed { get { return SeriesView.BarDistanceFixed; } set { SetProperty("BarDistanceFixed", value); } }

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SideBySideBar3DSeriesView.EqualBarWidth")]
		[TypeConverter(typeof(DevExpress.Utils.Design.BooleanTypeConverter))]
		public bool EqualBarWidth { get { return SeriesView.EqualBarWidth; } set { SetProperty("EqualBarWidth", value); } }

		protected internal SideBySideBar3DSeriesViewModel(SideBySideBar3DSeriesView seriesView, CustomModelProvider customModelProvider)
			: base(seriesView, customModelProvider) {
		}
	}
}
