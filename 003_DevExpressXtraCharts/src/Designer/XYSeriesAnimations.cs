/*
 * Designer models for XY series animations. Unwind, stretch and slide share the abstract
 * XYSeriesDirectedAnimationBaseModel, which supplies a single AnimationDirection-typed Direction.
 * Blow-up and unwrap derive directly from XYSeriesAnimationBaseModel. Blow-up therefore has no
 * Direction, and unwrap declares its own with a different enum type. Getters read the wrapped
 * element, and setters route values through SetProperty under the property's name.
 */
using System.ComponentModel;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraCharts.Native;
using DevExpress.LookAndFeel;
using DevExpress.XtraCharts.Designer.Native;

namespace DevExpress.XtraCharts.Designer {
	/// <summary>
	/// Abstract with no class-level display name; its ModelOf attribute names the abstract
	/// XYSeriesDirectedAnimationBase.
	/// </summary>
	[ModelOf(typeof(XYSeriesDirectedAnimationBase))]
	public abstract class XYSeriesDirectedAnimationBaseModel : XYSeriesAnimationBaseModel {
		/// <summary>
		/// Casting to the shared base type lets this one property serve the unwind, stretch and
		/// slide elements alike.
		/// </summary>
		XYSeriesDirectedAnimationBase Animation { get { return (XYSeriesDirectedAnimationBase)ChartElement; } }

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.XYSeriesDirectedAnimationBase.Direction")]
		public AnimationDirection Direction {
			get { return Animation.Direction; }
			// The literal must equal the property name so the inherited setter stays consistent
			// across all three subclasses.
			set { SetProperty("Direction", value); }
		}
		protected internal XYSeriesDirectedAnimationBaseModel(XYSeriesDirectedAnimationBase seriesAnimation, CustomModelProvider customModelProvider)
			: base(seriesAnimation, customModelProvider) {
		}
	}
	/// <summary>
	/// Gets Direction from XYSeriesDirectedAnimationBaseModel and adds nothing; the stretch and
	/// slide models below are built the same way.
	/// </summary>
	[ModelOf(typeof(XYSeriesUnwindAnimation))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.XYSeriesUnwindAnimation")]
	public class XYSeriesUnwindAnimationModel : XYSeriesDirectedAnimationBaseModel {
		protected internal XYSeriesUnwindAnimationModel(XYSeriesUnwindAnimation seriesAnimation, CustomModelProvider customModelProvider)
			: base(seriesAnimation, customModelProvider) {
		}
	}
	[ModelOf(typeof(XYSeriesStretchAnimation))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.XYSeriesStretchAnimation")]
	public class XYSeriesStretchAnimationModel : XYSeriesDirectedAnimationBaseModel {
		protected internal XYSeriesStretchAnimationModel(XYSeriesStretchAnimation seriesAnimation, CustomModelProvider customModelProvider)
			: base(seriesAnimation, customModelProvider) {
		}
	}
	[ModelOf(typeof(XYSeriesSlideAnimation))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.XYSeriesSlideAnimation")]
	public class XYSeriesSlideAnimationModel : XYSeriesDirectedAnimationBaseModel {
		protected internal XYSeriesSlideAnimationModel(XYSeriesSlideAnimation seriesAnimation, CustomModelProvider customModelProvider)
			: base(seriesAnimation, customModelProvider) {
		}
	}
	/// <summary>
	/// Derives from XYSeriesAnimationBaseModel rather than the directed base, so it exposes no
	/// Direction member.
	/// </summary>
	[ModelOf(typeof(XYSeriesBlowUpAnimation))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.XYSeriesBlowUpAnimation")]
	public class XYSeriesBlowUpAnimationModel : XYSeriesAnimationBaseModel {
		protected internal XYSeriesBlowUpAnimationModel(XYSeriesBlowUpAnimation seriesAnimation, CustomModelProvider customModelProvider)
			: base(seriesAnimation, customModelProvider) {
		}
	}
	/// <summary>
	/// Also skips the directed base. Its own Direction uses XYSeriesAnimationUnwrapDirection, so it
	/// is not interchangeable with the AnimationDirection member of the directed models.
	/// </summary>
	[ModelOf(typeof(XYSeriesUnwrapAnimation))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.XYSeriesUnwrapAnimation")]
	public class XYSeriesUnwrapAnimationModel : XYSeriesAnimationBaseModel {
		/// <summary>
		/// Throws InvalidCastException unless ChartElement is the XYSeriesUnwrapAnimation passed to
		/// the constructor.
		/// </summary>
		XYSeriesUnwrapAnimation Animation { get { return (XYSeriesUnwrapAnimation)ChartElement; } }

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.XYSeriesUnwrapAnimation.Direction")]
		public XYSeriesAnimationUnwrapDirection Direction {
			get { return Animation.Direction; }
			set { SetProperty("Direction", value); }
		}
		protected internal XYSeriesUnwrapAnimationModel(XYSeriesUnwrapAnimation seriesAnimation, CustomModelProvider customModelProvider)
			: base(seriesAnimation, customModelProvider) {
		}
	}
}
