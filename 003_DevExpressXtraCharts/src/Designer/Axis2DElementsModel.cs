/*
 * Wraps axis strip limits for the chart designer's property grid. The abstract model exposes
 * Enabled and AxisValue. Its getters read the wrapped StripLimit directly, while its setters pass
 * the property name and new value to SetProperty instead of writing to the element. The min and
 * max subclasses only narrow the element type, through their constructors and a re-declared typed
 * accessor.
 */
using DevExpress.Utils;
using DevExpress.Utils.Design;
using DevExpress.XtraCharts.Designer.Localization;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraCharts.Printing;
using DevExpress.XtraPrinting.Native;
using System.ComponentModel;
using System.Drawing.Design;

namespace DevExpress.XtraCharts.Designer {
	[
	TypeConverter(typeof(DevExpress.XtraCharts.Design.StripLimitTypeConverter)),
	ModelOf(typeof(StripLimit))
	]
	public abstract class StripLimitModel : ChartElementModel {
		/// <summary>
		/// Casts the element that was given to the base constructor. A non-StripLimit element would
		/// throw InvalidCastException, and the constructor's parameter type rules that out.
		/// </summary>
		protected StripLimit StripLimit { get { return (StripLimit)ChartElement; } }

		[
		TypeConverter(typeof(BooleanTypeConverter)),
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.StripLimit.Enabled"),
		PropertyForOptions("Behavior"), ]
		public bool Enabled { get { return StripLimit.Enabled; } set { SetProperty("Enabled", value); } }
		[
		TypeConverter(typeof(DevExpress.XtraCharts.Design.AxisValueTypeConverter)),
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.StripLimit.AxisValue"),
		DependentUpon("Enabled"),
		PropertyForOptions("Behavior"), ]
		public object AxisValue { get { return StripLimit.AxisValue; } set { SetProperty("AxisValue", value); } }
		/// <summary>
		/// The name strings passed to SetProperty match the property names exactly, so renaming a
		/// property means renaming its string too.
		/// </summary>
		protected internal StripLimitModel(StripLimit stripLimit, CustomModelProvider customModelProvider) : base(stripLimit, customModelProvider) { }
	}

	[
	DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.MinStripLimit"),
	ModelOf(typeof(MinStripLimit))
	]
	public class MinStripLimitModel : StripLimitModel {
		protected MinStripLimit StripLimit { get { return (MinStripLimit)base.StripLimit; } }
		protected internal MinStripLimitModel(MinStripLimit stripLimit, CustomModelProvider customModelProvider) : base(stripLimit, customModelProvider) { }
	}
	[
	DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.MaxStripLimit"),
	ModelOf(typeof(MaxStripLimit))
	]
	public class MaxStripLimitModel : StripLimitModel {
		protected MaxStripLimit StripLimit { get { return (MaxStripLimit)base.StripLimit; } }
		protected internal MaxStripLimitModel(MaxStripLimit stripLimit, CustomModelProvider customModelProvider) : base(stripLimit, customModelProvider) { }
	}
}
