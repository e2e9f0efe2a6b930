using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Designer.Native {
	public partial class TitleElement : DevExpress.XtraEditors.XtraUserControl {
		public bool AllowHtmlString { get; set; }
		public DevExpress.XtraCharts.Designer.Native.TitleElementAppearance Appearance { get; set; }
		public string Prefix { get; set; }
		public DevExpress.XtraLayout.LayoutControl StyleController { get; set; }
		public string Title { get; set; }
	}
}
