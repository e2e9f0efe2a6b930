/*
 * Wraps a SplineArea3DSeriesView for the designer, adding LineTensionPercent to the 3D area model.
 * Its getter reads the view, and its setter routes the change through SetProperty by name.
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

	[ModelOf(typeof(SplineArea3DSeriesView))]
	[GroupPrefix("View: ")]
	[DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnSpline3DArea", "SplineArea3DSeriesView")]
	[TypeConverter(typeof(SplineArea3DSeriesViewTypeConverter))]
	public class SplineArea3DSeriesViewModel : Area3DSeriesViewModel {		
		/// <summary>
		/// Narrowing cast that throws InvalidCastException if the base holds any other view type.
		/// </summary>
		protected SplineArea3DSeriesView SeriesView { get { return (SplineArea3DSeriesView)base.SeriesView; } }
		internal override ChartStringId LocalizationStringId { get { return ChartStringId.SvnSpline3DArea; } }
		
		
		/// <summary>
		/// The stacked and full-stacked spline models declare their own LineTensionPercent, because
		/// they derive from StackedArea3DSeriesViewModel rather than from this class.
		/// </summary>
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SplineArea3DSeriesView.LineTensionPercent")]
		[PropertyForOptions]
		public int LineTensionPercent { 
			get { return SeriesView.LineTensionPercent; }
			set { SetProperty("LineTensionPercent", value); }
		}
		protected internal SplineArea3DSeriesViewModel(SplineArea3DSeriesView seriesView, CustomModelProvider customModelProvider) : 
			base(seriesView, customModelProvider) {
		}
	}
}
