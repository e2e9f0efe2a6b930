/*
 * Builds designer models for scale options in three levels: an abstract grid level (AutoGrid,
 * spacing, offset), an abstract level adding scale mode, aggregation and missing-point handling,
 * and the concrete numeric and date-time models. Each level re-declares a ScaleOptions accessor
 * that casts the same ChartElement to a narrower type, so every member reads the live element. The
 * date-time model also owns a child model for workday options. Update rebuilds that child model
 * and then clears and refills the Children list.
 */
namespace DevExpress.XtraCharts.Designer {
	using System.ComponentModel;
	using DevExpress.XtraCharts;
	using DevExpress.XtraCharts.Designer.Native;
	using DevExpress.XtraCharts.Design;

	[ModelOf(typeof(ScaleGridOptionsBase))]
	public abstract class ScaleGridOptionsBaseModel : ChartElementModel {
		/// <summary>
		/// Base-typed accessor used by the three grid properties. Derived classes hide it with
		/// narrower accessors instead of overriding it.
		/// </summary>
		protected ScaleGridOptionsBase ScaleOptions { get { return (ScaleGridOptionsBase)ChartElement; } }

		[TypeConverter(typeof(DevExpress.Utils.Design.BooleanTypeConverter))]
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ScaleGridOptionsBase.AutoGrid")]
		[PropertyForOptions("Behavior")]
		public bool AutoGrid {
			get { return ScaleOptions.AutoGrid; }
			// Setters forward the literal property name to SetProperty rather than writing to the
			// element directly.
			set { SetProperty("AutoGrid", value); }
		}

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ScaleGridOptionsBase.GridSpacing")]
		[PropertyForOptions("Behavior")]
		public double GridSpacing {
			get { return ScaleOptions.GridSpacing; }
			set { SetProperty("GridSpacing", value); }
		}

		[PropertyForOptions("Behavior")]
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ScaleGridOptionsBase.GridOffset")]
		public double GridOffset {
			get { return ScaleOptions.GridOffset; }
			set { SetProperty("GridOffset", value); }
		}

		protected internal ScaleGridOptionsBaseModel(ScaleGridOptionsBase scaleOptions, CustomModelProvider customModelProvider)
			: base(scaleOptions, customModelProvider) {
		}
	}

	[ModelOf(typeof(ScaleOptionsBase))]
	public abstract class ScaleOptionsBaseModel : ScaleGridOptionsBaseModel {
		/// <summary>
		/// Hides the grid-level accessor. The inherited AutoGrid, GridSpacing and GridOffset still
		/// use their own accessor, while members declared here see ScaleOptionsBase; both cast one
		/// ChartElement.
		/// </summary>
		protected ScaleOptionsBase ScaleOptions { get { return (ScaleOptionsBase)ChartElement; } }

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ScaleOptionsBase.ScaleMode")]
		[PropertyForOptions]
		public ScaleMode ScaleMode {
			get { return ScaleOptions.ScaleMode; }
			set { SetProperty("ScaleMode", value); }
		}

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ScaleOptionsBase.AggregateFunction")]
		[PropertyForOptions]
		public AggregateFunction AggregateFunction {
			get { return ScaleOptions.AggregateFunction; }
			set { SetProperty("AggregateFunction", value); }
		}

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ScaleOptionsBase.ProcessMissingPoints")]
		[PropertyForOptions]
		public ProcessMissingPointsMode ProcessMissingPoints {
			get { return ScaleOptions.ProcessMissingPoints; }
			set { SetProperty("ProcessMissingPoints", value); }
		}

		protected internal ScaleOptionsBaseModel(ScaleOptionsBase scaleOptions, CustomModelProvider customModelProvider)
			: base(scaleOptions, customModelProvider) {
		}
	}

	[TypeConverter(typeof(NumericScaleOptionsTypeConverter))]
	[ModelOf(typeof(NumericScaleOptions))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.NumericScaleOptions")]
	public class NumericScaleOptionsModel : ScaleOptionsBaseModel {
		/// <summary>
		/// Narrows base.ScaleOptions, which itself casts ChartElement, to NumericScaleOptions, so
		/// each numeric property read performs two casts.
		/// </summary>
		protected NumericScaleOptions ScaleOptions { get { return (NumericScaleOptions)base.ScaleOptions; } }

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.NumericScaleOptions.MeasureUnit")]
		[PropertyForOptions]
		public NumericMeasureUnit MeasureUnit {
			get { return ScaleOptions.MeasureUnit; }
			set { SetProperty("MeasureUnit", value); }
		}

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.NumericScaleOptions.GridAlignment")]
		[PropertyForOptions]
		public NumericGridAlignment GridAlignment {
			get { return ScaleOptions.GridAlignment; }
			set { SetProperty("GridAlignment", value); }
		}

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.NumericScaleOptions.CustomGridAlignment")]
		[PropertyForOptions]
		public double CustomGridAlignment {
			get { return ScaleOptions.CustomGridAlignment; }
			// CustomGridAlignment and CustomMeasureUnit are plain doubles passed straight through.
			// The model does not relate them to the GridAlignment or MeasureUnit values.
			set { SetProperty("CustomGridAlignment", value); }
		}

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.NumericScaleOptions.CustomMeasureUnit")]
		[PropertyForOptions]
		public double CustomMeasureUnit {
			get { return ScaleOptions.CustomMeasureUnit; }
			set { SetProperty("CustomMeasureUnit", value); }
		}

		protected internal NumericScaleOptionsModel(ScaleOptionsBase scaleOptions, CustomModelProvider customModelProvider)
			: base(scaleOptions, customModelProvider) {
		}
	}

	[ModelOf(typeof(DateTimeScaleOptions))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.DateTimeScaleOptions")]
	[TypeConverter(typeof(DateTimeScaleOptionsTypeConverter))]
	public class DateTimeScaleOptionsModel : ScaleOptionsBaseModel {
		protected DateTimeScaleOptions ScaleOptions { get { return (DateTimeScaleOptions)base.ScaleOptions; } }
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.DateTimeScaleOptions.MeasureUnit")]
		[PropertyForOptions]
		public DateTimeMeasureUnit MeasureUnit {
			get { return ScaleOptions.MeasureUnit; }
			set { SetProperty("MeasureUnit", value); }
		}

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.DateTimeScaleOptions.GridAlignment")]
		[PropertyForOptions]
		public DateTimeGridAlignment GridAlignment {
			get { return ScaleOptions.GridAlignment; }
			set { SetProperty("GridAlignment", value); }
		}

		[TypeConverter(typeof(DevExpress.Utils.Design.BooleanTypeConverter))]
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.DateTimeScaleOptions.WorkdaysOnly")]
		[PropertyForOptions]
		public bool WorkdaysOnly {
			get { return ScaleOptions.WorkdaysOnly; }
			set { SetProperty("WorkdaysOnly", value); }
		}

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.DateTimeScaleOptions.WorkdaysOptions")]
		public WorkdaysOptionsModel WorkdaysOptions { get { return workdaysOptionsModel; } }
		/// <summary>
		/// Assigned only in Update. It stays null until Update first runs.
		/// </summary>
		WorkdaysOptionsModel workdaysOptionsModel;

		[TypeConverter(typeof(DevExpress.Utils.Design.BooleanTypeConverter))]
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.DateTimeScaleOptions.WorkTimeOnly")]
		public bool WorkTimeOnly {
			// Unlike WorkdaysOnly, this property and WorkTimeRules carry no PropertyForOptions
			// attribute.
			get { return ScaleOptions.WorkTimeOnly; }
			set { SetProperty("WorkTimeOnly", value); }
		}

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.DateTimeScaleOptions.WorkTimeRules")]
		public WorkTimeRuleCollection WorkTimeRules { get { return ScaleOptions.WorkTimeRules; } }

		protected internal DateTimeScaleOptionsModel(DateTimeScaleOptions scaleOptions, CustomModelProvider customModelProvider)
			: base(scaleOptions, customModelProvider) {
			// Calling Update here assigns the workdays child model during construction instead of
			// leaving WorkdaysOptions null until a later update.
			Update();
		}

		internal override void AddChildren() {
			// The null check lets this run before Update has assigned the field, in which case
			// only the base children are added. Once the field is set, the workdays model is added
			// ahead of them.
			if(workdaysOptionsModel != null)
				Children.Add(workdaysOptionsModel);
			base.AddChildren();
		}

		internal override void Update() {
			// A new child model is made on every Update and replaces the previous one. The field
			// must be assigned before AddChildren, which reads it.
			workdaysOptionsModel = CreateModelItem<WorkdaysOptionsModel>(ScaleOptions.WorkdaysOptions);
			// Clearing before refilling keeps repeated Update calls from stacking old workdays
			// models in Children.
			ClearChildren();
			AddChildren();
			// The base update runs last, after this level's children are already in place.
			base.Update();
		}
	}
}
