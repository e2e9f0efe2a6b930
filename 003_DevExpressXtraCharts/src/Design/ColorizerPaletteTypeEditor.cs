/*
 * Property-grid editor for a colorizer's palette name. It finds the palette repository by walking
 * owners up to a Chart, starting from the colorizer or from the element of a
 * ChartPaletteColorizerBaseModel. PaintValue draws up to six palette colors as swatches. EditValue
 * drops down a PaletteEditControl preselected with the colorizer's palette and returns the chosen
 * palette's name.
 */
using System;

using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;
using DevExpress.LookAndFeel;
using DevExpress.XtraCharts.Designer;
using System.Drawing;

namespace DevExpress.XtraCharts.Design {
	public class ColorizerPaletteTypeEditor : UITypeEditor {
		const int ColorCount = 6;

		static PaletteRepository GetPaletteRepository(ITypeDescriptorContext context) {
			if(context == null)
				return null;
			ChartPaletteColorizerBase ownedElement = context.Instance as ChartPaletteColorizerBase;
			if(ownedElement != null) {
				return GetChartPaletteRepository(ownedElement);
			} 
			ChartPaletteColorizerBaseModel model = context.Instance as ChartPaletteColorizerBaseModel;
			if(model != null) {
				ownedElement = model.Element as ChartPaletteColorizerBase;
				return GetChartPaletteRepository(ownedElement);
			}
			return null;
		}
		/// <summary>
		/// Recurses through Owner until it reaches a Chart, and returns null if the chain ends
		/// first.
		/// </summary>
		static PaletteRepository GetChartPaletteRepository(IOwnedElement element) {
			if(element == null)
				return null;
			Chart chart = element as Chart;
			if(chart != null)
				return chart.PaletteRepository;
			return GetChartPaletteRepository(element.Owner);
		}
		/// <summary>
		/// Unlike GetPaletteRepository, this does not test context for null. EditValue calls it
		/// only after that lookup has succeeded.
		/// </summary>
		static ChartPaletteColorizerBase GetColorizer(ITypeDescriptorContext context) {
			ChartPaletteColorizerBase colorizer = context.Instance as ChartPaletteColorizerBase;
			if(colorizer != null)
				return colorizer;
			ChartPaletteColorizerBaseModel model = context.Instance as ChartPaletteColorizerBaseModel;
			if(model != null)
				return model.Colorizer as ChartPaletteColorizerBase;
			return null;
		}

		#region UITypeEditor implementation

		public override bool GetPaintValueSupported(ITypeDescriptorContext context) {
			return true;
		}
		public override void PaintValue(PaintValueEventArgs e) {
			PaletteRepository repository = GetPaletteRepository(e.Context);
			if(repository != null) {
				string name = e.Value as string;
				if(!string.IsNullOrEmpty(name)) {
					Graphics graph = e.Graphics;
					Rectangle rect = e.Bounds;
					Palette palette = repository[name];
					// Draws at most ColorCount swatches; a palette with fewer colors draws all of
					// them.
					int count = palette.Count < ColorCount ? palette.Count : ColorCount;
					int x = rect.X;
					for(int i = 0; i < count; i++) {
						// Each swatch takes the remaining width divided by the swatches left, so
						// the last one ends exactly at rect.Right. For example, 100 pixels over 6
						// colors gives widths 17, 17, 16, 17, 16, 17.
						int width = (int)Math.Round((rect.Right - x) / (double)(count - i));
						using(Brush br = new SolidBrush(palette[i].Color)) {
							graph.FillRectangle(br, new Rectangle(x, rect.Y, width, rect.Height));
						}
						x += width;
					}
					return;
				}
			}
			// Reached only when there is no repository or no palette name.
			base.PaintValue(e);
		}
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) {
			return UITypeEditorEditStyle.DropDown;
		}
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object val) {
			if(provider == null)
				return val;
			PaletteRepository repository = GetPaletteRepository(context);
			IWindowsFormsEditorService service = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
			if(repository == null || service == null)
				return val;
			using(PaletteEditControl control = new PaletteEditControl(service)) {
				control.PaletteRepository = repository;
				ChartPaletteColorizerBase colorizer = GetColorizer(context);
				if(colorizer == null)
					return val;
				control.SelectedPalette = colorizer.Palette;
				service.DropDownControl(control);
				Palette result = control.SelectedPalette;
				// With no selection the old value is kept; otherwise the property receives the
				// palette's name, not the Palette object.
				return result == null ? val : result.Name;
			}
		}
		#endregion
	}
}
