using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.SeriesViewBase))]
	public partial class SeriesViewBaseModel : DevExpress.XtraCharts.Designer.ChartElementModel {
		protected internal SeriesViewBaseModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
		internal virtual DevExpress.XtraCharts.Localization.ChartStringId LocalizationStringId { get; set; }
		public object SeriesView { get; set; }
		protected internal DevExpress.XtraCharts.ScaleType[] ValueScaleTypes { get; set; }
		public System.Drawing.Color Color { get; set; }
	}
}
