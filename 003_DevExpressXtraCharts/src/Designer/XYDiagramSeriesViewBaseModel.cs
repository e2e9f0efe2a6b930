using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Designer {
	public partial class XYDiagramSeriesViewBaseModel : DevExpress.XtraCharts.Designer.ChartElementModel {
		protected internal XYDiagramSeriesViewBaseModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
		internal virtual void AddChildren() { }
		internal virtual void Update() { }
		public object SeriesView { get; set; }
		public System.Drawing.Color Color { get; set; }
	}
}
