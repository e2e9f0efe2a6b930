using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Designer.Native {
	public partial class TitleElementAppearance {
		public System.Drawing.Font Font { get; set; }
		DevExpress.XtraCharts.Designer.Native.TitleElementAppearanceOptions _options;
		public DevExpress.XtraCharts.Designer.Native.TitleElementAppearanceOptions Options { get { return _options ?? (_options = new DevExpress.XtraCharts.Designer.Native.TitleElementAppearanceOptions()); } set { _options = value; } }
	}
}
