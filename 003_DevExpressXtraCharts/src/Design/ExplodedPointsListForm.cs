using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Design {
	public partial class ExplodedPointsListForm : DevExpress.XtraEditors.XtraForm {
		public ExplodedPointsListForm() { }
		public ExplodedPointsListForm(DevExpress.XtraCharts.Series arg0, object arg1) { }
	}
}
