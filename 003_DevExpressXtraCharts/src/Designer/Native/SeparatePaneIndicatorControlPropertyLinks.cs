using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Designer.Native {
	public partial class SeparatePaneIndicatorControlPropertyLinks {
		public void Add(DevExpress.XtraCharts.Designer.Native.PropertyLink arg0) { }
	}
}
