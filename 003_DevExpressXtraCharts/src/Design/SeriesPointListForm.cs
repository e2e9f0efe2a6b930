using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Design {
	public partial class SeriesPointListForm : DevExpress.XtraEditors.XtraForm {
		public SeriesPointListForm() { }
		public SeriesPointListForm(object arg0) { }
		public DevExpress.XtraCharts.SeriesPoint EditValue { get; set; }
	}
}
