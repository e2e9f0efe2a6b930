/*
 * Builds a designer model hierarchy over the chart fill option types. Each model casts the one
 * wrapped ChartElement down to its own option type. Every concrete model reports a pair of 2D and
 * 3D fill modes: solid maps to Solid/Solid, hatch maps to Hatch/Empty, and both gradient kinds map
 * to Gradient/Gradient. Color2 lives in a shared base, so hatch and gradient models both expose
 * it. Every property setter passes the change to SetProperty under the property's name instead of
 * writing to the wrapped options directly.
 */
using DevExpress.XtraCharts.Designer.Native;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.Utils.Design;
using DevExpress.XtraCharts.Design;
using DevExpress.XtraCharts.Designer.Native.Localization;
using System.Drawing.Design;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraCharts.Designer.NativeWrappers;
using System.Drawing;

namespace DevExpress.XtraCharts.Designer {
	[
	ModelOf(typeof(FillOptionsBase)), TypeConverter(typeof(LocalizableObjectConverter)),
	GenerateHeritableProperties
	]
	public abstract class FillOptionsBaseModel : ChartElementModel {
		/// <summary>
		/// Every typed accessor below reads this same ChartElement and only narrows its type.
		/// </summary>
		protected FillOptionsBase FillOptionsBase { get { return (FillOptionsBase)ChartElement; } }
		/// <summary>
		/// Subclasses report which 2D fill mode their options represent. Each concrete model
		/// returns a constant.
		/// </summary>
		protected internal abstract FillMode FillMode { get; }
		/// <summary>
		/// The 3D counterpart of FillMode is reported separately, because not every 2D mode has a
		/// 3D equivalent.
		/// </summary>
		protected internal abstract FillMode3D FillMode3D { get; }
		protected internal FillOptionsBaseModel(FillOptionsBase fillOptionsBase, CustomModelProvider customModelProvider) : base(fillOptionsBase, customModelProvider) { }
	}
	[ModelOf(typeof(SolidFillOptions)), TypeConverter(typeof(SolidFillOptionsTypeConverter)), DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SolidFillOptions")]
	public class SolidFillOptionsModel : FillOptionsBaseModel {
		protected SolidFillOptions SolidFillOptions { get { return (SolidFillOptions)FillOptionsBase; } }
		/// <summary>
		/// Solid fill has the same value in 2D and in 3D.
		/// </summary>
		protected internal override FillMode FillMode { get { return FillMode.Solid; } }
		protected internal override FillMode3D FillMode3D { get { return FillMode3D.Solid; } }
		protected internal SolidFillOptionsModel(SolidFillOptions solidFillOptions, CustomModelProvider customModelProvider) : base(solidFillOptions, customModelProvider) { }
	}
	[ModelOf(typeof(FillOptionsColor2Base))]
	public abstract class FillOptionsColor2BaseModel : FillOptionsBaseModel {
		/// <summary>
		/// Shared by the hatch and gradient models, so that Color2 is defined once.
		/// </summary>
		protected FillOptionsColor2Base FillOptionsColor2Base { get { return (FillOptionsColor2Base)FillOptionsBase; } }
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.FillOptionsColor2Base.Color2"), PropertyForOptions]
		public Color Color2 { get { return FillOptionsColor2Base.Color2; } set { SetProperty("Color2", value); } }
		protected internal FillOptionsColor2BaseModel(FillOptionsColor2Base fillOptionsColor2Base, CustomModelProvider customModelProvider) : base(fillOptionsColor2Base, customModelProvider) { }
	}
	[ModelOf(typeof(HatchFillOptions)), TypeConverter(typeof(HatchFillOptionsTypeConverter)), DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.HatchFillOptions")]
	public class HatchFillOptionsModel : FillOptionsColor2BaseModel {
		protected HatchFillOptions HatchFillOptions { get { return (HatchFillOptions)FillOptionsBase; } }
		protected internal override FillMode FillMode { get { return FillMode.Hatch; } }
		/// <summary>
		/// Hatch fill has no 3D form, so the 3D mode is reported as Empty instead of Hatch.
		/// </summary>
		protected internal override FillMode3D FillMode3D { get { return FillMode3D.Empty; } }
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.HatchFillOptions.HatchStyle"), TypeConverter(typeof(HatchStyleTypeConverter)), PropertyForOptions]
		[Editor(typeof(HatchStyleTypeEditor), typeof(UITypeEditor))]
		public System.Drawing.Drawing2D.HatchStyle HatchStyle { get { return HatchFillOptions.HatchStyle; } set { SetProperty("HatchStyle", value); } }
		protected internal HatchFillOptionsModel(HatchFillOptions hatchFillOptions, CustomModelProvider customModelProvider) : base(hatchFillOptions, customModelProvider) { }
	}
	[ModelOf(typeof(GradientFillOptionsBase))]
	public abstract class GradientFillOptionsBaseModel : FillOptionsColor2BaseModel {
		protected GradientFillOptionsBase GradientFillOptionsBase { get { return (GradientFillOptionsBase)FillOptionsBase; } }
		/// <summary>
		/// Both gradient models inherit this Gradient/Gradient pair. They differ only in the type
		/// of their GradientMode property.
		/// </summary>
		protected internal override FillMode FillMode { get { return FillMode.Gradient; } }
		protected internal override FillMode3D FillMode3D { get { return FillMode3D.Gradient; } }
		protected internal GradientFillOptionsBaseModel(GradientFillOptionsBase gradientFillOptionsBase, CustomModelProvider customModelProvider) : base(gradientFillOptionsBase, customModelProvider) { }
	}
	[ModelOf(typeof(RectangleGradientFillOptions)), TypeConverter(typeof(RectangleGradientFillOptionsTypeConverter)), DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RectangleGradientFillOptions")]
	public class RectangleGradientFillOptionsModel : GradientFillOptionsBaseModel {
		protected RectangleGradientFillOptions RectangleGradientFillOptions { get { return (RectangleGradientFillOptions)FillOptionsBase; } }
		/// <summary>
		/// Uses the rectangle gradient enum, which is separate from the polygon one below. The two
		/// models are therefore not interchangeable even though the property name is the same.
		/// </summary>
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RectangleGradientFillOptions.GradientMode"), Editor(typeof(RectangleGradientModeModelEditor), typeof(UITypeEditor)), PropertyForOptions]
		public RectangleGradientMode GradientMode { get { return RectangleGradientFillOptions.GradientMode; } set { SetProperty("GradientMode", value); } }
		protected internal RectangleGradientFillOptionsModel(RectangleGradientFillOptions rectangleGradientFillOptions, CustomModelProvider customModelProvider) : base(rectangleGradientFillOptions, customModelProvider) { }
	}
	[ModelOf(typeof(PolygonGradientFillOptions)), TypeConverter(typeof(PolygonGradientFillOptionsTypeConverter)), DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.PolygonGradientFillOptions")]
	public class PolygonGradientFillOptionsModel : GradientFillOptionsBaseModel {
		protected PolygonGradientFillOptions PolygonGradientFillOptions { get { return (PolygonGradientFillOptions)FillOptionsBase; } }
		/// <summary>
		/// Takes a PolygonGradientMode, and its own model editor lists the polygon directions.
		/// </summary>
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.PolygonGradientFillOptions.GradientMode"), Editor(typeof(PolygonGradientModeModelEditor), typeof(UITypeEditor)), PropertyForOptions]
		public PolygonGradientMode GradientMode { get { return PolygonGradientFillOptions.GradientMode; } set { SetProperty("GradientMode", value); } }
		protected internal PolygonGradientFillOptionsModel(PolygonGradientFillOptions polygonGradientFillOptions, CustomModelProvider customModelProvider) : base(polygonGradientFillOptions, customModelProvider) { }
	}
}
