/*
 * Designer models for circular marker animations. Each constructor accepts the matching marker
 * animation and hands it to CircularMarkerAnimationBaseModel. The widen model adds nothing of its
 * own. The slide model exposes Direction typed as CircularMarkerAnimationDirection, not the
 * AnimationDirection used by the bar slide model. That value is read from the wrapped element and
 * written back through SetProperty.
 */
using System.ComponentModel;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraCharts.Native;
using DevExpress.LookAndFeel;
using DevExpress.XtraCharts.Designer.Native;

namespace DevExpress.XtraCharts.Designer {
	[ModelOf(typeof(CircularMarkerWidenAnimation))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.CircularMarkerWidenAnimation")]
	public class CircularMarkerWidenAnimationModel : CircularMarkerAnimationBaseModel {
		protected internal CircularMarkerWidenAnimationModel(CircularMarkerWidenAnimation markerAnimation, CustomModelProvider customModelProvider)
			: base(markerAnimation, customModelProvider) {
		}
	}
	[ModelOf(typeof(CircularMarkerSlideAnimation))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.CircularMarkerSlideAnimation")]
	public class CircularMarkerSlideAnimationModel : CircularMarkerAnimationBaseModel {
		/// <summary>
		/// The cast succeeds only while ChartElement is the CircularMarkerSlideAnimation given to
		/// the constructor.
		/// </summary>
		CircularMarkerSlideAnimation MarkerAnimation { get { return (CircularMarkerSlideAnimation)ChartElement; } }

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.CircularMarkerSlideAnimation.Direction")]
		public CircularMarkerAnimationDirection Direction {
			get { return MarkerAnimation.Direction; }
			// The literal name must stay equal to the property name when either is renamed.
			set { SetProperty("Direction", value); }
		}
		protected internal CircularMarkerSlideAnimationModel(CircularMarkerSlideAnimation markerAnimation, CustomModelProvider customModelProvider)
			: base(markerAnimation, customModelProvider) {
		}
	}
}
