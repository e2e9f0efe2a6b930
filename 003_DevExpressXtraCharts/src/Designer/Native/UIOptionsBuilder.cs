using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Designer.Native {
	public partial class UIOptionsBuilder : System.ComponentModel.ISupportInitialize {
		public void BeginInit() { }
		public void EndInit() { }
	}
}
