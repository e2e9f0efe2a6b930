using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Designer.Native {
	public partial class AxisControl : DevExpress.XtraCharts.Designer.Native.TitleElement {
		public DevExpress.XtraCharts.Axis Axis { get; set; }
		public object DiagramModel { get; set; }
		public bool IsArgumentAxis { get; set; }
	}
}
