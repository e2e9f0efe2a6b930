/*
 * Designer-side models that stand in for chart elements (auto scale breaks, known dates, work time
 * rules with their time intervals, and borders) so a property editor can show and change them.
 * Each model hands its element to the base model and recasts it to the concrete element type
 * through a protected or private property. Getters read the element directly, while setters pass
 * the property name and new value to SetProperty from the base model. Attributes on each class and
 * property supply display names, categories, converters and, through ModelOf, the element type
 * each model pairs with. The border models form a chain in which each level re-declares Border
 * with a narrower cast built on the level above.
 */
namespace DevExpress.XtraCharts.Designer {
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using DevExpress.XtraCharts;
	using DevExpress.Utils;
	using DevExpress.XtraCharts.Designer.Native;
	using DevExpress.XtraPrinting.Native;

	[
	DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.AutoScaleBreaks"),
	ModelOf(typeof(AutoScaleBreaks)),
	TypeConverter(typeof(LocalizableObjectConverter))
	]
	public class AutoScaleBreaksModel : ChartElementModel {
		/// <summary>
		/// The constructor only accepts an AutoScaleBreaks, so this cast holds for models built
		/// through it.
		/// </summary>
		protected AutoScaleBreaks AutoScaleBreaks {
			get { return (AutoScaleBreaks)ChartElement; }
		}
		[PropertyForOptions]
		[TypeConverter(typeof(DevExpress.Utils.Design.BooleanTypeConverter))]
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.AutoScaleBreaks.Enabled")]
		public bool Enabled {
			get { return AutoScaleBreaks.Enabled; }
			// The string equals the property's own name, as in every setter in this namespace
			// block, so renaming a property means changing its string too.
			set { SetProperty("Enabled", value); }
		}
		[PropertyForOptions]
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.AutoScaleBreaks.MaxCount")]
		public int MaxCount {
			get { return AutoScaleBreaks.MaxCount; }
			// No bound is checked here: a zero or negative MaxCount reaches SetProperty exactly as
			// given.
			set { SetProperty("MaxCount", value); }
		}
		protected internal AutoScaleBreaksModel(AutoScaleBreaks autoScaleBreaks, CustomModelProvider customModelProvider)
			: base(autoScaleBreaks, customModelProvider) { }
	}

	[
	ModelOf(typeof(KnownDate)),
	TypeConverter(typeof(DevExpress.XtraCharts.KnownDate.KnownDateTypeConverter))
	]
	public class KnownDateModel : ChartElementNamedModel {
		/// <summary>
		/// Uses ChartElementNamed rather than ChartElement because this model derives from
		/// ChartElementNamedModel.
		/// </summary>
		protected KnownDate KnownDate {
			get { return (KnownDate)ChartElementNamed; }
		}
		[
		PropertyForOptions,
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.KnownDate.Date")
		]
		public DateTime Date {
			get { return KnownDate.Date; }
			set { SetProperty("Date", value); }
		}
		protected internal KnownDateModel(KnownDate knownDate, CustomModelProvider customModelProvider)
			: base(knownDate, customModelProvider) { }
	}

	[ModelOf(typeof(WorkTimeRule))]
	public class WorkTimeRuleModel : ChartElementModel {
		/// <summary>
		/// Created once in the constructor and returned on every read of WorkIntervals, so all
		/// editors share one collection model for the life of this rule model.
		/// </summary>
		TimeIntervalCollectionModel workIntervals;
		WorkTimeRule WorkTimeRule {
			get {
				return (WorkTimeRule)ChartElement;
			}
		}
		protected internal WorkTimeRuleModel(WorkTimeRule rule, CustomModelProvider customModelProvider)
			: base(rule, customModelProvider) {
			// Wraps the rule's own WorkIntervals collection, and gets null rather than the
			// customModelProvider this constructor received.
			this.workIntervals = new TimeIntervalCollectionModel(this.WorkTimeRule.WorkIntervals, null);
		}
		[
		LocalizableCategory(DesignerCategories.Behavior),
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.WorkTimeRule.Date")
		]
		public Nullable<DateTime> Date {
			get { return WorkTimeRule.Date; }
			set { SetProperty("Date", value); }
		}
		[
		LocalizableCategory(DesignerCategories.Behavior),
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.WorkTimeRule.Weekdays")
		]
		public Weekday Weekdays {
			get {
				return WorkTimeRule.Weekdays;
			}
			set {
				SetProperty("Weekdays", value);
			}
		}
		[
		LocalizableCategory(DesignerCategories.Behavior),
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.WorkTimeRule.WorkIntervals")
		]
		public TimeIntervalCollectionModel WorkIntervals {
			get {
				return this.workIntervals;
			}
		}
	}
	[ModelOf(typeof(TimeInterval))]
	public class TimeIntervalModel : ChartElementModel {
		/// <summary>
		/// Private, unlike the protected element views in the other models, so subclasses cannot
		/// reach the raw TimeInterval through it.
		/// </summary>
		TimeInterval TimeInterval {
			get {
				return (TimeInterval)ChartElement;
			}
		}
		protected internal TimeIntervalModel(TimeInterval interval, CustomModelProvider customModelProvider)
			: base(interval, customModelProvider) { }
		[
		LocalizableCategory(DesignerCategories.Behavior),
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TimeInterval.StartHour")
		]
		public int StartHour {
			get {
				return this.TimeInterval.StartHour;
			}
			set {
				SetProperty("StartHour", value);
			}
		}
		[
		LocalizableCategory(DesignerCategories.Behavior),
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TimeInterval.StartMinute")
		]
		public int StartMinute {
			get {
				return this.TimeInterval.StartMinute;
			}
			set {
				SetProperty("StartMinute", value);
			}
		}
		[
		LocalizableCategory(DesignerCategories.Behavior),
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TimeInterval.StartSecond")
		]
		public int StartSecond {
			get {
				return this.TimeInterval.StartSecond;
			}
			set {
				SetProperty("StartSecond", value);
			}
		}
		[
		LocalizableCategory(DesignerCategories.Behavior),
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TimeInterval.EndHour")
		]
		public int EndHour {
			get {
				return this.TimeInterval.EndHour;
			}
			set {
				SetProperty("EndHour", value);
			}
		}
		[
		LocalizableCategory(DesignerCategories.Behavior),
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TimeInterval.EndMinute")
		]
		public int EndMinute {
			get {
				return this.TimeInterval.EndMinute;
			}
			set {
				SetProperty("EndMinute", value);
			}
		}
		[
		LocalizableCategory(DesignerCategories.Behavior),
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TimeInterval.EndSecond")
		]
		public int EndSecond {
			get {
				return this.TimeInterval.EndSecond;
			}
			set {
				SetProperty("EndSecond", value);
			}
		}
	}
	[
	ModelOf(typeof(BorderBase)),
	TypeConverter(typeof(LocalizableObjectConverter))
	]
	public abstract class BorderBaseModel : ChartElementModel {
		/// <summary>
		/// Derived border models hide this property with narrower casts of the same element. Code
		/// holding a BorderBaseModel reference still gets this BorderBase view, because hiding is
		/// not overriding.
		/// </summary>
		protected BorderBase Border {
			get { return (BorderBase)ChartElement; }
		}
		[
		PropertyForOptions,
		DevExpress.XtraCharts.Designer.Native.DesignerDisplayName("Border Visibility"),
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.BorderBase.Visibility")
		]
		public DefaultBoolean Visibility {
			// Tri-state DefaultBoolean rather than bool; Color and Thickness below name this
			// property in DependentUpon.
			get { return Border.Visibility; }
			set { SetProperty("Visibility", value); }
		}
		[
		PropertyForOptions,
		DependentUpon("Visibility"),
		DevExpress.XtraCharts.Designer.Native.DesignerDisplayName("Border Color"),
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.BorderBase.Color")
		]
		public Color Color {
			get { return Border.Color; }
			set { SetProperty("Color", value); }
		}
		[
		PropertyForOptions,
		DependentUpon("Visibility"),
		DevExpress.XtraCharts.Designer.Native.DesignerDisplayName("Border Thickness"),
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.BorderBase.Thickness")
		]
		public int Thickness {
			get { return Border.Thickness; }
			// Like MaxCount, Thickness is not range-checked in the model.
			set { SetProperty("Thickness", value); }
		}
		protected internal BorderBaseModel(BorderBase border, CustomModelProvider customModelProvider)
			: base(border, customModelProvider) { }
	}

	[
	ModelOf(typeof(RectangularBorder))
	]
	public abstract class RectangularBorderModel : BorderBaseModel {
		protected RectangularBorder Border {
			// Narrows the BorderBase view from the base class. A read throws InvalidCastException
			// if the element is not a RectangularBorder.
			get { return (RectangularBorder)base.Border; }
		}
		/// <summary>
		/// Takes BorderBase even though Border casts to RectangularBorder, so callers must pass a
		/// rectangular border for Border reads to succeed. Both derived models here pass their
		/// narrower types.
		/// </summary>
		protected internal RectangularBorderModel(BorderBase border, CustomModelProvider customModelProvider)
			: base(border, customModelProvider) { }
	}
	[
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.InsideRectangularBorder"),
		ModelOf(typeof(InsideRectangularBorder))
	]
	public class InsideRectangularBorderModel : RectangularBorderModel {
		protected InsideRectangularBorder Border {
			// Chains through base.Border, so a single read performs the RectangularBorder cast and
			// then the InsideRectangularBorder cast.
			get { return (InsideRectangularBorder)base.Border; }
		}
		protected internal InsideRectangularBorderModel(InsideRectangularBorder border, CustomModelProvider customModelProvider)
			: base(border, customModelProvider) { }
	}
	[
	DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.OutsideRectangularBorder"),
	ModelOf(typeof(OutsideRectangularBorder))
	]
	public class OutsideRectangularBorderModel: RectangularBorderModel {
		protected OutsideRectangularBorder Border {
			// Same two-step cast as the inside border, ending at OutsideRectangularBorder.
			get { return (OutsideRectangularBorder)base.Border; }
		}
		protected internal OutsideRectangularBorderModel(OutsideRectangularBorder border, CustomModelProvider customModelProvider)
			: base(border, customModelProvider) { }
	}
	[
	ModelOf(typeof(CustomBorder)),
	DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.CustomBorder")
	]
	public class CustomBorderModel : BorderBaseModel {
		protected CustomBorder Border {
			// This model sits directly under BorderBaseModel, so the cast is applied to the
			// BorderBase view with no rectangular step between.
			get { return (CustomBorder)base.Border; }
		}
		protected internal CustomBorderModel(CustomBorder border, CustomModelProvider customModelProvider)
			: base(border, customModelProvider) { }
	}
}
