using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Design {
	public partial class AxisVisibilityInPanesForm : DevExpress.XtraEditors.XtraForm {
		public AxisVisibilityInPanesForm() { }
		public AxisVisibilityInPanesForm(object arg0, DevExpress.XtraCharts.Native.Chart arg1) { }
		protected virtual void SetVisibilityInPane(DevExpress.XtraCharts.XYDiagramPaneBase pane, bool visible) { }
		public bool IsModified { get; set; }
	}
}
