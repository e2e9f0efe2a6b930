/*
 * Designer models for the two financial series animations, both built on
 * FinancialAnimationBaseModel. The expand model adds no members. The slide model exposes
 * Direction, read from the wrapped element and written through SetProperty.
 */
using System.ComponentModel;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraCharts.Native;
using DevExpress.LookAndFeel;
using DevExpress.XtraCharts.Designer.Native;

namespace DevExpress.XtraCharts.Designer {
	[ModelOf(typeof(FinancialExpandAnimation))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.FinancialExpandAnimation")]
	public class FinancialExpandAnimationModel : FinancialAnimationBaseModel {
		protected internal FinancialExpandAnimationModel(FinancialExpandAnimation financialAnimation, CustomModelProvider customModelProvider)
			: base(financialAnimation, customModelProvider) {
		}
	}
	/// <summary>
	/// Direction uses the same AnimationDirection enum as the bar and funnel slide models.
	/// </summary>
	[ModelOf(typeof(FinancialSlideAnimation))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.FinancialSlideAnimation")]
	public class FinancialSlideAnimationModel : FinancialAnimationBaseModel {
		/// <summary>
		/// Valid only while ChartElement is the FinancialSlideAnimation passed to the constructor;
		/// otherwise the cast throws.
		/// </summary>
		FinancialSlideAnimation FinancialAnimation { get { return (FinancialSlideAnimation)ChartElement; } }

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.FinancialSlideAnimation.Direction")]
		public AnimationDirection Direction {
			get { return FinancialAnimation.Direction; }
			// Keep the literal equal to the property name when renaming.
			set { SetProperty("Direction", value); }
		}
		protected internal FinancialSlideAnimationModel(FinancialSlideAnimation financialAnimation, CustomModelProvider customModelProvider)
			: base(financialAnimation, customModelProvider) {
		}
	}
}
