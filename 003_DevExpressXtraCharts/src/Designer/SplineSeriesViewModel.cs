/*
 * Designer model for a spline view that adds one option, line tension, to the line model. Reading
 * it returns the view's current value, while setting it goes through the inherited SetProperty by
 * name.
 */
namespace DevExpress.XtraCharts.Designer {
	using DevExpress.XtraCharts;
	using DevExpress.XtraCharts.Design;
	using DevExpress.XtraCharts.Designer.Native;
	using DevExpress.XtraCharts.Localization;
	using System.ComponentModel;

	[ModelOf(typeof(SplineSeriesView))]
	[GroupPrefix("View: ")]
	[TypeConverter(typeof(SplineSeriesViewTypeConverter))]
	[DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnSpline", "SplineSeriesView")]
	public class SplineSeriesViewModel : LineSeriesViewModel {
		protected SplineSeriesView SeriesView { get { return (SplineSeriesView)base.SeriesView; } }
		internal override ChartStringId LocalizationStringId { get { return ChartStringId.SvnSpline; } }

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SplineSeriesView.LineTensionPercent")]
		[PropertyForOptions]
		public int LineTensionPercent { get { return SeriesView.LineTensionPercent; } set { SetProperty("LineTensionPercent", value); } }

		protected internal SplineSeriesViewModel(SplineSeriesView seriesView, CustomModelProvider customModelProvider)
			: base(seriesView, customModelProvider) {
		}
	}
}
