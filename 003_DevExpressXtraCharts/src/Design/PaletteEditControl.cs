using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Design {
	public partial class PaletteEditControl : System.Windows.Forms.Control {
		public PaletteEditControl() { }
		public PaletteEditControl(System.Windows.Forms.Design.IWindowsFormsEditorService arg0) { }
		public DevExpress.XtraCharts.Native.PaletteRepository PaletteRepository { get; set; }
		public DevExpress.XtraCharts.Palette SelectedPalette { get; set; }
	}
}
