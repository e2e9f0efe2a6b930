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
		DevExpress.XtraCharts.Native.PaletteRepository _paletteRepository;
		public DevExpress.XtraCharts.Native.PaletteRepository PaletteRepository { get { return _paletteRepository ?? (_paletteRepository = new DevExpress.XtraCharts.Native.PaletteRepository()); } set { _paletteRepository = value; } }
		DevExpress.XtraCharts.Palette _selectedPalette;
		public DevExpress.XtraCharts.Palette SelectedPalette { get { return _selectedPalette ?? (_selectedPalette = new DevExpress.XtraCharts.Palette()); } set { _selectedPalette = value; } }
	}
}
