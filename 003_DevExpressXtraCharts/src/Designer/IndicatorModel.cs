/*
 * Wraps chart indicators, their financial points and the Fibonacci label in designer models, one
 * model class per element type, each tied to that type by ModelOf. Each property getter reads
 * straight from the wrapped element, and each setter passes the property's name and the new value
 * to SetProperty instead of writing to the element. The attributes set the category, display name,
 * options group and converter for each property. FinancialIndicatorModel also builds child models
 * for its two points in Update and places them in Children ahead of the base class's children.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Design;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Design;
using DevExpress.XtraCharts.Printing;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting.Native;

namespace DevExpress.XtraCharts.Designer {
	[ModelOf(typeof(SingleLevelIndicator))]
	public abstract class SingleLevelIndicatorModel : IndicatorModel {
		/// <summary>
		/// Hides the base Indicator with a typed view. The cast matches the SingleLevelIndicator
		/// the constructor accepts, and each subclass below repeats this with its own narrower
		/// type.
		/// </summary>
		protected SingleLevelIndicator Indicator { get { return (SingleLevelIndicator)base.Indicator; } }
		[
		LocalizableCategory(DesignerCategories.Behavior),
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SingleLevelIndicator.ValueLevel"),
		PropertyForOptions("Behavior")
		]
		public ValueLevel ValueLevel {
			get { return Indicator.ValueLevel; }
			// Only the getter touches the indicator directly. A value set here is visible through
			// the getter only after SetProperty has applied it to the indicator.
			set { SetProperty("ValueLevel", value); }
		}
		protected internal SingleLevelIndicatorModel(SingleLevelIndicator indicator, CustomModelProvider customModelProvider) : base(indicator, customModelProvider) {
		}
	}
	[ModelOf(typeof(FinancialIndicator))]
	public abstract class FinancialIndicatorModel : IndicatorModel {
		/// <summary>
		/// Both point models are null until Update first runs, which is why AddChildren checks each
		/// one before adding it.
		/// </summary>
		FinancialIndicatorPointModel point1Model;
		FinancialIndicatorPointModel point2Model;
		protected FinancialIndicator Indicator { get { return (FinancialIndicator)base.Indicator; } }
		[
		LocalizableCategory(DesignerCategories.Behavior),
		AllocateToGroup("Point 1"),
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.FinancialIndicator.Point1"),
		PropertyForOptions("Behavior")
		]
		public FinancialIndicatorPointModel Point1 { get { return point1Model; } }
		[
		LocalizableCategory(DesignerCategories.Behavior),
		AllocateToGroup("Point 2"),
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.FinancialIndicator.Point2"),
		PropertyForOptions("Behavior")
		]
		public FinancialIndicatorPointModel Point2 { get { return point2Model; } }
		protected internal FinancialIndicatorModel(FinancialIndicator indicator, CustomModelProvider customModelProvider) : base(indicator, customModelProvider) {
			// Builds the point models during construction, so Point1 and Point2 are filled in
			// before the model is handed out. Because Update is virtual, an override in a subclass
			// runs here before that subclass's constructor body.
			Update();
		}
		/// <summary>
		/// Adds the point models before the base children, so Point 1 and then Point 2 come first
		/// in Children.
		/// </summary>
		internal override void AddChildren() {
			if (point1Model != null)
				this.Children.Add(point1Model);
			if (point2Model != null)
				this.Children.Add(point2Model);
			base.AddChildren();
		}
		/// <summary>
		/// The order matters. The point models are rebuilt first because AddChildren reads
		/// point1Model and point2Model. ClearChildren runs next, so the list is rebuilt from the
		/// new models. base.Update runs last, after the children are in place.
		/// </summary>
		internal override void Update() {
			// Builds a new model on every call from whatever object Indicator.Point1 holds at that
			// moment, so a replaced point is picked up on the next Update.
			point1Model = CreateModelItem<FinancialIndicatorPointModel>(Indicator.Point1);
			point2Model = CreateModelItem<FinancialIndicatorPointModel>(Indicator.Point2);
			ClearChildren();
			AddChildren();
			base.Update();
		}
	}
	[ModelOf(typeof(SubsetBasedIndicator))]
	public abstract class SubsetBasedIndicatorModel : SingleLevelIndicatorModel {
		/// <summary>
		/// Narrows the typed view again, from SingleLevelIndicator to SubsetBasedIndicator, which
		/// the constructor below requires.
		/// </summary>
		protected SubsetBasedIndicator Indicator { get { return (SubsetBasedIndicator)base.Indicator; } }
		[
		LocalizableCategory(DesignerCategories.Behavior),
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SubsetBasedIndicator.PointsCount"),
		PropertyForOptions("Behavior")
		]
		public int PointsCount {
			get { return Indicator.PointsCount; }
			// No range check is made here; the int goes to SetProperty as given.
			set { SetProperty("PointsCount", value); }
		}
		protected internal SubsetBasedIndicatorModel(SubsetBasedIndicator indicator, CustomModelProvider customModelProvider) : base(indicator, customModelProvider) {
		}
	}
	[
	ModelOf(typeof(TriangularMovingAverage)),
	TypeConverter(typeof(MovingAverageTypeConverter))
	]
	public class TriangularMovingAverageModel : MovingAverageModel {
		/// <summary>
		/// Each moving-average model adds only this typed accessor. Its properties come from
		/// MovingAverageModel, and its display is shaped by MovingAverageTypeConverter.
		/// </summary>
		protected TriangularMovingAverage Indicator { get { return (TriangularMovingAverage)base.Indicator; } }
		protected internal TriangularMovingAverageModel(TriangularMovingAverage indicator, CustomModelProvider customModelProvider) : base(indicator, customModelProvider) {
		}
	}
	[
	ModelOf(typeof(WeightedMovingAverage)),
	TypeConverter(typeof(MovingAverageTypeConverter))
	]
	public class WeightedMovingAverageModel : MovingAverageModel {
		protected WeightedMovingAverage Indicator { get { return (WeightedMovingAverage)base.Indicator; } }
		protected internal WeightedMovingAverageModel(WeightedMovingAverage indicator, CustomModelProvider customModelProvider) : base(indicator, customModelProvider) {
		}
	}
	[
	ModelOf(typeof(ExponentialMovingAverage)),
	TypeConverter(typeof(MovingAverageTypeConverter))
	]
	public class ExponentialMovingAverageModel : MovingAverageModel {
		protected ExponentialMovingAverage Indicator { get { return (ExponentialMovingAverage)base.Indicator; } }
		protected internal ExponentialMovingAverageModel(ExponentialMovingAverage indicator, CustomModelProvider customModelProvider) : base(indicator, customModelProvider) {
		}
	}
	[
	ModelOf(typeof(SimpleMovingAverage)),
	TypeConverter(typeof(MovingAverageTypeConverter))
	]
	public class SimpleMovingAverageModel : MovingAverageModel {
		protected SimpleMovingAverage Indicator { get { return (SimpleMovingAverage)base.Indicator; } }
		protected internal SimpleMovingAverageModel(SimpleMovingAverage indicator, CustomModelProvider customModelProvider) : base(indicator, customModelProvider) {
		}
	}
	[
	ModelOf(typeof(RegressionLine)),
	TypeConverter(typeof(RegressionLineTypeConverter))
	]
	public class RegressionLineModel : SingleLevelIndicatorModel {
		protected RegressionLine Indicator { get { return (RegressionLine)base.Indicator; } }
		protected internal RegressionLineModel(RegressionLine indicator, CustomModelProvider customModelProvider) : base(indicator, customModelProvider) {
		}
	}
	[
	ModelOf(typeof(TrendLine)),
	TypeConverter(typeof(TrendLineTypeConverter))
	]
	public class TrendLineModel : FinancialIndicatorModel {
		/// <summary>
		/// TrendLine extends FinancialIndicator, so this model inherits the two point child models
		/// and the Update logic that builds them.
		/// </summary>
		protected TrendLine Indicator { get { return (TrendLine)base.Indicator; } }
		[
		LocalizableCategory(DesignerCategories.Behavior),
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TrendLine.ExtrapolateToInfinity"),
		PropertyForOptions("Behavior"),
		TypeConverter(typeof(BooleanTypeConverter))
		]
		public bool ExtrapolateToInfinity {
			get { return Indicator.ExtrapolateToInfinity; }
			// Shown through BooleanTypeConverter rather than the default bool display.
			set { SetProperty("ExtrapolateToInfinity", value); }
		}
		protected internal TrendLineModel(TrendLine indicator, CustomModelProvider customModelProvider) : base(indicator, customModelProvider) {
		}
	}
	[
	ModelOf(typeof(FinancialIndicatorPoint)),
	TypeConverter(typeof(LocalizableObjectConverter)),
	DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.FinancialIndicatorPoint")
	]
	public class FinancialIndicatorPointModel : ChartElementModel {
		/// <summary>
		/// Gets the point by casting ChartElement, which holds the FinancialIndicatorPoint passed
		/// to the constructor.
		/// </summary>
		protected FinancialIndicatorPoint Point { get { return (FinancialIndicatorPoint)ChartElement; } }
		[
		LocalizableCategory(DesignerCategories.Behavior),
		PropertyForOptions("Behavior"),
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.FinancialIndicatorPoint.ValueLevel")
		]
		public ValueLevel ValueLevel { get { return Point.ValueLevel; } set { SetProperty("ValueLevel", value); } }
		/// <summary>
		/// Argument is typed object, so this attribute names
		/// FinancialIndicatorPointArgumentTypeConverter as the converter for its display and
		/// editing.
		/// </summary>
		[
		TypeConverter(typeof(FinancialIndicatorPointArgumentTypeConverter)),
		PropertyForOptions,
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.FinancialIndicatorPoint.Argument")
		]
		public object Argument { get { return Point.Argument; } set { SetProperty("Argument", value); } }
		protected internal FinancialIndicatorPointModel(FinancialIndicatorPoint point, CustomModelProvider customModelProvider) : base(point, customModelProvider) {
		}
	}
	[
	ModelOf(typeof(FibonacciIndicatorLabel)),
	DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.FibonacciIndicatorLabel")
	]
	public class FibonacciIndicatorLabelModel : TitleBaseModel {
		/// <summary>
		/// Gets the label by casting Title from TitleBaseModel, which holds the
		/// FibonacciIndicatorLabel passed to the constructor.
		/// </summary>
		protected FibonacciIndicatorLabel Label { get { return (FibonacciIndicatorLabel)Title; } }
		/// <summary>
		/// DependentUpon ties this property to the label's Visible property from TitleBaseModel.
		/// </summary>
		[
		PropertyForOptions("Appearance"),
		DependentUpon("Visible"),
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.FibonacciIndicatorLabel.BaseLevelTextColor")
		]
		public Color BaseLevelTextColor { get { return Label.BaseLevelTextColor; } set { SetProperty("BaseLevelTextColor", value); } }
		protected internal FibonacciIndicatorLabelModel(FibonacciIndicatorLabel label, CustomModelProvider customModelProvider) : base(label, customModelProvider) {
		}
	}
}
