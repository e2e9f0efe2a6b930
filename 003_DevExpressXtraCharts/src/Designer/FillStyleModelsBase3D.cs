/*
 * Mirrors the 2D fill style models for 3D fills, using FillMode3D. FillStyle3DModel exposes the
 * fill mode and options, and NeedUpdate checks whether the options model matches the mode. The
 * rectangle and polygon subclasses only narrow the wrapped element type.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts.Design;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Native;
using System.ComponentModel;

namespace DevExpress.XtraCharts.Designer {
	[
	ModelOf(typeof(FillStyle3D))
	]
	public abstract class FillStyle3DModel : FillStyleBaseModel {
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.FillStyle3D.FillMode"), PropertyForOptions]
		public FillMode3D FillMode { get { return FillStyle.FillMode; } set { SetProperty("FillMode", value); } }
		[AllocateToGroup("FillOptions"), PropertyForOptions, DependentUpon("FillMode"), DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.FillStyleBase.Options")]
		public new FillOptionsBaseModel Options { get { return base.Options; } set { base.Options = value; } }
		
		protected internal FillStyle3DModel(FillStyle3D fillStyle, CustomModelProvider customModelProvider) : base(fillStyle, customModelProvider) { }
		/// <summary>
		/// The same test as the 2D model, but against FillMode3D and the options' FillMode3D
		/// property. An update is needed when a non-Empty mode has no options yet, or when existing
		/// options carry a different mode. An Empty mode with null Options returns false.
		/// </summary>
		internal override bool NeedUpdate() { return Options == null && FillMode != FillMode3D.Empty || Options != null && Options.FillMode3D != FillMode; }
		protected FillStyle3D FillStyle { get { return (FillStyle3D)base.FillStyle; } }
	}
	[
	DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RectangleFillStyle3D"),
	ModelOf(typeof(RectangleFillStyle3D))
	]
	public class RectangleFillStyle3DModel : FillStyle3DModel {
		protected RectangleFillStyle3D FillStyle { get { return (RectangleFillStyle3D)base.FillStyle; } }
		protected internal RectangleFillStyle3DModel(RectangleFillStyle3D fillStyle, CustomModelProvider customModelProvider) : base(fillStyle, customModelProvider) { }
	}
	[
	DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.PolygonFillStyle3D"),
	ModelOf(typeof(PolygonFillStyle3D))
	]
	public class PolygonFillStyle3DModel : FillStyle3DModel {
		protected PolygonFillStyle3D FillStyle { get { return (PolygonFillStyle3D)base.FillStyle; } }
		protected internal PolygonFillStyle3DModel(PolygonFillStyle3D fillStyle, CustomModelProvider customModelProvider) : base(fillStyle, customModelProvider) { }
	}
}
