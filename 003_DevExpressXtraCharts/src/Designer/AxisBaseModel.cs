using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.AxisBase))]
	public partial class AxisBaseModel : DevExpress.XtraCharts.Designer.ChartElementModel {
		protected internal AxisBaseModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
		protected virtual DevExpress.XtraCharts.QualitativeScaleOptions UserQualitativeScaleOptions { get; set; }
		public object EditorValueToNative(string arg0) { return default(object); }
		public DevExpress.XtraCharts.Axis Axis { get; set; }
		public DevExpress.XtraCharts.Designer.QualitativeScaleOptionsModel QualitativeScaleOptionsModel { get; set; }
	}
}
