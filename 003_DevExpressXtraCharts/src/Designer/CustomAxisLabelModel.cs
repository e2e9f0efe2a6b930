using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Designer {
	[ModelOf(typeof(DevExpress.XtraCharts.CustomAxisLabel))]
	public partial class CustomAxisLabelModel : DevExpress.XtraCharts.Designer.ChartElementModel {
		protected internal CustomAxisLabelModel(object element, CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
	}
}
