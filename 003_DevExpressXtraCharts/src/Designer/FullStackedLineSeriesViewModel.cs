/*
 * Designer model for a full-stacked line series view that extends the stacked line model without
 * adding properties. It supplies only a re-typed view accessor and its own localization id.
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

	[ModelOf(typeof(FullStackedLineSeriesView))]
	[GroupPrefix("View: ")]
	[TypeConverter(typeof(FullStackedLineSeriesViewTypeConverter))]
	[DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnFullStackedLine", "FullStackedLineSeriesView")]
	public class FullStackedLineSeriesViewModel : StackedLineSeriesViewModel {
		protected new FullStackedLineSeriesView SeriesView { get { return (FullStackedLineSeriesView)base.SeriesView; } }
		/// <summary>
		/// Overrides the inherited id, so the base model uses SvnFullStackedLine instead of the
		/// stacked-line id it would otherwise return.
		/// </summary>
		internal override ChartStringId LocalizationStringId { get { return ChartStringId.SvnFullStackedLine; } }

		protected internal FullStackedLineSeriesViewModel(FullStackedLineSeriesView seriesView, CustomModelProvider customModelProvider)
			: base(seriesView, customModelProvider) {
		}
	}
}
