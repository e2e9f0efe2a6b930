using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Designer.Native {
	public partial class TitleElementAppearance {
		public System.Drawing.Font Font { get; set; }
		public DevExpress.XtraCharts.Designer.Native.TitleElementAppearanceOptions Options { get; set; }
	}
}
