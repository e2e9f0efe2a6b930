using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Wizard {
	public partial class WizardFormBase {
		public object FormLayout { get; set; }
		public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; set; }
	}
}
