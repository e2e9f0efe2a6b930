/*
 * Wraps a chart's range control options for the designer. It exposes visibility, view type, value
 * level and series transparency as pass-through properties. Reads go to the wrapped options, and
 * writes go through SetProperty under each property's name.
 */
using DevExpress.Utils;
using DevExpress.Utils.Design;
using DevExpress.XtraCharts.Designer.Native;
using System.ComponentModel;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraCharts.Designer.NativeWrappers;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraCharts.Printing;

namespace DevExpress.XtraCharts.Designer {
	[
	ModelOf(typeof(RangeControlOptions)),
	TypeConverter(typeof(RangeControlOptionsTypeConverter)),
	DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RangeControlOptions")
	]
	public class RangeControlOptionsModel : ChartElementModel {
		/// <summary>
		/// Narrows the wrapped ChartElement. The constructor only takes RangeControlOptions, so the
		/// cast matches.
		/// </summary>
		protected RangeControlOptions RangeControlOptions { get { return (RangeControlOptions)ChartElement; } }
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RangeControlOptions.Visible"), TypeConverter(typeof(BooleanTypeConverter)), PropertyForOptions]
		public bool Visible { get { return RangeControlOptions.Visible; } set { SetProperty("Visible", value); } }
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RangeControlOptions.ViewType"), PropertyForOptions]
		public RangeControlViewType ViewType { get { return RangeControlOptions.ViewType; } set { SetProperty("ViewType", value); } }
		/// <summary>
		/// Selects which value level of a point the range control draws, using the same ValueLevel
		/// enum as the chart series.
		/// </summary>
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RangeControlOptions.ValueLevel"), PropertyForOptions]
		public ValueLevel ValueLevel { get { return RangeControlOptions.ValueLevel; } set { SetProperty("ValueLevel", value); } }
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RangeControlOptions.SeriesTransparency"), PropertyForOptions]
		public byte? SeriesTransparency { get { return RangeControlOptions.SeriesTransparency; } set { SetProperty("SeriesTransparency", value); } }
		protected internal RangeControlOptionsModel(RangeControlOptions rangeControlOptions, CustomModelProvider customModelProvider) : base(rangeControlOptions, customModelProvider) { }
	}
}
