/*
 * Provides three separate designer models, one each for scrolling, rotation and zooming options.
 * Each one wraps a single options object and exposes its boolean input switches. Getters read
 * straight from the wrapped object, and setters call SetProperty with the property name as a
 * string. The models share nothing except the common ChartElementModel base.
 */
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.Utils.Design;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Designer.NativeWrappers;
using DevExpress.XtraPrinting.Native;

namespace DevExpress.XtraCharts.Designer {
	[ModelOf(typeof(ScrollingOptions)), TypeConverter(typeof(LocalizableObjectConverter)), DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ScrollingOptions")]
	public class ScrollingOptionsModel : ChartElementModel {
		/// <summary>
		/// Protected, so the 2D subclass can re-cast it to its narrower options type.
		/// </summary>
		protected ScrollingOptions ScrollingOptions { get { return (ScrollingOptions)ChartElement; } }
		/// <summary>
		/// The BooleanTypeConverter controls how the true or false value is shown and parsed in the
		/// property grid. Reads and writes still use plain bools.
		/// </summary>
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ScrollingOptions.UseKeyboard"), TypeConverter(typeof(BooleanTypeConverter)), PropertyForOptions]
		public bool UseKeyboard { get { return ScrollingOptions.UseKeyboard; } set { SetProperty("UseKeyboard", value); } }
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ScrollingOptions.UseMouse"), TypeConverter(typeof(BooleanTypeConverter)), PropertyForOptions]
		public bool UseMouse { get { return ScrollingOptions.UseMouse; } set { SetProperty("UseMouse", value); } }
		protected internal ScrollingOptionsModel(ScrollingOptions scrollingOptions, CustomModelProvider customModelProvider) : base(scrollingOptions, customModelProvider) { }
	}

	[ModelOf(typeof(RotationOptions)), TypeConverter(typeof(LocalizableObjectConverter)), DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RotationOptions")]
	public class RotationOptionsModel : ChartElementModel {
		/// <summary>
		/// Narrows ChartElement. The constructor only accepts RotationOptions, so the cast matches
		/// what was passed in.
		/// </summary>
		protected RotationOptions RotationOptions { get { return (RotationOptions)ChartElement; } }
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RotationOptions.UseMouse"), TypeConverter(typeof(BooleanTypeConverter)), PropertyForOptions]
		public bool UseMouse { get { return RotationOptions.UseMouse; } set { SetProperty("UseMouse", value); } }
		/// <summary>
		/// Enables touch input for rotation.
		/// </summary>
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RotationOptions.UseTouchDevice"), TypeConverter(typeof(BooleanTypeConverter)), PropertyForOptions]
		public bool UseTouchDevice { get { return RotationOptions.UseTouchDevice; } set { SetProperty("UseTouchDevice", value); } }
		protected internal RotationOptionsModel(RotationOptions rotationOptions, CustomModelProvider customModelProvider) : base(rotationOptions, customModelProvider) {
		}
	}

	[ModelOf(typeof(ZoomingOptions)), TypeConverter(typeof(LocalizableObjectConverter)), DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ZoomingOptions")]
	public class ZoomingOptionsModel : ChartElementModel {
		/// <summary>
		/// Protected for the same reason as ScrollingOptions: the 2D zooming model re-casts it to
		/// its own type.
		/// </summary>
		protected ZoomingOptions ZoomingOptions { get { return (ZoomingOptions)ChartElement; } }
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ZoomingOptions.UseKeyboard"), TypeConverter(typeof(BooleanTypeConverter)), PropertyForOptions]
		public bool UseKeyboard { get { return ZoomingOptions.UseKeyboard; } set { SetProperty("UseKeyboard", value); } }
		/// <summary>
		/// A combined keyboard-and-mouse input switch, kept separate from UseKeyboard and
		/// UseMouseWheel.
		/// </summary>
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ZoomingOptions.UseKeyboardWithMouse"), TypeConverter(typeof(BooleanTypeConverter)), PropertyForOptions]
		public bool UseKeyboardWithMouse { get { return ZoomingOptions.UseKeyboardWithMouse; } set { SetProperty("UseKeyboardWithMouse", value); } }
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ZoomingOptions.UseMouseWheel"), TypeConverter(typeof(BooleanTypeConverter)), PropertyForOptions]
		public bool UseMouseWheel { get { return ZoomingOptions.UseMouseWheel; } set { SetProperty("UseMouseWheel", value); } }
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ZoomingOptions.UseTouchDevice"), TypeConverter(typeof(BooleanTypeConverter)), PropertyForOptions]
		public bool UseTouchDevice { get { return ZoomingOptions.UseTouchDevice; } set { SetProperty("UseTouchDevice", value); } }
		protected internal ZoomingOptionsModel(ZoomingOptions zoomingOptions, CustomModelProvider customModelProvider)
			: base(zoomingOptions, customModelProvider) { }
	}
}
