/*
 * Designer model for a full-stacked 3D bar series view that adds no editable properties of its
 * own. It inherits the stacked 3D bar model and changes only the view's static type and the
 * localization id.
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

	[ModelOf(typeof(FullStackedBar3DSeriesView))]
	[GroupPrefix("View: ")]
	[TypeConverter(typeof(FullStackedBar3DSeriesViewTypeConverter))]
	[DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnFullStackedBar3D", "FullStackedBar3DSeriesView")]
	public class FullStackedBar3DSeriesViewModel : StackedBar3DSeriesViewModel {
		/// <summary>
		/// The new modifier re-types the inherited SeriesView by casting, so members of
		/// FullStackedBar3DSeriesView can be reached without a cast at each use.
		/// </summary>
		protected new FullStackedBar3DSeriesView SeriesView { get { return (FullStackedBar3DSeriesView)base.SeriesView; } }
		internal override ChartStringId LocalizationStringId { get { return ChartStringId.SvnFullStackedBar3D; } }

		protected internal FullStackedBar3DSeriesViewModel(FullStackedBar3DSeriesView seriesView, CustomModelProvider customModelProvider)
			: base(seriesView, customModelProvider) {
		}
	}
}
