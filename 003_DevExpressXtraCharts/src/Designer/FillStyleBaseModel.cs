using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.FillStyleBase))]
	public partial class FillStyleBaseModel : DevExpress.XtraCharts.Designer.ChartElementModel {
		protected internal FillStyleBaseModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
		internal virtual bool NeedUpdate() { return default(bool); }
		public DevExpress.XtraCharts.Designer.FillOptionsBaseModel Options { get; set; }
		public object FillStyle { get; set; }
	}
}
