/*
 * Lists the palette names of a repository in a drop-down and maps the selected name back to a
 * palette; a click closes the hosting drop-down.
 */
namespace DevExpress.XtraCharts.Design {
	using System.Windows.Forms;
	using System.Windows.Forms.Design;
	using DevExpress.XtraCharts.Native;
	public partial class PaletteEditControl : ListBox {
		readonly IWindowsFormsEditorService editorService;
		PaletteRepository paletteRepository;
		public PaletteRepository PaletteRepository {
			get { return paletteRepository; }
			// Assigning a repository rebuilds the list from its palette names, and assigning null
			// leaves the list empty.
			set {
				paletteRepository = value;
				Items.Clear();
				if (value != null)
					foreach (string name in value.PaletteNames)
						Items.Add(name);
			}
		}
		public Palette SelectedPalette {
			// Returns null when no repository is set or nothing is selected; otherwise the
			// selected name is looked up in the repository.
			get { return paletteRepository == null || SelectedItem == null ? null : paletteRepository[(string)SelectedItem]; }
			set { SelectedItem = value == null ? null : value.Name; }
		}
		public PaletteEditControl(IWindowsFormsEditorService editorService) {
			this.editorService = editorService;
		}
		protected override void OnClick(System.EventArgs e) {
			base.OnClick(e);
			if (editorService != null)
				editorService.CloseDropDown();
		}
	}
}
