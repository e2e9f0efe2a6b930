using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Designer.Native {
	public partial class TitleElement : DevExpress.XtraEditors.XtraUserControl {
		public bool AllowHtmlString { get; set; }
		DevExpress.XtraCharts.Designer.Native.TitleElementAppearance _appearance;
		public DevExpress.XtraCharts.Designer.Native.TitleElementAppearance Appearance { get { return _appearance ?? (_appearance = new DevExpress.XtraCharts.Designer.Native.TitleElementAppearance()); } set { _appearance = value; } }
		public string Prefix { get; set; }
		DevExpress.XtraLayout.LayoutControl _styleController;
		public DevExpress.XtraLayout.LayoutControl StyleController { get { return _styleController ?? (_styleController = new DevExpress.XtraLayout.LayoutControl()); } set { _styleController = value; } }
		public string Title { get; set; }
	}
}
