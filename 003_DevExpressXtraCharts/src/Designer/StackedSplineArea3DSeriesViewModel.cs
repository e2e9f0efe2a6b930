/*
 * Wraps a StackedSplineArea3DSeriesView for the designer, adding LineTensionPercent to the stacked
 * 3D area model. The getter reads the wrapped view, and the setter passes the name and value to
 * SetProperty.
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

	[ModelOf(typeof(StackedSplineArea3DSeriesView))]
	[GroupPrefix("View: ")]
	[DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnSplineAreaStacked3D", "StackedSplineArea3DSeriesView")]
	[TypeConverter(typeof(SplineAreaStacked3DSeriesViewTypeConverter))]
	public class StackedSplineArea3DSeriesViewModel : StackedArea3DSeriesViewModel {		
		/// <summary>
		/// The cast throws InvalidCastException if the base holds any other view type.
		/// </summary>
		protected StackedSplineArea3DSeriesView SeriesView { get { return (StackedSplineArea3DSeriesView)base.SeriesView; } }
		/// <summary>
		/// The id matches the DXDisplayName attribute on the class.
		/// </summary>
		internal override ChartStringId LocalizationStringId { get { return ChartStringId.SvnSplineAreaStacked3D; } }
		
		
		/// <summary>
		/// The literal passed to SetProperty must be kept in step with the property name when the
		/// property is renamed.
		/// </summary>
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.StackedSplineArea3DSeriesView.LineTensionPercent")]
		[PropertyForOptions]
		public int LineTensionPercent { 
			get { return SeriesView.LineTensionPercent; }
			set { SetProperty("LineTensionPercent", value); }
		}
		protected internal StackedSplineArea3DSeriesViewModel(StackedSplineArea3DSeriesView seriesView, CustomModelProvider customModelProvider) : 
			base(seriesView, customModelProvider) {
		}
	}
}
