/*
 * Wraps a SideBySideBarSeriesView for the designer, adding BarDistance, BarDistanceFixed and
 * EqualBarWidth to the bar model. Getters read the wrapped view directly, and setters send the
 * property name and value to SetProperty instead of writing the view.
 */
namespace DevExpress.XtraCharts.Designer {
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraCharts;
	using DevExpress.XtraCharts.Native;
	using System.ComponentModel;
	using DevExpress.XtraCharts.Designer.Native;
	using DevExpress.XtraCharts.Localization;
	using DevExpress.XtraCharts.Designer.Localization;
	using DevExpress.Utils.Localization;
	using DevExpress.Data.Helpers;
	using DevExpress.XtraCharts.Design;
	using DevExpress.Utils.Design;
	using DevExpress.Data;
	using DevExpress.Data.Filtering;

	[ModelOf(typeof(SideBySideBarSeriesView))]
	[GroupPrefix("View: ")]
	[DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnSideBySideBar", "SideBySideBarSeriesView")]
	[TypeConverter(typeof(SideBySideBarSeriesViewTypeConverter))]
	public class SideBySideBarSeriesViewModel : BarSeriesViewModel {
		/// <summary>
		/// The cast throws InvalidCastException if the base holds a view other than
		/// SideBySideBarSeriesView.
		/// </summary>
		protected SideBySideBarSeriesView SeriesView { get { return (SideBySideBarSeriesView)base.SeriesView; } }
		internal override ChartStringId LocalizationStringId { get { return ChartStringId.SvnSideBySideBar; } }
		
		/// <summary>
		/// BarDistance is a double and BarDistanceFixed an int. Neither carries PropertyForOptions,
		/// unlike AreaWidth or LineThickness.
		/// </summary>
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SideBySideBarSeriesView.BarDistance")]
		public double BarDistance { 
			get { return SeriesView.BarDistance; }
			set { SetProperty("BarDistance", value); }
		}
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SideBySideBarSeriesView.BarDistanceFixed")]
		public int BarDistanceFixed { 
			get { return SeriesView.BarDistanceFixed; }
			set { SetProperty("BarDistanceFixed", value); }
		}
		/// <summary>
		/// The property-level TypeConverter attribute sets the converter that the grid uses for
		/// this bool.
		/// </summary>
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SideBySideBarSeriesView.EqualBarWidth")]
		[TypeConverter(typeof(BooleanTypeConverter))]
		public bool EqualBarWidth { 
			get { return SeriesView.EqualBarWidth; }
			set { SetProperty("EqualBarWidth", value); }
		}
		protected internal SideBySideBarSeriesViewModel(SideBySideBarSeriesView seriesView, CustomModelProvider customModelProvider) : 
			base(seriesView, customModelProvider) {
		}
	}
}
