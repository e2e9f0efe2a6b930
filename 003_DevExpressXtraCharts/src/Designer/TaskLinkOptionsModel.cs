/*
 * Exposes a TaskLinkOptions element to the chart designer as eight editable properties. Each
 * getter reads the wrapped options object directly. Each setter forwards its own name and the new
 * value to SetProperty, and this class declares no fields of its own.
 */
using System.Drawing;
using System.ComponentModel;
using DevExpress.Utils.Design;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Localization;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraCharts.Native;
namespace DevExpress.XtraCharts.Designer {
	[TypeConverter(typeof(LocalizableObjectConverter)),
	ModelOf(typeof(TaskLinkOptions)),
	DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TaskLinkOptions")
	]
	public class TaskLinkOptionsModel : ChartElementModel {
		/// <summary>
		/// Named LinkOptions rather than after the type; the cast throws InvalidCastException if
		/// the wrapped element is not a TaskLinkOptions.
		/// </summary>
		protected TaskLinkOptions LinkOptions {
			get { return (TaskLinkOptions)ChartElement; }
		}
		[
		TypeConverter(typeof(BooleanTypeConverter)),
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TaskLinkOptions.Visible"),
		PropertyForOptions
		]
		public bool Visible {
			// Only the two bool properties, this one and InFront, carry BooleanTypeConverter; the
			// int and color properties declare no converter here.
			get { return LinkOptions.Visible; }
			set { SetProperty("Visible", value); }
		}
		[
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TaskLinkOptions.ArrowWidth"),
		PropertyForOptions
		]
		public int ArrowWidth {
			get { return LinkOptions.ArrowWidth; }
			// ArrowWidth and ArrowHeight have separate setters, so changing both takes two
			// SetProperty calls.
			set { SetProperty("ArrowWidth", value); }
		}
		[
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TaskLinkOptions.ArrowHeight"),
		PropertyForOptions
		]
		public int ArrowHeight {
			get { return LinkOptions.ArrowHeight; }
			set { SetProperty("ArrowHeight", value); }
		}
		[
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TaskLinkOptions.MinIndent"),
		PropertyForOptions
		]
		public int MinIndent {
			get { return LinkOptions.MinIndent; }
			set { SetProperty("MinIndent", value); }
		}
		[
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TaskLinkOptions.Thickness"),
		PropertyForOptions
		]
		public int Thickness {
			get { return LinkOptions.Thickness; }
			set { SetProperty("Thickness", value); }
		}
		[
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TaskLinkOptions.ColorSource"),
		PropertyForOptions
		]
		public TaskLinkColorSource ColorSource {
			// ColorSource and Color are independent properties in this model, which does not
			// relate them, and each edit goes through its own SetProperty call.
			get { return LinkOptions.ColorSource; }
			set { SetProperty("ColorSource", value); }
		}
		[
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TaskLinkOptions.Color"),
		PropertyForOptions
		]
		public Color Color {
			get { return LinkOptions.Color; }
			set { SetProperty("Color", value); }
		}
		[
		TypeConverter(typeof(BooleanTypeConverter)),
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TaskLinkOptions.InFront"),
		PropertyForOptions
		]
		public bool InFront {
			get { return LinkOptions.InFront; }
			set { SetProperty("InFront", value); }
		}
		/// <summary>
		/// The constructor is protected internal, so instances are created from within this
		/// assembly or by derived models, given an existing TaskLinkOptions and provider.
		/// </summary>
		protected internal TaskLinkOptionsModel(TaskLinkOptions linkOptions, CustomModelProvider customModelProvider) : base(linkOptions, customModelProvider) { }
	}
}
