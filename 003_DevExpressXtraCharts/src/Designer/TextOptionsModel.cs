/*
 * Provides designer models for text appearance, crosshair axis labels and scale breaks.
 * TextOptionsModel holds color, font and antialiasing settings. CrosshairAxisLabelOptionsModel
 * extends it with visibility, a pattern and a background color, and reaches its element by casting
 * the base TextOptions accessor. ScaleBreakOptionsModel stands apart and derives from
 * ChartElementModel. Every property reads the live element and sends changes through SetProperty
 * by name.
 */
namespace DevExpress.XtraCharts.Designer {
	using System.ComponentModel;
	using System.Drawing;
	using DevExpress.Utils;
	using DevExpress.XtraCharts;
	using DevExpress.XtraCharts.Design;
	using DevExpress.XtraCharts.Designer.Native;

	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TextOptions")]
	[ModelOf(typeof(TextOptions))]
	[TypeConverter(typeof(TextOptionsTypeConverter))]
	public class TextOptionsModel : ChartElementModel {
		/// <summary>
		/// The crosshair label model builds on this accessor, which casts ChartElement on every
		/// read.
		/// </summary>
		protected TextOptions TextOptions { get { return (TextOptions)ChartElement; } }

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TextOptions.TextColor")]
		[LocalizableCategory(DesignerCategories.Appearance)]
		public Color TextColor {
			get { return TextOptions.TextColor; }
			set { SetProperty("TextColor", value); }
		}

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TextOptions.Font")]
		[TypeConverter(typeof(DevExpress.Utils.Design.FontTypeConverter))]
		[LocalizableCategory(DesignerCategories.Appearance)]
		public Font Font {
			// The Font is read from the element on each access, and a new value goes through
			// SetProperty; the model keeps no Font of its own.
			get { return TextOptions.Font; }
			set { SetProperty("Font", value); }
		}

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TextOptions.EnableAntialiasing")]
		[LocalizableCategory(DesignerCategories.Appearance)]
		public DefaultBoolean EnableAntialiasing {
			// DefaultBoolean has a default state besides true and false, so this is not a plain
			// on/off switch.
			get { return TextOptions.EnableAntialiasing; }
			set { SetProperty("EnableAntialiasing", value); }
		}

		protected internal TextOptionsModel(TextOptions textOptions, CustomModelProvider customModelProvider)
			: base(textOptions, customModelProvider) {
		}
	}

	[ModelOf(typeof(CrosshairAxisLabelOptions))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.CrosshairAxisLabelOptions")]
	public class CrosshairAxisLabelOptionsModel : TextOptionsModel {
		/// <summary>
		/// Casts the already-cast TextOptions rather than ChartElement directly. Both refer to the
		/// same object.
		/// </summary>
		protected CrosshairAxisLabelOptions CrosshairAxisLabelOptions { get { return (CrosshairAxisLabelOptions)TextOptions; } }

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.CrosshairAxisLabelOptions.Visibility")]
		[PropertyForOptions("Behavior")]
		public DefaultBoolean Visibility {
			get { return CrosshairAxisLabelOptions.Visibility; }
			set { SetProperty("Visibility", value); }
		}

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.CrosshairAxisLabelOptions.Pattern")]
		[Editor(typeof(CrosshairAxisLabelModelPatternEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[PropertyForOptions("Behavior")]
		public string Pattern {
			get { return CrosshairAxisLabelOptions.Pattern; }
			set { SetProperty("Pattern", value); }
		}

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.CrosshairAxisLabelOptions.BackColor")]
		[PropertyForOptions]
		public Color BackColor {
			get { return CrosshairAxisLabelOptions.BackColor; }
			set { SetProperty("BackColor", value); }
		}

		protected internal CrosshairAxisLabelOptionsModel(CrosshairAxisLabelOptions crosshairAxisLabelOptions, CustomModelProvider customModelProvider)
			: base(crosshairAxisLabelOptions, customModelProvider) {
		}
	}

	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ScaleBreakOptions")]
	[ModelOf(typeof(ScaleBreakOptions))]
	[TypeConverter(typeof(ScaleBreakOptionsTypeConverter))]
	public class ScaleBreakOptionsModel : ChartElementModel {
		protected ScaleBreakOptions ScaleBreakOptions { get { return (ScaleBreakOptions)ChartElement; } }

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ScaleBreakOptions.SizeInPixels")]
		[PropertyForOptions]
		public int SizeInPixels {
			get { return ScaleBreakOptions.SizeInPixels; }
			// The pixel size is forwarded as given, and the model makes no range check.
			set { SetProperty("SizeInPixels", value); }
		}

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ScaleBreakOptions.Style")]
		[PropertyForOptions]
		public ScaleBreakStyle Style {
			get { return ScaleBreakOptions.Style; }
			set { SetProperty("Style", value); }
		}

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ScaleBreakOptions.Color")]
		[PropertyForOptions]
		public Color Color {
			get { return ScaleBreakOptions.Color; }
			set { SetProperty("Color", value); }
		}

		protected internal ScaleBreakOptionsModel(ScaleBreakOptions scaleBreakOptions, CustomModelProvider customModelProvider)
			: base(scaleBreakOptions, customModelProvider) {
		}
	}
}
