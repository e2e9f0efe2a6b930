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
		DevExpress.XtraCharts.SeriesPoint _editValue;
		public DevExpress.XtraCharts.SeriesPoint EditValue { get { return _editValue ?? (_editValue = new DevExpress.XtraCharts.SeriesPoint()); } set { _editValue = value; } }
	}
}
