using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.SeriesBase))]
	public partial class SeriesBaseModel : DevExpress.XtraCharts.Designer.ChartElementModel {
		protected internal SeriesBaseModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
		DevExpress.XtraCharts.SeriesBase _seriesBase;
		public DevExpress.XtraCharts.SeriesBase SeriesBase { get { return _seriesBase ?? (_seriesBase = new DevExpress.XtraCharts.SeriesBase()); } set { _seriesBase = value; } }
		public object ValueDataMembers { get; set; }
	}
}
