using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Design {
	public partial class ViewTypesForm : DevExpress.XtraEditors.XtraForm {
		public object EditValue { get; set; }
	}
}
