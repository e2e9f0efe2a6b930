/*
 * Wraps a FullStackedSplineArea3DSeriesView for the designer, adding LineTensionPercent to the
 * full-stacked 3D area model. The getter reads the view, and the setter hands the name and new
 * value to SetProperty, so a read reflects a change only once it has reached the view.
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

	[ModelOf(typeof(FullStackedSplineArea3DSeriesView))]
	[GroupPrefix("View: ")]
	[DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnSplineAreaFullStacked3D", "FullStackedSplineArea3DSeriesView")]
	[TypeConverter(typeof(SplineAreaFullStacked3DSeriesViewTypeConverter))]
	public class FullStackedSplineArea3DSeriesViewModel : FullStackedArea3DSeriesViewModel {		
		/// <summary>
		/// The cast throws InvalidCastException if the base holds a view of another type.
		/// </summary>
		protected FullStackedSplineArea3DSeriesView SeriesView { get { return (FullStackedSplineArea3DSeriesView)base.SeriesView; } }
		internal override ChartStringId LocalizationStringId { get { return ChartStringId.SvnSplineAreaFullStacked3D; } }
		
		
		/// <summary>
		/// The name passed to SetProperty is a string literal, so renaming the property means
		/// updating that literal by hand.
		/// </summary>
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.FullStackedSplineArea3DSeriesView.LineTensionPercent")]
		[PropertyForOptions]
		public int LineTensionPercent { 
			get { return SeriesView.LineTensionPercent; }
			set { SetProperty("LineTensionPercent", value); }
		}
		protected internal FullStackedSplineArea3DSeriesViewModel(FullStackedSplineArea3DSeriesView seriesView, CustomModelProvider customModelProvider) : 
			base(seriesView, customModelProvider) {
		}
	}
}
