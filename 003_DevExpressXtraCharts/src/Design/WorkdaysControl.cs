using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Design {
	public partial class WorkdaysControl : System.Windows.Forms.Control {
		public WorkdaysControl() { }
		public WorkdaysControl(DevExpress.XtraCharts.Weekday arg0) { }
		public object Workdays { get; set; }
	}
}
