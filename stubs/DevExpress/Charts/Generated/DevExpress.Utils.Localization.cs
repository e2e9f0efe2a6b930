// Plain stand-in for the vendor's DevExpress.Utils.Localization types that 003 uses: members written from their callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Localization {
	public partial class XtraLocalizer<T> {
		public static void SetActiveLocalizerProvider(DevExpress.XtraCharts.Designer.Localization.DefaultActiveLocalizerProvider<DevExpress.XtraCharts.Designer.Localization.ChartDesignerStringId> arg0) { }
	}
}
namespace DevExpress.Utils.Localization {
	public partial class XtraResXLocalizer<T> {
		public string GetInvariantString(DevExpress.XtraCharts.Designer.Localization.ChartDesignerStringId arg0) { return default(string); }
	}
}
