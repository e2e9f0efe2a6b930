using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Designer {
	public partial class FinancialSeriesViewBaseModel : DevExpress.XtraCharts.Designer.ChartElementModel {
		protected internal FinancialSeriesViewBaseModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
		internal virtual DevExpress.XtraCharts.Localization.ChartStringId LocalizationStringId { get; set; }
		internal virtual void AddChildren() { }
		internal virtual void Update() { }
		public object SeriesView { get; set; }
	}
}
