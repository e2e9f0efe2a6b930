/*
 * Designer model for a side-by-side range bar view that adds bar spacing and equal-width options
 * to the range bar model. Getters read the wrapped view directly. Setters pass the new value, with
 * the property's name, to the inherited SetProperty instead of assigning the view.
 */
namespace DevExpress.XtraCharts.Designer {
	using DevExpress.Utils.Design;
	using DevExpress.XtraCharts;
	using DevExpress.XtraCharts.Design;
	using DevExpress.XtraCharts.Designer.Native;
	using DevExpress.XtraCharts.Localization;
	using System.ComponentModel;

	[ModelOf(typeof(SideBySideRangeBarSeriesView))]
	[GroupPrefix("View: ")]
	[TypeConverter(typeof(SideBySideRangeBarSeriesViewTypeConverter))]
	[DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnSideBySideRangeBar", "SideBySideRangeBarSeriesView")]
	public class SideBySideRangeBarSeriesViewModel : RangeBarSeriesViewModel {
		/// <summary>
		/// Hides the inherited SeriesView with a cast to the side-by-side type, so the three added
		/// getters can read its members.
		/// </summary>
		protected SideBySideRangeBarSeriesView SeriesView { get { return (SideBySideRangeBarSeriesView)base.SeriesView; } }
		internal override ChartStringId LocalizationStringId { get { return ChartStringId.SvnSideBySideRangeBar; } }

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SideBySideRangeBarSeriesView.BarDistance")]
		public double BarDistance { get { return SeriesView.BarDistance; } set { SetProperty("BarDistance", value); } }

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SideBySideRangeBarSeriesView.BarDistanceFixed")]
		public int BarDistanceFixed { get { return SeriesView.BarDistanceFixed; } set { SetProperty("BarDistanceFixed", value); } }

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SideBySideRangeBarSeriesView.EqualBarWidth")]
		[TypeConverter(typeof(DevExpress.Utils.Design.BooleanTypeConverter))]
		public bool EqualBarWidth { get { return SeriesView.EqualBarWidth; } set { SetProperty("EqualBarWidth", value); } }

		protected internal SideBySideRangeBarSeriesViewModel(SideBySideRangeBarSeriesView seriesView, CustomModelProvider customModelProvider)
			: base(seriesView, customModelProvider) {
		}
	}
}
