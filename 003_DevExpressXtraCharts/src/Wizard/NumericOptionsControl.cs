using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Wizard {
	public partial class NumericOptionsControl : DevExpress.XtraEditors.XtraUserControl {
		protected DevExpress.XtraEditors.LabelControl chartLabelControl1 { get; set; }
		protected DevExpress.XtraEditors.LabelControl chartLabelControl3 { get; set; }
	}
}
