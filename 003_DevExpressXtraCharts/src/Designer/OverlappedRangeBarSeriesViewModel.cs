/*
 * Designer model for an overlapped range bar view. It inherits all editable properties from the
 * range bar model and only narrows the view type and sets the localization id.
 */
namespace DevExpress.XtraCharts.Designer {
	using DevExpress.Utils.Design;
	using DevExpress.XtraCharts;
	using DevExpress.XtraCharts.Design;
	using DevExpress.XtraCharts.Designer.Native;
	using DevExpress.XtraCharts.Localization;
	using System.ComponentModel;

	[ModelOf(typeof(OverlappedRangeBarSeriesView))]
	[GroupPrefix("View: ")]
	[TypeConverter(typeof(OverlappedRangeBarSeriesViewTypeConverter))]
	[DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnOverlappedRangeBar", "OverlappedRangeBarSeriesView")]
	public class OverlappedRangeBarSeriesViewModel : RangeBarSeriesViewModel {
		/// <summary>
		/// Declared without new, it hides the inherited SeriesView by casting it to the overlapped
		/// type. Access through a base-typed reference still reaches the base member.
		/// </summary>
		protected OverlappedRangeBarSeriesView SeriesView { get { return (OverlappedRangeBarSeriesView)base.SeriesView; } }
		internal override ChartStringId LocalizationStringId { get { return ChartStringId.OverlappedRangeBar; } }

		protected internal OverlappedRangeBarSeriesViewModel(OverlappedRangeBarSeriesView seriesView, CustomModelProvider customModelProvider)
			: base(seriesView, customModelProvider) {
		}
	}
}
