using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Designer {
	public partial class AxisBaseModel : DevExpress.XtraCharts.Designer.ChartElementModel {
		protected internal AxisBaseModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
		internal virtual void AddChildren() { }
		internal virtual void Update() { }
		DevExpress.XtraCharts.QualitativeScaleOptions _userQualitativeScaleOptions;
		protected virtual DevExpress.XtraCharts.QualitativeScaleOptions UserQualitativeScaleOptions { get { return _userQualitativeScaleOptions ?? (_userQualitativeScaleOptions = new DevExpress.XtraCharts.QualitativeScaleOptions()); } set { _userQualitativeScaleOptions = value; } }
		protected internal virtual string ChartTreeImageKey { get; set; }
		public object EditorValueToNative(string arg0) { return default(object); }
		DevExpress.XtraCharts.Axis _axis;
		public DevExpress.XtraCharts.Axis Axis { get { return _axis ?? (_axis = new DevExpress.XtraCharts.Axis()); } set { _axis = value; } }
		public DevExpress.XtraCharts.Designer.QualitativeScaleOptionsModel QualitativeScaleOptionsModel { get; set; }
	}
}
