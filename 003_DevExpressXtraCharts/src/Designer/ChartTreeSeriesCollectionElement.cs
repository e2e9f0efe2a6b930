using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Designer {
	public partial class ChartTreeSeriesCollectionElement : DevExpress.XtraCharts.Designer.Native.ChartTreeElement {
		public ChartTreeSeriesCollectionElement() { }
		public ChartTreeSeriesCollectionElement(DevExpress.XtraCharts.Designer.SeriesCollectionModel arg0) { }
	}
}
