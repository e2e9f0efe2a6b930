/*
 * Exposes an XY marker slide animation to the designer as a model. The ModelOf attribute registers
 * it for that element type, so ModelHelper can create it through the non-public constructor taking
 * the element and a custom model provider.
 */
namespace DevExpress.XtraCharts.Designer {
	using DevExpress.XtraCharts.Designer.Native;
	[ModelOf(typeof(XYMarkerSlideAnimation)), System.ComponentModel.DXDisplayName(typeof(DevExpress.XtraCharts.Localization.XtraChartsResFinder), "DevExpress.XtraCharts.XYMarkerSlideAnimation")]
	public class XYMarkerSlideAnimationModel : XYMarkerAnimationBaseModel {
		/// <summary>
		/// Casts the wrapped element, which the constructor guarantees is an
		/// XYMarkerSlideAnimation.
		/// </summary>
		XYMarkerSlideAnimation MarkerAnimation {
			get { return (XYMarkerSlideAnimation)ChartElement; }
		}
		[System.ComponentModel.DXDisplayName(typeof(DevExpress.XtraCharts.Localization.XtraChartsResFinder), "DevExpress.XtraCharts.XYMarkerSlideAnimation.Direction")]
		public XYMarkerSlideAnimationDirection Direction { get { return MarkerAnimation.Direction; } set { SetProperty("Direction", value); } }
		/// <summary>
		/// Non-public on purpose to match ModelHelper, which uses NonPublic binding flags and
		/// passes exactly (element, provider).
		/// </summary>
		protected internal XYMarkerSlideAnimationModel(XYMarkerSlideAnimation markerAnimation, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(markerAnimation, customModelProvider) { }
	}
}
