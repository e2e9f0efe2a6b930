/*
 * Wraps a FullStackedBarSeriesView for the designer. It adds no properties of its own, so the grid
 * shows what the stacked bar model exposes, under this view's localized name.
 */
namespace DevExpress.XtraCharts.Designer {
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraCharts;
	using DevExpress.XtraCharts.Native;
	using DevExpress.XtraCharts.Designer.Native;
	using System.ComponentModel;
	using DevExpress.XtraCharts.Localization;
	using DevExpress.XtraCharts.Designer.Localization;
	using DevExpress.Utils.Localization;
	using DevExpress.Data.Helpers;
	using DevExpress.XtraCharts.Design;
	using DevExpress.Utils.Design;
	using DevExpress.Data;
	using DevExpress.Data.Filtering;

	[ModelOf(typeof(FullStackedBarSeriesView))]
	[GroupPrefix("View: ")]
	[DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnFullStackedBar", "FullStackedBarSeriesView")]
	[TypeConverter(typeof(FullStackedBarSeriesViewTypeConverter))]
	public class FullStackedBarSeriesViewModel : StackedBarSeriesViewModel {		
		/// <summary>
		/// Hides the base SeriesView with the narrower type; the cast throws InvalidCastException
		/// if the stored view is of any other type.
		/// </summary>
		protected FullStackedBarSeriesView SeriesView { get { return (FullStackedBarSeriesView)base.SeriesView; } }
		/// <summary>
		/// Supplies the id that matches the DXDisplayName attribute on the class.
		/// </summary>
		internal override ChartStringId LocalizationStringId { get { return ChartStringId.SvnFullStackedBar; } }
		
		protected internal FullStackedBarSeriesViewModel(FullStackedBarSeriesView seriesView, CustomModelProvider customModelProvider) : 
			base(seriesView, customModelProvider) {
		}
	}
}
