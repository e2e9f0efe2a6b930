/*
 * Designer model for the 3D range area label, which reuses the range area model but redeclares
 * three inherited members.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraCharts.Designer.Native;

namespace DevExpress.XtraCharts.Designer {
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RangeArea3DSeriesLabel")]
    [TypeConverter(typeof(DevExpress.XtraCharts.Design.RangeArea3DSeriesLabelTypeConverter))]
    [ModelOf(typeof(RangeArea3DSeriesLabel))]
	public class RangeArea3DSeriesLabelModel : RangeAreaSeriesLabelModel {
		protected RangeArea3DSeriesLabel SeriesLabel { get { return (RangeArea3DSeriesLabel)base.SeriesLabel; } }

		/// <summary>
		/// These auto-properties hide base members of the same names, so through this type they
		/// store a local value instead of reaching the wrapped label, and Browsable(false) keeps
		/// them out of the grid.
		/// </summary>
		[Browsable(false)]
		public Int32 MinValueAngle { get; set; }
		[Browsable(false)]
		public Int32 MaxValueAngle { get; set; }
		[Browsable(false)]
		public new ShadowModel Shadow { get; set; }

		protected internal RangeArea3DSeriesLabelModel(RangeArea3DSeriesLabel seriesLabel, CustomModelProvider customModelProvider)
			: base(seriesLabel, customModelProvider) {
		}
	}
}
