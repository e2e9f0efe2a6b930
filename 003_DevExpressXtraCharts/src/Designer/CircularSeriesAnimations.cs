/*
 * Designer models for the circular series animations. Each wraps the element passed to its
 * constructor and forwards it to CircularSeriesAnimationBaseModel. The spin-zoom model exposes two
 * members, and each getter reads the wrapped element on every call, so the designer sees the
 * element's current value. The plain zoom-in model exposes only the members of its base.
 */
using System.ComponentModel;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraCharts.Native;
using DevExpress.LookAndFeel;
using DevExpress.XtraCharts.Designer.Native;

namespace DevExpress.XtraCharts.Designer {
	[ModelOf(typeof(CircularSeriesSpinZoomInAnimation))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.CircularSeriesSpinZoomInAnimation")]
	public class CircularSeriesSpinZoomInAnimationModel : CircularSeriesAnimationBaseModel {
		/// <summary>
		/// The cast throws InvalidCastException unless ChartElement is the
		/// CircularSeriesSpinZoomInAnimation handed to the constructor.
		/// </summary>
		CircularSeriesSpinZoomInAnimation Animation { get { return (CircularSeriesSpinZoomInAnimation)ChartElement; } }

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.CircularSeriesSpinZoomInAnimation.Direction")]
		public SweepDirection Direction {
			get { return Animation.Direction; }
			set { SetProperty("Direction", value); }
		}
		/// <summary>
		/// Typed float, so a fractional count such as 1.5 comes back from the getter as stored,
		/// with no rounding in this model.
		/// </summary>
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.CircularSeriesSpinZoomInAnimation.RotationCount")]
		public float RotationCount {
			get { return Animation.RotationCount; }
			set { SetProperty("RotationCount", value); }
		}

		protected internal CircularSeriesSpinZoomInAnimationModel(CircularSeriesSpinZoomInAnimation seriesAnimation, CustomModelProvider customModelProvider) 
			: base(seriesAnimation, customModelProvider) {
		}
	}
	[ModelOf(typeof(CircularSeriesZoomInAnimation))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.CircularSeriesZoomInAnimation")]
	public class CircularSeriesZoomInAnimationModel : CircularSeriesAnimationBaseModel {
		protected internal CircularSeriesZoomInAnimationModel(CircularSeriesZoomInAnimation seriesAnimation, CustomModelProvider customModelProvider) 
			: base(seriesAnimation, customModelProvider) {
		}
	}
}
