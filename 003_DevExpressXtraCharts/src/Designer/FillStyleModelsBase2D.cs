/*
 * Provides designer models for 2D fill styles. FillStyle2DModel exposes FillMode and the fill
 * options, and NeedUpdate decides whether the options model no longer matches the fill mode. The
 * rectangle and polygon models only narrow the wrapped style type.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts.Design;
using System.ComponentModel;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Native;

namespace DevExpress.XtraCharts.Designer {
	[
	ModelOf(typeof(FillStyle2D))
	]
	public abstract class FillStyle2DModel : FillStyleBaseModel {
		[AllocateToGroup("FillOptions"), PropertyForOptions, DependentUpon("FillMode"), DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.FillStyleBase.Options")]
		public new FillOptionsBaseModel Options { get { return base.Options; } set { base.Options = value; } }
		[PropertyForOptions, DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.FillStyle2D.FillMode")]
		public FillMode FillMode { get { return FillStyle.FillMode; } set { SetProperty("FillMode", value); } }
		protected internal FillStyle2DModel(FillStyle2D fillStyle, CustomModelProvider customModelProvider) : base(fillStyle, customModelProvider) { }
		/// <summary>
		/// True when the options model is out of step with FillMode. Because &amp;&amp; binds
		/// before ||, this reads as (no options and a non-Empty mode) or (options whose FillMode
		/// differs). For example, FillMode Gradient with null Options gives true, Empty with null
		/// Options gives false, and matching modes give false.
		/// </summary>
		internal override bool NeedUpdate() { return Options == null && FillMode != FillMode.Empty || Options != null &&  Options.FillMode != FillMode; }
		protected FillStyle2D FillStyle { get { return (FillStyle2D)base.FillStyle; } }
	}
	[
	DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RectangleFillStyle"),
	ModelOf(typeof(RectangleFillStyle))
	]
	public class RectangleFillStyleModel : FillStyle2DModel {
		protected RectangleFillStyle FillStyle { get { return (RectangleFillStyle)base.FillStyle; } }
		protected internal RectangleFillStyleModel(RectangleFillStyle fillStyle, CustomModelProvider customModelProvider) : base(fillStyle, customModelProvider) { }
	}
	[
	DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.PolygonFillStyle"),
	ModelOf(typeof(PolygonFillStyle))
	]
	public class PolygonFillStyleModel : FillStyle2DModel {
		protected PolygonFillStyle FillStyle { get { return (PolygonFillStyle)base.FillStyle; } }
		protected internal PolygonFillStyleModel(PolygonFillStyle fillStyle, CustomModelProvider customModelProvider) : base(fillStyle, customModelProvider) { }
	}
}
