using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Designer.Native {
	public partial class SeparatePaneIndicatorControl : DevExpress.XtraEditors.XtraUserControl {
		protected virtual DevExpress.XtraCharts.Designer.Native.PaneControl PaneControl { get; set; }
		protected virtual DevExpress.XtraCharts.Designer.Native.AxisControl AxisYControl { get; set; }
		protected virtual void Dispose(bool disposing) { }
		public DevExpress.XtraCharts.Designer.Native.SeparatePaneIndicatorControlPropertyLinks PropertyLinks { get; set; }
		public DevExpress.XtraCharts.Designer.Native.SeparatePaneIndicatorControlTitles Titles { get; set; }
	}
}
