/*
 * Wraps a FullStackedArea3DSeriesView for the designer. It adds no properties of its own, so the
 * grid shows what the stacked 3D area model exposes, under this view's localized name.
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

	[ModelOf(typeof(FullStackedArea3DSeriesView))]
	[GroupPrefix("View: ")]
	[DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnFullStackedArea3D", "FullStackedArea3DSeriesView")]
	[TypeConverter(typeof(FullStackedArea3DSeriesViewTypeConverter))]
	public class FullStackedArea3DSeriesViewModel : StackedArea3DSeriesViewModel {		
		/// <summary>
		/// Gives typed access to the view passed to the constructor; the cast throws
		/// InvalidCastException if the base holds a view of another type.
		/// </summary>
		protected FullStackedArea3DSeriesView SeriesView { get { return (FullStackedArea3DSeriesView)base.SeriesView; } }
		/// <summary>
		/// Returns the same string id that the DXDisplayName attribute on the class names.
		/// </summary>
		internal override ChartStringId LocalizationStringId { get { return ChartStringId.SvnFullStackedArea3D; } }
		
		protected internal FullStackedArea3DSeriesViewModel(FullStackedArea3DSeriesView seriesView, CustomModelProvider customModelProvider) : 
			base(seriesView, customModelProvider) {
		}
	}
}
