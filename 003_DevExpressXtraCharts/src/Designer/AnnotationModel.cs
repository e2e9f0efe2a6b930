using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.Annotation))]
	public partial class AnnotationModel : DevExpress.XtraCharts.Designer.ChartElementModel {
		protected internal AnnotationModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
		protected internal virtual string ChartTreeImageKey { get; set; }
		internal virtual void AddChildren() { }
		internal virtual void Update() { }
		DevExpress.XtraCharts.Annotation _annotation;
		public DevExpress.XtraCharts.Annotation Annotation { get { return _annotation ?? (_annotation = new DevExpress.XtraCharts.Annotation()); } set { _annotation = value; } }
	}
}
