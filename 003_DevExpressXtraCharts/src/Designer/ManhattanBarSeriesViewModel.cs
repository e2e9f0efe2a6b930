/*
 * Designer model for a Manhattan bar view, built on the 3D bar model with no added properties. It
 * narrows the view type and supplies a localization id.
 */
namespace DevExpress.XtraCharts.Designer {
	using DevExpress.Utils.Design;
	using DevExpress.XtraCharts;
	using DevExpress.XtraCharts.Design;
	using DevExpress.XtraCharts.Designer.Native;
	using DevExpress.XtraCharts.Localization;
	using System.ComponentModel;

	[ModelOf(typeof(ManhattanBarSeriesView))]
	[GroupPrefix("View: ")]
	[TypeConverter(typeof(ManhattanBarSeriesViewTypeConverter))]
	[DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnManhattanBar", "ManhattanBarSeriesView")]
	public class ManhattanBarSeriesViewModel : Bar3DSeriesViewModel {
		protected ManhattanBarSeriesView SeriesView { get { return (ManhattanBarSeriesView)base.SeriesView; } }
		internal override ChartStringId LocalizationStringId { get { return ChartStringId.ManhattanBar; } }

		/// <summary>
		/// Passes the view and model provider to the base unchanged. Being protected internal, it
		/// can be called only from this assembly or from derived classes.
		/// </summary>
		protected internal ManhattanBarSeriesViewModel(ManhattanBarSeriesView seriesView, CustomModelProvider customModelProvider)
			: base(seriesView, customModelProvider) {
		}
	}
}
