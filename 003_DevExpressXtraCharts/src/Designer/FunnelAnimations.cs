/*
 * Designer models for the four funnel animation kinds, each passing its element and the
 * CustomModelProvider to FunnelAnimationBaseModel. The widen, grow-up and fly-in models add
 * nothing to the base. The slide model adds a Direction member whose getter reads the wrapped
 * element and whose setter goes through SetProperty.
 */
using System.ComponentModel;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraCharts.Native;
using DevExpress.LookAndFeel;
using DevExpress.XtraCharts.Designer.Native;

namespace DevExpress.XtraCharts.Designer {
	/// <summary>
	/// Exposes only the members inherited from FunnelAnimationBaseModel; the grow-up and fly-in
	/// models below are the same.
	/// </summary>
	[ModelOf(typeof(FunnelWidenAnimation))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.FunnelWidenAnimation")]
	public class FunnelWidenAnimationModel : FunnelAnimationBaseModel {
		protected internal FunnelWidenAnimationModel(FunnelWidenAnimation funnelAnimation, CustomModelProvider customModelProvider)
			: base(funnelAnimation, customModelProvider) {
		}
	}
	[ModelOf(typeof(FunnelGrowUpAnimation))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.FunnelGrowUpAnimation")]
	public class FunnelGrowUpAnimationModel : FunnelAnimationBaseModel {
		protected internal FunnelGrowUpAnimationModel(FunnelGrowUpAnimation funnelAnimation, CustomModelProvider customModelProvider)
			: base(funnelAnimation, customModelProvider) {
		}
	}
	[ModelOf(typeof(FunnelFlyInAnimation))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.FunnelFlyInAnimation")]
	public class FunnelFlyInAnimationModel : FunnelAnimationBaseModel {
		protected internal FunnelFlyInAnimationModel(FunnelFlyInAnimation funnelAnimation, CustomModelProvider customModelProvider)
			: base(funnelAnimation, customModelProvider) {
		}
	}
	/// <summary>
	/// Direction here is an AnimationDirection, matching the bar and financial slide models.
	/// </summary>
	[ModelOf(typeof(FunnelSlideAnimation))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.FunnelSlideAnimation")]
	public class FunnelSlideAnimationModel : FunnelAnimationBaseModel {
		/// <summary>
		/// The cast throws InvalidCastException unless ChartElement is the FunnelSlideAnimation
		/// handed to the constructor.
		/// </summary>
		FunnelSlideAnimation FunnelAnimation { get { return (FunnelSlideAnimation)ChartElement; } }

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.FunnelSlideAnimation.Direction")]
		public AnimationDirection Direction {
			get { return FunnelAnimation.Direction; }
			// The name string must stay equal to the property name.
			set { SetProperty("Direction", value); }
		}
		protected internal FunnelSlideAnimationModel(FunnelSlideAnimation funnelAnimation, CustomModelProvider customModelProvider)
			: base(funnelAnimation, customModelProvider) {
		}
	}
}
