using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.Axis2D))]
	public partial class Axis2DModel : DevExpress.XtraCharts.Designer.ChartElementModel {
		protected internal Axis2DModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
		protected virtual DevExpress.XtraCharts.QualitativeScaleOptions UserQualitativeScaleOptions { get; set; }
		public DevExpress.XtraCharts.Axis Axis { get; set; }
		public DevExpress.XtraCharts.Designer.QualitativeScaleOptionsModel QualitativeScaleOptionsModel { get; set; }
	}
}
