using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Wizard {
	public partial class ValidateControl : DevExpress.XtraEditors.XtraUserControl {
		public bool ValidateContent() { return default(bool); }
	}
}
