/*
 * Extends the scrolling and zooming designer models with options that exist only on 2D diagrams.
 * Each subclass declares an accessor with the same name as its base accessor and re-casts the
 * base's value to the 2D options type, so the added properties can read the 2D-only members.
 * Writes still go through SetProperty by property name.
 */
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.Utils.Design;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Designer.NativeWrappers;
using DevExpress.XtraPrinting.Native;

namespace DevExpress.XtraCharts.Designer {
	[ModelOf(typeof(ScrollingOptions2D)), DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ScrollingOptions2D")]
	public class ScrollingOptions2DModel : ScrollingOptionsModel {
		/// <summary>
		/// Hides the base accessor of the same name. It reads base.ScrollingOptions and narrows
		/// that value, so it depends on the constructor having received a ScrollingOptions2D.
		/// </summary>
		protected ScrollingOptions2D ScrollingOptions { get { return (ScrollingOptions2D)base.ScrollingOptions; } }
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ScrollingOptions2D.UseScrollBars"), TypeConverter(typeof(BooleanTypeConverter)), PropertyForOptions]
		public bool UseScrollBars { get { return ScrollingOptions.UseScrollBars; } set { SetProperty("UseScrollBars", value); } }
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ScrollingOptions2D.UseTouchDevice"), TypeConverter(typeof(BooleanTypeConverter)), PropertyForOptions]
		public bool UseTouchDevice { get { return ScrollingOptions.UseTouchDevice; } set { SetProperty("UseTouchDevice", value); } }
		protected internal ScrollingOptions2DModel(ScrollingOptions2D scrollingOptions, CustomModelProvider customModelProvider) : base(scrollingOptions, customModelProvider) {
		}
	}
	[ModelOf(typeof(ZoomingOptions2D)), DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ZoomingOptions2D")]
	public class ZoomingOptions2DModel : ZoomingOptionsModel {
		/// <summary>
		/// Narrows base.ZoomingOptions in the same way as the scrolling accessor above. The
		/// inherited keyboard, mouse-wheel and touch properties keep using the base accessor.
		/// </summary>
		protected ZoomingOptions2D ZoomingOptions { get { return (ZoomingOptions2D)base.ZoomingOptions; } }
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ZoomingOptions2D.AxisXMaxZoomPercent"), PropertyForOptions]
		public double AxisXMaxZoomPercent { get { return ZoomingOptions.AxisXMaxZoomPercent; } set { SetProperty("AxisXMaxZoomPercent", value); } }
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ZoomingOptions2D.AxisYMaxZoomPercent"), PropertyForOptions]
		public double AxisYMaxZoomPercent { get { return ZoomingOptions.AxisYMaxZoomPercent; } set { SetProperty("AxisYMaxZoomPercent", value); } }
		protected internal ZoomingOptions2DModel(ZoomingOptions2D scrollingOptions, CustomModelProvider customModelProvider) : base(scrollingOptions, customModelProvider) {
		}
	}
}
