/*
 * Designer models for the easing functions used by chart animations. EasingFunctionBaseModel holds
 * the wrapped EasingFunctionBase and the EasingMode member that every subclass shares. Each
 * concrete model adds only the tuning values its function type carries, and several add none.
 * Subclasses reach their element through two casts: ChartElement to EasingFunctionBase in the base
 * class, then to their own type. Getters read the element directly, and setters pass a property
 * name and value to SetProperty.
 */
using System.ComponentModel;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraCharts.Native;
using DevExpress.LookAndFeel;
using DevExpress.XtraCharts.Designer.Native;

namespace DevExpress.XtraCharts.Designer {
	/// <summary>
	/// Abstract, so only concrete subclasses are created. It carries a TypeConverter attribute
	/// naming LocalizableObjectConverter, which component-model consumers such as a property grid
	/// use when converting the object. It has no class-level display name, unlike the concrete
	/// models.
	/// </summary>
	[ModelOf(typeof(EasingFunctionBase))]
	[TypeConverter(typeof(LocalizableObjectConverter))]
	public abstract class EasingFunctionBaseModel : ChartElementModel {
		/// <summary>
		/// Protected so that subclasses can cast it further. It throws InvalidCastException if
		/// ChartElement is not an EasingFunctionBase.
		/// </summary>
		protected EasingFunctionBase EasingFunction { get { return (EasingFunctionBase)ChartElement; } }

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.EasingFunctionBase.EasingMode")]
		public EasingMode EasingMode {
			get { return EasingFunction.EasingMode; }
			set { SetProperty("EasingMode", value); }
		}

		protected internal EasingFunctionBaseModel(EasingFunctionBase easingFunction, CustomModelProvider customModelProvider)
			: base(easingFunction, customModelProvider) {
		}
	}
	/// <summary>
	/// Adds nothing beyond EasingMode.
	/// </summary>
	[ModelOf(typeof(LinearEasingFunction))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.LinearEasingFunction")]
	public class LinearEasingFunctionModel : EasingFunctionBaseModel {
		protected internal LinearEasingFunctionModel(LinearEasingFunction easingFunction, CustomModelProvider customModelProvider)
			: base(easingFunction, customModelProvider) {
		}
	}
	/// <summary>
	/// Adds a double-typed Amplitude to the inherited EasingMode.
	/// </summary>
	[ModelOf(typeof(BackEasingFunction))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.BackEasingFunction")]
	public class BackEasingFunctionModel : EasingFunctionBaseModel {
		/// <summary>
		/// The second cast, from the base's EasingFunction, throws unless the wrapped element is a
		/// BackEasingFunction.
		/// </summary>
		BackEasingFunction BackEasingFunction { get { return (BackEasingFunction)EasingFunction; } }

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.BackEasingFunction.Amplitude")]
		public double Amplitude {
			get { return BackEasingFunction.Amplitude; }
			set { SetProperty("Amplitude", value); }
		}
		protected internal BackEasingFunctionModel(BackEasingFunction easingFunction, CustomModelProvider customModelProvider)
			: base(easingFunction, customModelProvider) {
		}
	}
	/// <summary>
	/// The only model here with two tuning values of different types: BounceCount is an int, and
	/// Bounciness is a double.
	/// </summary>
	[ModelOf(typeof(BounceEasingFunction))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.BounceEasingFunction")]
	public class BounceEasingFunctionModel : EasingFunctionBaseModel {
		BounceEasingFunction BounceEasingFunction { get { return (BounceEasingFunction)EasingFunction; } }

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.BounceEasingFunction.BounceCount")]
		public int BounceCount {
			get { return BounceEasingFunction.BounceCount; }
			// The property name string must match BounceCount exactly; the Bounciness setter below
			// follows the same pattern.
			set { SetProperty("BounceCount", value); }
		}
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.BounceEasingFunction.Bounciness")]
		public double Bounciness {
			get { return BounceEasingFunction.Bounciness; }
			set { SetProperty("Bounciness", value); }
		}
		protected internal BounceEasingFunctionModel(BounceEasingFunction easingFunction, CustomModelProvider customModelProvider)
			: base(easingFunction, customModelProvider) {
		}
	}
	/// <summary>
	/// Adds nothing beyond EasingMode.
	/// </summary>
	[ModelOf(typeof(CircleEasingFunction))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.CircleEasingFunction")]
	public class CircleEasingFunctionModel : EasingFunctionBaseModel {
		protected internal CircleEasingFunctionModel(CircleEasingFunction easingFunction, CustomModelProvider customModelProvider)
			: base(easingFunction, customModelProvider) {
		}
	}
	/// <summary>
	/// Adds nothing beyond EasingMode.
	/// </summary>
	[ModelOf(typeof(CubicEasingFunction))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.CubicEasingFunction")]
	public class CubicEasingFunctionModel : EasingFunctionBaseModel {
		protected internal CubicEasingFunctionModel(CubicEasingFunction easingFunction, CustomModelProvider customModelProvider)
			: base(easingFunction, customModelProvider) {
		}
	}
	/// <summary>
	/// Pairs an int OscillationCount with a double Springiness, the same int-plus-double shape as
	/// the bounce model.
	/// </summary>
	[ModelOf(typeof(ElasticEasingFunction))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ElasticEasingFunction")]
	public class ElasticEasingFunctionModel : EasingFunctionBaseModel {
		/// <summary>
		/// Throws InvalidCastException unless the wrapped element is an ElasticEasingFunction.
		/// </summary>
		ElasticEasingFunction ElasticEasingFunction { get { return (ElasticEasingFunction)EasingFunction; } }

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ElasticEasingFunction.OscillationCount")]
		public int OscillationCount {
			get { return ElasticEasingFunction.OscillationCount; }
			set { SetProperty("OscillationCount", value); }
		}
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ElasticEasingFunction.Springiness")]
		public double Springiness {
			get { return ElasticEasingFunction.Springiness; }
			set { SetProperty("Springiness", value); }
		}
		protected internal ElasticEasingFunctionModel(ElasticEasingFunction easingFunction, CustomModelProvider customModelProvider) 
			: base(easingFunction, customModelProvider) {
		}
	}
	/// <summary>
	/// Adds one double-typed Exponent value to EasingMode.
	/// </summary>
	[ModelOf(typeof(ExponentialEasingFunction))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ExponentialEasingFunction")]
	public class ExponentialEasingFunctionModel : EasingFunctionBaseModel {
		/// <summary>
		/// Throws InvalidCastException unless the wrapped element is an ExponentialEasingFunction.
		/// </summary>
		ExponentialEasingFunction ExponentialEasingFunction { get { return (ExponentialEasingFunction)EasingFunction; } }

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ExponentialEasingFunction.Exponent")]
		public double Exponent {
			get { return ExponentialEasingFunction.Exponent; }
			set { SetProperty("Exponent", value); }
		}
		protected internal ExponentialEasingFunctionModel(ExponentialEasingFunction easingFunction, CustomModelProvider customModelProvider)
			: base(easingFunction, customModelProvider) {
		}
	}
	/// <summary>
	/// Adds one double-typed Power value to EasingMode.
	/// </summary>
	[ModelOf(typeof(PowerEasingFunction))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.PowerEasingFunction")]
	public class PowerEasingFunctionModel : EasingFunctionBaseModel {
		/// <summary>
		/// Throws InvalidCastException unless the wrapped element is a PowerEasingFunction.
		/// </summary>
		PowerEasingFunction PowerEasingFunction { get { return (PowerEasingFunction)EasingFunction; } }

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.PowerEasingFunction.Power")]
		public double Power {
			get { return PowerEasingFunction.Power; }
			set { SetProperty("Power", value); }
		}
		protected internal PowerEasingFunctionModel(PowerEasingFunction easingFunction, CustomModelProvider customModelProvider)
			: base(easingFunction, customModelProvider) {
		}
	}
	/// <summary>
	/// Adds nothing beyond EasingMode; the quartic and quintic models below are shaped the same
	/// way.
	/// </summary>
	[ModelOf(typeof(QuadraticEasingFunction))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.QuadraticEasingFunction")]
	public class QuadraticEasingFunctionModel : EasingFunctionBaseModel {
		protected internal QuadraticEasingFunctionModel(QuadraticEasingFunction easingFunction, CustomModelProvider customModelProvider)
			: base(easingFunction, customModelProvider) {
		}
	}
	[ModelOf(typeof(QuarticEasingFunction))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.QuarticEasingFunction")]
	public class QuarticEasingFunctionModel : EasingFunctionBaseModel {
		protected internal QuarticEasingFunctionModel(QuarticEasingFunction easingFunction, CustomModelProvider customModelProvider)
			: base(easingFunction, customModelProvider) {
		}
	}
	[ModelOf(typeof(QuinticEasingFunction))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.QuinticEasingFunction")]
	public class QuinticEasingFunctionModel : EasingFunctionBaseModel {
		protected internal QuinticEasingFunctionModel(QuinticEasingFunction easingFunction, CustomModelProvider customModelProvider)
			: base(easingFunction, customModelProvider) {
		}
	}
	/// <summary>
	/// Adds nothing beyond EasingMode.
	/// </summary>
	[ModelOf(typeof(SineEasingFunction))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SineEasingFunction")]
	public class SineEasingFunctionModel : EasingFunctionBaseModel {
		protected internal SineEasingFunctionModel(SineEasingFunction easingFunction, CustomModelProvider customModelProvider)
			: base(easingFunction, customModelProvider) {
		}
	}
}
