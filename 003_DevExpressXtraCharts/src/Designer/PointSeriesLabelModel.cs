/*
 * Designer-side models that wrap a point series label and its bubble variant for property editing.
 * Each model keeps the wrapped label, reading values straight from it and sending each change
 * through SetProperty with the property's own name as the key. The bubble model derives from the
 * point model, so it shows Angle and Position as well as its own indent setting.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer;


namespace DevExpress.XtraCharts.Designer {
    [ModelOf(typeof(PointSeriesLabel))]
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.PointSeriesLabel")]
    [TypeConverter(typeof(Design.PointSeriesLabelTypeConverter))]
	public class PointSeriesLabelModel : SeriesLabelBaseModel {
		/// <summary>
		/// Hides the base property with a typed view; the cast holds because the constructor
		/// accepts only a PointSeriesLabel, and it would throw InvalidCastException for any other
		/// label.
		/// </summary>
		protected PointSeriesLabel SeriesLabel { get { return (PointSeriesLabel)base.SeriesLabel; } }

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.PointSeriesLabel.Angle"),
		LocalizableCategory(DesignerCategories.Behavior)]
		public int Angle { get { return SeriesLabel.Angle; } set { SetProperty("Angle", value); } }

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.PointSeriesLabel.Position"),
		PropertyForOptions,
		DependentUpon("LabelsVisibility"),
		LocalizableCategory(DesignerCategories.Behavior)]
		public PointLabelPosition Position { get { return SeriesLabel.Position; } set { SetProperty("Position", value); } }

		protected internal PointSeriesLabelModel(PointSeriesLabel seriesLabel, CustomModelProvider customModelProvider)
			: base(seriesLabel, customModelProvider) {
		}
	}

    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.BubbleSeriesLabel")]
    [TypeConverter(typeof(DevExpress.XtraCharts.Design.BubbleSeriesLabelTypeConverter))]
    [ModelOf(typeof(BubbleSeriesLabel))]
	public class BubbleSeriesLabelModel : PointSeriesLabelModel {
		protected BubbleSeriesLabel SeriesLabel { get { return (BubbleSeriesLabel)base.SeriesLabel; } }

		/// <summary>
		/// Auto-property with its own backing value, not forwarded to the wrapped label, and hidden
		/// from property grids.
		/// </summary>
		[Browsable(false)]
		public Int32 LineLength { get; set; }
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.BubbleSeriesLabel.IndentFromMarker"),
		DependentUpon("LabelsVisibility"),
		PropertyForOptions("Appearance"),
		LocalizableCategory(DesignerCategories.Appearance)]
		public double IndentFromMarker { get { return SeriesLabel.IndentFromMarker; } set { SetProperty("IndentFromMarker", value); } }

		protected internal BubbleSeriesLabelModel(BubbleSeriesLabel seriesLabel, CustomModelProvider customModelProvider)
			: base(seriesLabel, customModelProvider) {
		}
	}
}
