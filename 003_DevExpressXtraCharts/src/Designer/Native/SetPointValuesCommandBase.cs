using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Designer.Native {
	public partial class SetPointValuesCommandBase<T> {
		public SetPointValuesCommandBase() { }
		protected virtual double[] Values { get; set; }
		public SetPointValuesCommandBase(DevExpress.XtraCharts.Designer.Native.CommandManager arg0, DevExpress.XtraCharts.SeriesPoint arg1) { }
	}
}
