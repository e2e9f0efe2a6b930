/*
 * Exposes a 3D series view that supports per-point coloring to the chart designer as an abstract
 * model. Reads of ColorEach go straight to the wrapped view, while writes pass the value by name
 * to the inherited SetProperty instead of assigning the view. Color is redeclared only to attach
 * designer attributes that tie it to ColorEach.
 */
namespace DevExpress.XtraCharts.Designer {
	using DevExpress.Utils;
	using DevExpress.Utils.Design;
	using DevExpress.XtraCharts;
	using DevExpress.XtraCharts.Design;
	using DevExpress.XtraCharts.Designer.Native;
	using DevExpress.XtraCharts.Native;
	using System.ComponentModel;
	using System.Drawing;
	using System.Security.Permissions;

	[ModelOf(typeof(SeriesView3DColorEachSupportBase))]
	public abstract class ColorEachSupportSeriesView3DBaseModel : XYDiagram3DSeriesViewBaseModel {
		/// <summary>
		/// Casts the base model's view to the color-each type so that ColorEach can be read. The
		/// constructor accepts only that type.
		/// </summary>
		protected SeriesView3DColorEachSupportBase SeriesView { get { return (SeriesView3DColorEachSupportBase)base.SeriesView; } }

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SeriesView3DColorEachSupportBase.ColorEach")]
		[PropertyForOptions]
		[TypeConverter(typeof(BooleanTypeConverter))]
		public bool ColorEach { get { return SeriesView.ColorEach; } set { SetProperty("ColorEach", value); } }

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SeriesViewBase.Color")]
		[PropertyForOptions(-1, "Appearance")]
		[DependentUpon("ColorEach")]
		public new Color Color { get { return base.Color; } set { base.Color = value; } }

		protected internal ColorEachSupportSeriesView3DBaseModel(SeriesView3DColorEachSupportBase seriesView, CustomModelProvider customModelProvider)
			: base(seriesView, customModelProvider) {
		}
	}
}
