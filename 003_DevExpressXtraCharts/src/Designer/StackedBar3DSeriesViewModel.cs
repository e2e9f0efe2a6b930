/*
 * Designer model for a stacked 3D bar view with no properties beyond those of the 3D bar model. It
 * narrows the view type and sets the localization id, and the full-stacked 3D bar model derives
 * from it.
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
	using System.Security.Permissions;

	[ModelOf(typeof(StackedBar3DSeriesView))]
	[GroupPrefix("View: ")]
	[TypeConverter(typeof(StackedBar3DSeriesViewTypeConverter))]
	[DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnStackedBar3D", "StackedBar3DSeriesView")]
	public class StackedBar3DSeriesViewModel : Bar3DSeriesViewModel {
		protected StackedBar3DSeriesView SeriesView { get { return (StackedBar3DSeriesView)base.SeriesView; } }
		/// <summary>
		/// Supplies SvnStackedBar3D. A derived model can replace it, as the full-stacked model does
		/// with its own id.
		/// </summary>
		internal override ChartStringId LocalizationStringId { get { return ChartStringId.SvnStackedBar3D; } }

		protected internal StackedBar3DSeriesViewModel(StackedBar3DSeriesView seriesView, CustomModelProvider customModelProvider)
			: base(seriesView, customModelProvider) {
		}
	}
}
