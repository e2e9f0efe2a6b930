/*
 * Wraps a StackedBarSeriesView for the designer with no properties of its own, so it shows what
 * BarSeriesViewModel exposes; FullStackedBarSeriesViewModel derives from it.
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

	[ModelOf(typeof(StackedBarSeriesView))]
	[GroupPrefix("View: ")]
	[DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnStackedBar", "StackedBarSeriesView")]
	[TypeConverter(typeof(StackedBarSeriesViewTypeConverter))]
	public class StackedBarSeriesViewModel : BarSeriesViewModel {		
		/// <summary>
		/// Narrowing cast that throws InvalidCastException if the base holds another view type.
		/// </summary>
		protected StackedBarSeriesView SeriesView { get { return (StackedBarSeriesView)base.SeriesView; } }
		/// <summary>
		/// Uses the same string id as the DXDisplayName attribute on the class;
		/// FullStackedBarSeriesViewModel overrides it with its own.
		/// </summary>
		internal override ChartStringId LocalizationStringId { get { return ChartStringId.SvnStackedBar; } }
		
		protected internal StackedBarSeriesViewModel(StackedBarSeriesView seriesView, CustomModelProvider customModelProvider) : 
			base(seriesView, customModelProvider) {
		}
	}
}
