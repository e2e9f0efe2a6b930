/*
 * Designer model for a stacked line view that adds no properties to the line model, only a
 * narrowed view accessor and a localization id. The full-stacked line model builds on it.
 */
namespace DevExpress.XtraCharts.Designer {
	using DevExpress.XtraCharts;
	using DevExpress.XtraCharts.Native;
	using DevExpress.XtraCharts.Designer.Native;
	using DevExpress.Utils.Design;
	using DevExpress.Utils;
	using System.ComponentModel;
	using DevExpress.XtraCharts.Design;
	using DevExpress.XtraCharts.Labels;
	using DevExpress.XtraCharts.Localization;

	[ModelOf(typeof(StackedLineSeriesView))]
	[GroupPrefix("View: ")]
	[TypeConverter(typeof(StackedLineSeriesViewTypeConverter))]
	[DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnStackedLine", "StackedLineSeriesView")]
	public class StackedLineSeriesViewModel : LineSeriesViewModel {
		protected StackedLineSeriesView SeriesView { get { return (StackedLineSeriesView)base.SeriesView; } }
		/// <summary>
		/// The full-stacked line model overrides this again and returns its own id.
		/// </summary>
		internal override ChartStringId LocalizationStringId { get { return ChartStringId.SvnStackedLine; } }

		protected internal StackedLineSeriesViewModel(LineSeriesView seriesView, CustomModelProvider customModelProvider)
			: base(seriesView, customModelProvider) {
		}
	}
}
