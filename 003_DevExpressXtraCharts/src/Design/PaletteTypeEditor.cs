/*
 * Property-grid editor for chart palette names. The chart comes from an IChartContainer instance.
 * A property whose name starts with "Indicators" uses the indicators repository and current
 * palette instead of the main ones. PaintValue draws up to six color swatches, and EditValue drops
 * down a PaletteEditControl and returns the picked palette's name.
 */
using System;

using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;
using DevExpress.LookAndFeel;
using System.Drawing;

namespace DevExpress.XtraCharts.Design {
	public class PaletteTypeEditor : UITypeEditor {
		const int ColorCount = 6;

		static Chart GetChart(ITypeDescriptorContext context) {
			if(context == null) return null;
			IChartContainer container = context.Instance as IChartContainer;
			return container != null ? container.Chart : null;
		}
		static PaletteRepository GetPaletteRepository(ITypeDescriptorContext context) {
			Chart chart = GetChart(context);
			if(chart == null)
				return null;
			else
				return context.PropertyDescriptor.Name.StartsWith("Indicators") ? chart.IndicatorsPaletteRepository : chart.PaletteRepository;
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
					int count = palette.Count < ColorCount ? palette.Count : ColorCount;
					int x = rect.X;
					for(int i = 0; i < count; i++) {
						// Each swatch gets the remaining width divided by the swatches left, so
						// the last one ends at rect.Right. For example, 10 pixels over 3 colors
						// gives 3, 4, 3.
						int width = (int)Math.Round((rect.Right - x) / (double)(count - i));
						using(Brush br = new SolidBrush(palette[i].Color)) {
							graph.FillRectangle(br, new Rectangle(x, rect.Y, width, rect.Height));
						}
						x += width;
					}
					return;
				}
			}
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
				// The chart cannot be null here: a null chart would have made the repository null
				// and returned early.
				Chart chart = GetChart(context);
				control.SelectedPalette = context.PropertyDescriptor.Name.StartsWith("Indicators") ? chart.IndicatorsPalette : chart.Palette;
				service.DropDownControl(control);
				Palette result = control.SelectedPalette;
				return result == null ? val : result.Name;
			}
		}
		#endregion	
	}
}
