/*
 * Designer models for range area labels and the radar variant built on them. Getters read the
 * wrapped label's Kind and two angles, and setters pass the new value to SetProperty under the
 * property's name. The radar model adds no properties of its own, only a typed view of its label
 * and a constructor that forwards to the range area one.
 */
using System.ComponentModel;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer.Native;

namespace DevExpress.XtraCharts.Designer {
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RangeAreaSeriesLabel")]
	[TypeConverter(typeof(Design.RangeAreaSeriesLabelTypeConverter))]
	[ModelOf(typeof(RangeAreaSeriesLabel))]
	public class RangeAreaSeriesLabelModel : SeriesLabelBaseModel {
		/// <summary>
		/// Typed view over the base label; the cast succeeds for labels supplied through these
		/// constructors, since they accept only a RangeAreaSeriesLabel or a subclass of it.
		/// </summary>
		protected RangeAreaSeriesLabel SeriesLabel { get { return (RangeAreaSeriesLabel)base.SeriesLabel; } }

		[LocalizableCategory(DesignerCategories.Behavior),
		PropertyForOptions,
		DependentUpon("LabelsVisibility"),
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RangeAreaSeriesLabel.Kind")]
		public RangeAreaLabelKind Kind { get { return SeriesLabel.Kind; } set { SetProperty("Kind", value); } }

		[LocalizableCategory(DesignerCategories.Behavior),
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RangeAreaSeriesLabel.MinValueAngle")]
		public int MinValueAngle { get { return SeriesLabel.MinValueAngle; } set { SetProperty("MinValueAngle", value); } }

		[LocalizableCategory(DesignerCategories.Behavior),
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RangeAreaSeriesLabel.MaxValueAngle")]
		public int MaxValueAngle { get { return SeriesLabel.MaxValueAngle; } set { SetProperty("MaxValueAngle", value); } }

		protected internal RangeAreaSeriesLabelModel(RangeAreaSeriesLabel seriesLabel, CustomModelProvider customModelProvider)
			: base(seriesLabel, customModelProvider) {
		}
	}

    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RadarRangeAreaSeriesLabel")]
    [TypeConverter(typeof(DevExpress.XtraCharts.Design.RadarRangeAreaSeriesLabelTypeConverter))]
    [ModelOf(typeof(RadarRangeAreaSeriesLabel))]
	public class RadarRangeAreaSeriesLabelModel : RangeAreaSeriesLabelModel {
		/// <summary>
		/// Hides the inherited typed view with a narrower cast; a RadarRangeAreaSeriesLabel reaches
		/// here through this class's constructor.
		/// </summary>
		protected RadarRangeAreaSeriesLabel SeriesLabel { get { return (RadarRangeAreaSeriesLabel)base.SeriesLabel; } }

		protected internal RadarRangeAreaSeriesLabelModel(RadarRangeAreaSeriesLabel seriesLabel, CustomModelProvider customModelProvider)
			: base(seriesLabel, customModelProvider) {
		}
	}
}
