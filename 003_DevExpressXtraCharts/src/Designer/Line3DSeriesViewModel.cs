/*
 * Wraps a Line3DSeriesView for the designer, exposing LineThickness and LineWidth on top of the 3D
 * XY diagram base model; the 3D area models derive from this class. Each getter reads the wrapped
 * view, and each setter passes the property name and value to SetProperty.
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

	[ModelOf(typeof(Line3DSeriesView))]
	[GroupPrefix("View: ")]
	[DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnLine3D", "Line3DSeriesView")]
	[TypeConverter(typeof(Line3DSeriesViewTypeConverter))]
	public class Line3DSeriesViewModel : XYDiagram3DSeriesViewBaseModel {		
		/// <summary>
		/// Gives typed access to the view; the cast throws InvalidCastException for any other view
		/// type.
		/// </summary>
		protected Line3DSeriesView SeriesView { get { return (Line3DSeriesView)base.SeriesView; } }
		internal override ChartStringId LocalizationStringId { get { return ChartStringId.SvnLine3D; } }
		
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.Line3DSeriesView.LineThickness")]
		[PropertyForOptions]
		public int LineThickness { 
			get { return SeriesView.LineThickness; }
			set { SetProperty("LineThickness", value); }
		}
		/// <summary>
		/// Unlike LineThickness, this property carries no PropertyForOptions attribute.
		/// Area3DSeriesViewModel hides both properties with auto-properties that are not bound to
		/// the view.
		/// </summary>
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.Line3DSeriesView.LineWidth")]
		public double LineWidth { 
			get { return SeriesView.LineWidth; }
			set { SetProperty("LineWidth", value); }
		}
		protected internal Line3DSeriesViewModel(Line3DSeriesView seriesView, CustomModelProvider customModelProvider) : 
			base(seriesView, customModelProvider) {
		}
	}
}
