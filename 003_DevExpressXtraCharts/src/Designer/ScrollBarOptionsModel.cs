/*
 * Presents chart scroll bar settings to the designer as a model over a ScrollBarOptions element.
 * Getters read the element, and setters pass named changes to SetProperty. Each axis's bar
 * visibility is declared dependent on that axis's scrolling setting, and each alignment on the
 * matching visibility. The colors and thickness carry no such dependency.
 */
namespace DevExpress.XtraCharts.Designer {
	using System.ComponentModel;
	using System.Drawing;
	using DevExpress.XtraCharts;
	using DevExpress.XtraCharts.Designer.Native;
	using DevExpress.XtraCharts.Design;
	using DevExpress.XtraPrinting.Native;

	[TypeConverter(typeof(LocalizableObjectConverter))]
	[ModelOf(typeof(ScrollBarOptions))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ScrollBarOptions")]
	public class ScrollBarOptionsModel : ChartElementModel {
		/// <summary>
		/// Casts ChartElement on each access, so the properties hold no state of their own.
		/// </summary>
		protected ScrollBarOptions ScrollBarOptions { get { return (ScrollBarOptions)ChartElement; } }

		[TypeConverter(typeof(DevExpress.Utils.Design.BooleanTypeConverter))]
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ScrollBarOptions.XAxisScrollBarVisible")]
		[DependentUpon("EnableAxisXScrolling", -1)]
		[PropertyForOptions]
		public bool XAxisScrollBarVisible {
			get { return ScrollBarOptions.XAxisScrollBarVisible; }
			set { SetProperty("XAxisScrollBarVisible", value); }
		}

		[TypeConverter(typeof(DevExpress.Utils.Design.BooleanTypeConverter))]
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ScrollBarOptions.YAxisScrollBarVisible")]
		[DependentUpon("EnableAxisYScrolling", -1)]
		[PropertyForOptions]
		public bool YAxisScrollBarVisible {
			get { return ScrollBarOptions.YAxisScrollBarVisible; }
			set { SetProperty("YAxisScrollBarVisible", value); }
		}

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ScrollBarOptions.XAxisScrollBarAlignment")]
		[DependentUpon("XAxisScrollBarVisible")]
		[PropertyForOptions]
		public ScrollBarAlignment XAxisScrollBarAlignment {
			get { return ScrollBarOptions.XAxisScrollBarAlignment; }
			set { SetProperty("XAxisScrollBarAlignment", value); }
		}

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ScrollBarOptions.YAxisScrollBarAlignment")]
		[DependentUpon("YAxisScrollBarVisible")]
		[PropertyForOptions]
		public ScrollBarAlignment YAxisScrollBarAlignment {
			get { return ScrollBarOptions.YAxisScrollBarAlignment; }
			set { SetProperty("YAxisScrollBarAlignment", value); }
		}

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ScrollBarOptions.BackColor")]
		public Color BackColor {
			get { return ScrollBarOptions.BackColor; }
			set { SetProperty("BackColor", value); }
		}

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ScrollBarOptions.BarColor")]
		public Color BarColor {
			get { return ScrollBarOptions.BarColor; }
			set { SetProperty("BarColor", value); }
		}

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ScrollBarOptions.BorderColor")]
		public Color BorderColor {
			get { return ScrollBarOptions.BorderColor; }
			set { SetProperty("BorderColor", value); }
		}

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ScrollBarOptions.BarThickness")]
		public int BarThickness {
			get { return ScrollBarOptions.BarThickness; }
			// BarThickness is forwarded as given without a range check in the model, so zero or
			// negative values reach SetProperty unchanged.
			set { SetProperty("BarThickness", value); }
		}

		protected internal ScrollBarOptionsModel(ScrollBarOptions scrollBarOptions, CustomModelProvider customModelProvider)
			: base(scrollBarOptions, customModelProvider) {
		}
	}
}
