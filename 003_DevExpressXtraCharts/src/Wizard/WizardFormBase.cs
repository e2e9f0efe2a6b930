using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Wizard {
	public partial class WizardFormBase : DevExpress.XtraEditors.XtraForm {
		public DevExpress.XtraCharts.Wizard.WizardFormLayout FormLayout { get; set; }
	}
}
