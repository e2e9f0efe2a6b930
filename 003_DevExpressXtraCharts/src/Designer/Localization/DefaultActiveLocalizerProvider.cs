using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Designer.Localization {
	public partial class DefaultActiveLocalizerProvider<T> {
		public DefaultActiveLocalizerProvider() { }
		public DefaultActiveLocalizerProvider(DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraCharts.Designer.Localization.ChartDesignerStringId> arg0) { }
	}
}
