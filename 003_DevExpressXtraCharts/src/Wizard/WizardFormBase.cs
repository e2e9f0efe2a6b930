using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Wizard {
	public partial class WizardFormBase {
		public object FormLayout { get; set; }
		DevExpress.LookAndFeel.UserLookAndFeel _lookAndFeel;
		public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get { return _lookAndFeel ?? (_lookAndFeel = new DevExpress.LookAndFeel.UserLookAndFeel()); } set { _lookAndFeel = value; } }
	}
}
