using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Designer.Native {
	public partial class SeparatePaneIndicatorControl : DevExpress.XtraEditors.XtraUserControl {
		DevExpress.XtraCharts.Designer.Native.PaneControl _paneControl;
		protected virtual DevExpress.XtraCharts.Designer.Native.PaneControl PaneControl { get { return _paneControl ?? (_paneControl = new DevExpress.XtraCharts.Designer.Native.PaneControl()); } set { _paneControl = value; } }
		DevExpress.XtraCharts.Designer.Native.AxisControl _axisYControl;
		protected virtual DevExpress.XtraCharts.Designer.Native.AxisControl AxisYControl { get { return _axisYControl ?? (_axisYControl = new DevExpress.XtraCharts.Designer.Native.AxisControl()); } set { _axisYControl = value; } }
		protected virtual void Dispose(bool disposing) { }
		DevExpress.XtraCharts.Designer.Native.SeparatePaneIndicatorControlPropertyLinks _propertyLinks;
		public DevExpress.XtraCharts.Designer.Native.SeparatePaneIndicatorControlPropertyLinks PropertyLinks { get { return _propertyLinks ?? (_propertyLinks = new DevExpress.XtraCharts.Designer.Native.SeparatePaneIndicatorControlPropertyLinks()); } set { _propertyLinks = value; } }
		DevExpress.XtraCharts.Designer.Native.SeparatePaneIndicatorControlTitles _titles;
		public DevExpress.XtraCharts.Designer.Native.SeparatePaneIndicatorControlTitles Titles { get { return _titles ?? (_titles = new DevExpress.XtraCharts.Designer.Native.SeparatePaneIndicatorControlTitles()); } set { _titles = value; } }
	}
}
