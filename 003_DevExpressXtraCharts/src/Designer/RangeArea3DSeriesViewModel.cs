/*
 * Wraps a RangeArea3DSeriesView for the designer. It inherits AreaWidth and the hidden line
 * settings from Area3DSeriesViewModel and changes only the view type and the localized name.
 */
namespace DevExpress.XtraCharts.Designer {
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraCharts;
	using DevExpress.XtraCharts.Native;
	using DevExpress.XtraCharts.Designer.Native;
	using DevExpress.XtraCharts.Localization;
	using DevExpress.XtraCharts.Designer.Localization;
	using DevExpress.Utils.Localization;
	using System.ComponentModel;
	using DevExpress.Data.Helpers;
	using DevExpress.XtraCharts.Design;
	using DevExpress.Data;
	using DevExpress.Data.Filtering;

	[ModelOf(typeof(RangeArea3DSeriesView))]
	[GroupPrefix("View: ")]
	[DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnRangeArea3D", "RangeArea3DSeriesView")]
	[TypeConverter(typeof(RangeArea3DSeriesViewTypeConverter))]
	public class RangeArea3DSeriesViewModel : Area3DSeriesViewModel {		
		/// <summary>
		/// Narrows base.SeriesView; the cast throws InvalidCastException if the base holds another
		/// view type.
		/// </summary>
		protected RangeArea3DSeriesView SeriesView { get { return (RangeArea3DSeriesView)base.SeriesView; } }
		/// <summary>
		/// Matches the id in the DXDisplayName attribute on the class.
		/// </summary>
		internal override ChartStringId LocalizationStringId { get { return ChartStringId.SvnRangeArea3D; } }
		
		protected internal RangeArea3DSeriesViewModel(RangeArea3DSeriesView seriesView, CustomModelProvider customModelProvider) : 
			base(seriesView, customModelProvider) {
		}
	}
}
