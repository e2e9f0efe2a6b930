using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Designer.Native {
	public partial class SeparatePaneIndicatorControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
		protected virtual DevExpress.XtraCharts.Designer.Native.PaneControl PaneControl { get; set; }
		protected virtual DevExpress.XtraCharts.Designer.Native.AxisControl AxisYControl { get; set; }
	}
}
