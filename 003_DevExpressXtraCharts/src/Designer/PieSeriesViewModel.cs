using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Designer {
	public partial class PieSeriesViewModel : DevExpress.XtraCharts.Designer.ChartElementModel {
		protected internal PieSeriesViewModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
		internal virtual DevExpress.XtraCharts.Localization.ChartStringId LocalizationStringId { get; set; }
		public object SeriesView { get; set; }
	}
}
