using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Design {
	public partial class AnchorPointSeriesPointItem {
		public DevExpress.XtraCharts.SeriesPoint Point { get; set; }
	}
}
