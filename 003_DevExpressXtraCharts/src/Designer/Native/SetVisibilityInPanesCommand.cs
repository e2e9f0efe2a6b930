using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Designer.Native {
	public partial class SetVisibilityInPanesCommand {
		public SetVisibilityInPanesCommand() { }
		public SetVisibilityInPanesCommand(DevExpress.XtraCharts.Designer.Native.CommandManager arg0, DevExpress.XtraCharts.Axis2D arg1) { }
		public void Execute(DevExpress.XtraCharts.Designer.Native.SetVisibilityInPanesParameter arg0) { }
	}
}
