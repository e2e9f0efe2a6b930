using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Designer.Native {
	public partial class SeparatePaneIndicatorControlTitles {
		public void Add(DevExpress.XtraCharts.Designer.Native.TitleElement arg0) { }
	}
}
