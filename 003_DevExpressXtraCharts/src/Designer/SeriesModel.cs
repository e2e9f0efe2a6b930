using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.Series))]
	public partial class SeriesModel : DevExpress.XtraCharts.Designer.ChartElementModel {
		protected internal SeriesModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
		DevExpress.XtraCharts.Series _series;
		public DevExpress.XtraCharts.Series Series { get { return _series ?? (_series = new DevExpress.XtraCharts.Series()); } set { _series = value; } }
	}
}
