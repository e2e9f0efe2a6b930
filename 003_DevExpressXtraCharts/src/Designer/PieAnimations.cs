/*
 * Designer models for the pie animation kinds. Eight concrete models derive straight from
 * PieAnimationBaseModel and add nothing. The two spin variants instead share the abstract
 * PieSpinAnimationBaseModel, which defines Direction and RotationCount once for both. Every model
 * wraps the element passed to its constructor, reads values from that element, and writes them
 * back through SetProperty by property name.
 */
using System.ComponentModel;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraCharts.Native;
using DevExpress.LookAndFeel;
using DevExpress.XtraCharts.Designer.Native;

namespace DevExpress.XtraCharts.Designer {
	/// <summary>
	/// Exposes only the members inherited from PieAnimationBaseModel, as do the pop-up, drop-in,
	/// widen, fly-in, burst, fan and fan grow-up models below.
	/// </summary>
	[ModelOf(typeof(PieGrowUpAnimation))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.PieGrowUpAnimation")]
	public class PieGrowUpAnimationModel : PieAnimationBaseModel {
		protected internal PieGrowUpAnimationModel(PieGrowUpAnimation pieAnimation, CustomModelProvider customModelProvider)
			: base(pieAnimation, customModelProvider) {
		}
	}
	[ModelOf(typeof(PiePopUpAnimation))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.PiePopUpAnimation")]
	public class PiePopUpAnimationModel : PieAnimationBaseModel {
		protected internal PiePopUpAnimationModel(PiePopUpAnimation pieAnimation, CustomModelProvider customModelProvider)
			: base(pieAnimation, customModelProvider) {
		}
	}
	[ModelOf(typeof(PieDropInAnimation))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.PieDropInAnimation")]
	public class PieDropInAnimationModel : PieAnimationBaseModel {
		protected internal PieDropInAnimationModel(PieDropInAnimation pieAnimation, CustomModelProvider customModelProvider)
			: base(pieAnimation, customModelProvider) {
		}
	}
	[ModelOf(typeof(PieWidenAnimation))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.PieWidenAnimation")]
	public class PieWidenAnimationModel : PieAnimationBaseModel {
		protected internal PieWidenAnimationModel(PieWidenAnimation pieAnimation, CustomModelProvider customModelProvider)
			: base(pieAnimation, customModelProvider) {
		}
	}
	[ModelOf(typeof(PieFlyInAnimation))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.PieFlyInAnimation")]
	public class PieFlyInAnimationModel : PieAnimationBaseModel {
		protected internal PieFlyInAnimationModel(PieFlyInAnimation pieAnimation, CustomModelProvider customModelProvider)
			: base(pieAnimation, customModelProvider) {
		}
	}
	[ModelOf(typeof(PieBurstAnimation))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.PieBurstAnimation")]
	public class PieBurstAnimationModel : PieAnimationBaseModel {
		protected internal PieBurstAnimationModel(PieBurstAnimation pieAnimation, CustomModelProvider customModelProvider)
			: base(pieAnimation, customModelProvider) {
		}
	}
	/// <summary>
	/// Despite the similar name, this derives from PieAnimationBaseModel, not from the spin base,
	/// so it has no Direction or RotationCount.
	/// </summary>
	[ModelOf(typeof(PieFanAnimation))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.PieFanAnimation")]
	public class PieFanAnimationModel : PieAnimationBaseModel {
		protected internal PieFanAnimationModel(PieFanAnimation pieAnimation, CustomModelProvider customModelProvider)
			: base(pieAnimation, customModelProvider) {
		}
	}
	[ModelOf(typeof(PieFanGrowUpAnimation))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.PieFanGrowUpAnimation")]
	public class PieFanGrowUpAnimationModel : PieAnimationBaseModel {
		protected internal PieFanGrowUpAnimationModel(PieFanGrowUpAnimation pieAnimation, CustomModelProvider customModelProvider)
			: base(pieAnimation, customModelProvider) {
		}
	}
	/// <summary>
	/// Abstract and without a class-level display name, so only the spin and spin grow-up models
	/// below are created from it. Its ModelOf attribute names the abstract PieSpinAnimationBase.
	/// </summary>
	[ModelOf(typeof(PieSpinAnimationBase))]
	public abstract class PieSpinAnimationBaseModel : PieAnimationBaseModel {
		/// <summary>
		/// Casts to the shared base element type, so it works for both PieSpinAnimation and
		/// PieSpinGrowUpAnimation instances.
		/// </summary>
		PieSpinAnimationBase PieAnimation { get { return (PieSpinAnimationBase)ChartElement; } }

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.PieSpinAnimationBase.Direction")]
		public PieSweepDirection Direction {
			get { return PieAnimation.Direction; }
			set { SetProperty("Direction", value); }
		}
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.PieSpinAnimationBase.RotationCount")]
		public float RotationCount {
			get { return PieAnimation.RotationCount; }
			set { SetProperty("RotationCount", value); }
		}
		protected internal PieSpinAnimationBaseModel(PieSpinAnimationBase pieAnimation, CustomModelProvider customModelProvider)
			: base(pieAnimation, customModelProvider) {
		}
	}
	/// <summary>
	/// Inherits Direction and RotationCount from PieSpinAnimationBaseModel and adds nothing.
	/// </summary>
	[ModelOf(typeof(PieSpinAnimation))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.PieSpinAnimation")]
	public class PieSpinAnimationModel : PieSpinAnimationBaseModel {
		protected internal PieSpinAnimationModel(PieSpinAnimation pieAnimation, CustomModelProvider customModelProvider)
			: base(pieAnimation, customModelProvider) {
		}
	}
	/// <summary>
	/// Inherits Direction and RotationCount from PieSpinAnimationBaseModel and adds nothing.
	/// </summary>
	[ModelOf(typeof(PieSpinGrowUpAnimation))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.PieSpinGrowUpAnimation")]
	public class PieSpinGrowUpAnimationModel : PieSpinAnimationBaseModel {
		protected internal PieSpinGrowUpAnimationModel(PieSpinGrowUpAnimation pieAnimation, CustomModelProvider customModelProvider)
			: base(pieAnimation, customModelProvider) {
		}
	}
}
