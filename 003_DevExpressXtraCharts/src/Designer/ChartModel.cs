using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Designer {
	public partial class ChartModel : DevExpress.XtraCharts.Designer.ChartElementModel {
		protected internal ChartModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
		public DevExpress.XtraCharts.Designer.ChartElementModel FindElementModel(object arg0) { return default(DevExpress.XtraCharts.Designer.ChartElementModel); }
		DevExpress.XtraCharts.Designer.SeriesBaseModel _seriesTemplate;
		public DevExpress.XtraCharts.Designer.SeriesBaseModel SeriesTemplate { get { return _seriesTemplate ?? (_seriesTemplate = new DevExpress.XtraCharts.Designer.SeriesBaseModel()); } set { _seriesTemplate = value; } }
		DevExpress.XtraCharts.Native.Chart _chart;
		public DevExpress.XtraCharts.Native.Chart Chart { get { return _chart ?? (_chart = new DevExpress.XtraCharts.Native.Chart()); } set { _chart = value; } }
		DevExpress.XtraCharts.Legend _legend;
		public DevExpress.XtraCharts.Legend Legend { get { return _legend ?? (_legend = new DevExpress.XtraCharts.Legend()); } set { _legend = value; } }
		public System.Collections.Generic.IEnumerable<DevExpress.XtraCharts.Designer.LegendModel> Legends { get; set; }
	}
}
