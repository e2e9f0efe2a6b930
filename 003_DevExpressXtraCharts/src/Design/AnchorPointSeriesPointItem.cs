using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Design {
	public partial class AnchorPointSeriesPointItem {
		DevExpress.XtraCharts.SeriesPoint _point;
		public DevExpress.XtraCharts.SeriesPoint Point { get { return _point ?? (_point = new DevExpress.XtraCharts.SeriesPoint()); } set { _point = value; } }
	}
}
