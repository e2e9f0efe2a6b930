/*
 * Wraps a StackedArea3DSeriesView for the designer. It adds no properties, and the stacked spline
 * and full-stacked 3D area models build on it.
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

	[ModelOf(typeof(StackedArea3DSeriesView))]
	[GroupPrefix("View: ")]
	[DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnStackedArea3D", "StackedArea3DSeriesView")]
	[TypeConverter(typeof(StackedArea3DSeriesViewTypeConverter))]
	public class StackedArea3DSeriesViewModel : Area3DSeriesViewModel {		
		/// <summary>
		/// The cast throws InvalidCastException if the base holds another view type.
		/// </summary>
		protected StackedArea3DSeriesView SeriesView { get { return (StackedArea3DSeriesView)base.SeriesView; } }
		/// <summary>
		/// Returns the id that the DXDisplayName attribute on the class also names; subclasses
		/// override it again with their own.
		/// </summary>
		internal override ChartStringId LocalizationStringId { get { return ChartStringId.SvnStackedArea3D; } }
		
		protected internal StackedArea3DSeriesViewModel(StackedArea3DSeriesView seriesView, CustomModelProvider customModelProvider) : 
			base(seriesView, customModelProvider) {
		}
	}
}
