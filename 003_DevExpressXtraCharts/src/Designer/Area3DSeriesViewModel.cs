/*
 * Wraps an Area3DSeriesView for the chart designer, adding AreaWidth to the inherited 3D line
 * model and hiding that model's line settings. Getters read the wrapped view directly, while
 * setters pass the property name and value to SetProperty.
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

	[ModelOf(typeof(Area3DSeriesView))]
	[GroupPrefix("View: ")]
	[DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnArea3D", "Area3DSeriesView")]
	[TypeConverter(typeof(Area3DSeriesViewTypeConverter))]
	public class Area3DSeriesViewModel : Line3DSeriesViewModel {		
		/// <summary>
		/// Narrows the base view to this type; the cast throws InvalidCastException if the base
		/// holds any other view type.
		/// </summary>
		protected Area3DSeriesView SeriesView { get { return (Area3DSeriesView)base.SeriesView; } }
		internal override ChartStringId LocalizationStringId { get { return ChartStringId.SvnArea3D; } }
		
		
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.Area3DSeriesView.AreaWidth")]
		[PropertyForOptions]
		public double AreaWidth { 
			get { return SeriesView.AreaWidth; }
			set { SetProperty("AreaWidth", value); }
		}
		/// <summary>
		/// Hides the inherited LineThickness and LineWidth with plain auto-properties that never
		/// read or write the view, and Browsable(false) keeps them off the property grid. Code
		/// using a Line3DSeriesViewModel reference still reaches the base versions.
		/// </summary>
		[Browsable(false)]
		public int LineThickness { get; set; }
		[Browsable(false)]
		public double LineWidth { get; set; }
		protected internal Area3DSeriesViewModel(Area3DSeriesView seriesView, CustomModelProvider customModelProvider) : base(seriesView, customModelProvider) {
		}
	}
}
