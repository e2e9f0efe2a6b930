/*
 * Designer models for three bar animation kinds. Each one wraps the bar animation given to its
 * constructor and passes it, with the CustomModelProvider, to BarAnimationBaseModel. The slide
 * model is the only one here that adds an editable member. Its getter reads the wrapped element
 * directly, and its setter routes the new value through SetProperty under the property's name.
 */
using System.ComponentModel;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraCharts.Native;
using DevExpress.LookAndFeel;
using DevExpress.XtraCharts.Designer.Native;

namespace DevExpress.XtraCharts.Designer {
	[ModelOf(typeof(BarGrowUpAnimation))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.BarGrowUpAnimation")]
	public class BarGrowUpAnimationModel : BarAnimationBaseModel {
		protected internal BarGrowUpAnimationModel(BarGrowUpAnimation barAnimation, CustomModelProvider customModelProvider)
			: base(barAnimation, customModelProvider) {
		}
	}
	/// <summary>
	/// Adds Direction to the members inherited from BarAnimationBaseModel; the grow-up and widen
	/// models expose only inherited members.
	/// </summary>
	[ModelOf(typeof(BarSlideAnimation))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.BarSlideAnimation")]
	public class BarSlideAnimationModel : BarAnimationBaseModel {
		/// <summary>
		/// The cast works only if ChartElement is the BarSlideAnimation passed to the constructor;
		/// any other type throws InvalidCastException.
		/// </summary>
		BarSlideAnimation BarAnimation { get { return (BarSlideAnimation)ChartElement; } }

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.BarSlideAnimation.Direction")]
		public AnimationDirection Direction {
			get { return BarAnimation.Direction; }
			// The string passed to SetProperty matches this property's name, so a rename must
			// change both.
			set { SetProperty("Direction", value); }
		}
		protected internal BarSlideAnimationModel(BarSlideAnimation barAnimation, CustomModelProvider customModelProvider)
			: base(barAnimation, customModelProvider) {
		}
	}
	[ModelOf(typeof(BarWidenAnimation))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.BarWidenAnimation")]
	public class BarWidenAnimationModel : BarAnimationBaseModel {
		protected internal BarWidenAnimationModel(BarWidenAnimation barAnimation, CustomModelProvider customModelProvider)
			: base(barAnimation, customModelProvider) {
		}
	}
}
