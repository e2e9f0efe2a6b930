// Plain stand-in for the vendor's DevExpress.XtraCharts types that 003 uses: members written from their callers.
namespace DevExpress.XtraCharts {
	public partial class SeriesPoint {
		public string GetValueString(int arg0) { return Values != null && arg0 < Values.Length ? Values[arg0].ToString() : string.Empty; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class Diagram {
	}
}
namespace DevExpress.XtraCharts {
	public partial class Legend {
	}
}
namespace DevExpress.XtraCharts {
	public partial class QuarticEasingFunction : DevExpress.XtraCharts.EasingFunctionBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class EasingFunctionBase {
		DevExpress.XtraCharts.EasingMode _easingMode;
		/// <summary>
		/// EasingMode is an enum in the library (In, Out, InOut). Here it is an empty class made on
		/// first read, so no mode can be told apart and two separate instances are never equal.
		/// </summary>
		public DevExpress.XtraCharts.EasingMode EasingMode { get { return _easingMode ?? (_easingMode = new DevExpress.XtraCharts.EasingMode()); } set { _easingMode = value; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class EasingMode {
	}
}
namespace DevExpress.XtraCharts {
	public partial class QuinticEasingFunction : DevExpress.XtraCharts.EasingFunctionBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class SineEasingFunction : DevExpress.XtraCharts.EasingFunctionBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class CustomLegendItem : DevExpress.XtraCharts.ChartElementNamed {
		public CustomLegendItem() { }
		/// <summary>
		/// The string argument is dropped in this stub; in the library it becomes the new item's
		/// name.
		/// </summary>
		public CustomLegendItem(string arg0) { }
		public string Text { get; set; }
		public bool MarkerVisible { get; set; }
		public bool TextVisible { get; set; }
		public System.Drawing.Color MarkerColor { get; set; }
		public System.Drawing.Color TextColor { get; set; }
		DevExpress.XtraCharts.ChartImageSizeMode _markerImageSizeMode;
		/// <summary>
		/// ChartImageSizeMode is an enum in the library; this stub hands back an empty object on
		/// first read, carrying no size mode.
		/// </summary>
		public DevExpress.XtraCharts.ChartImageSizeMode MarkerImageSizeMode { get { return _markerImageSizeMode ?? (_markerImageSizeMode = new DevExpress.XtraCharts.ChartImageSizeMode()); } set { _markerImageSizeMode = value; } }
		public System.Drawing.Size MarkerSize { get; set; }
		public System.Drawing.Font Font { get; set; }
		public object MarkerImage { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class CustomLegendItemCollection : DevExpress.XtraCharts.ChartElementNamedCollection {
		public object[] ToArray() { return ToArray<object>(); }
	}
}
namespace DevExpress.XtraCharts {
	public partial class Series : DevExpress.XtraCharts.SeriesBase, DevExpress.XtraCharts.Native.ILegendItem {
		public bool IsAutoCreated { get; set; }
		DevExpress.XtraCharts.Legend _legend;
		public DevExpress.XtraCharts.Legend Legend { get { return _legend ?? (_legend = new DevExpress.XtraCharts.Legend()); } set { _legend = value; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class Axis2D : DevExpress.XtraCharts.AxisBase {
		/// <summary>
		/// Both raise methods are empty in this stub, so no container hears about the change; in
		/// the library they notify the chart's container before and after an edit.
		/// </summary>
		public void RaiseControlChanging() { }
		public void RaiseControlChanged() { }
		public System.Collections.Generic.IEnumerable<DevExpress.XtraCharts.ConstantLine> ConstantLines { get; set; }
		DevExpress.XtraCharts.StripCollection _strips;
		public DevExpress.XtraCharts.StripCollection Strips { get { return _strips ?? (_strips = new DevExpress.XtraCharts.StripCollection()); } set { _strips = value; } }
		System.Collections.Hashtable _visibilityInPanes;
		public System.Collections.Hashtable VisibilityInPanes { get { return _visibilityInPanes ?? (_visibilityInPanes = new System.Collections.Hashtable()); } set { _visibilityInPanes = value; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class XYDiagram2DSeriesViewBase : DevExpress.XtraCharts.SeriesViewBase {
		DevExpress.XtraCharts.SeriesAggregateFunction _aggregateFunction;
		/// <summary>
		/// SeriesAggregateFunction is an enum in the library; in this stub every read of an unset
		/// value yields a new, memberless object.
		/// </summary>
		public DevExpress.XtraCharts.SeriesAggregateFunction AggregateFunction { get { return _aggregateFunction ?? (_aggregateFunction = new DevExpress.XtraCharts.SeriesAggregateFunction()); } set { _aggregateFunction = value; } }
		DevExpress.XtraCharts.IndicatorCollection _indicators;
		public DevExpress.XtraCharts.IndicatorCollection Indicators { get { return _indicators ?? (_indicators = new DevExpress.XtraCharts.IndicatorCollection()); } set { _indicators = value; } }
		DevExpress.XtraCharts.RangeControlOptions _rangeControlOptions;
		public DevExpress.XtraCharts.RangeControlOptions RangeControlOptions { get { return _rangeControlOptions ?? (_rangeControlOptions = new DevExpress.XtraCharts.RangeControlOptions()); } set { _rangeControlOptions = value; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class LegendCollection : DevExpress.XtraCharts.ChartCollectionBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class ConstantLine : DevExpress.XtraCharts.Native.ILegendItem {
		DevExpress.XtraCharts.Legend _legend;
		public DevExpress.XtraCharts.Legend Legend { get { return _legend ?? (_legend = new DevExpress.XtraCharts.Legend()); } set { _legend = value; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class ConstantLineCollection : DevExpress.XtraCharts.ChartElementNamedCollection {
	}
}
namespace DevExpress.XtraCharts {
	public partial class SeriesBase {
		/// <summary>
		/// These are empty here as on Axis2D, so callers that bracket edits with this pair get no
		/// notification, unlike in the library.
		/// </summary>
		public void RaiseControlChanging() { }
		public void RaiseControlChanged() { }
		public string ArgumentDataMember { get; set; }
		public string ColorDataMember { get; set; }
		public string ToolTipHintDataMember { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class SeriesViewBase : DevExpress.XtraCharts.Native.IOwnedElement {
		/// <summary>
		/// Copies, by reflection, each public, publicly settable, non-indexed property whose
		/// declaring type arg0 also is; for example, Color is copied from any SeriesViewBase. Owner
		/// is skipped because its setter is internal. Properties of a subclass are skipped when
		/// arg0 is another view type, and a null arg0 copies nothing. Reference values such as
		/// lazily made option objects end up shared by both views, whereas the library's Assign
		/// copies settings into the target's own option objects.
		/// </summary>
		public void Assign(DevExpress.XtraCharts.SeriesViewBase arg0) {
			foreach (System.Reflection.PropertyInfo property in GetType().GetProperties())
				if (property.DeclaringType.IsInstanceOfType(arg0) && property.GetSetMethod() != null && property.GetIndexParameters().Length == 0)
					property.SetValue(this, property.GetValue(arg0, null), null);
		}
		public System.Drawing.Color Color { get; set; }
		public DevExpress.XtraCharts.Native.IOwnedElement Owner { get; internal set; }
		public DevExpress.XtraCharts.Native.IChartContainer ChartContainer { get { return Owner == null ? null : Owner.ChartContainer; } }
	}
}
namespace DevExpress.XtraCharts {
	public enum ViewType {
		Bar,
		StackedBar,
		FullStackedBar,
		SideBySideStackedBar,
		SideBySideFullStackedBar,
		Bar3D,
		StackedBar3D,
		FullStackedBar3D,
		ManhattanBar,
		SideBySideStackedBar3D,
		SideBySideFullStackedBar3D,
		Point,
		Bubble,
		Line,
		StackedLine,
		FullStackedLine,
		StepLine,
		Spline,
		ScatterLine,
		SwiftPlot,
		Line3D,
		StackedLine3D,
		FullStackedLine3D,
		StepLine3D,
		Spline3D,
		Area,
		StackedArea,
		FullStackedArea,
		StackedStepArea,
		FullStackedSplineArea,
		StepArea,
		SplineArea,
		StackedSplineArea,
		FullStackedStepArea,
		Area3D,
		StackedArea3D,
		FullStackedArea3D,
		StepArea3D,
		SplineArea3D,
		StackedSplineArea3D,
		FullStackedSplineArea3D,
		RangeBar,
		SideBySideRangeBar,
		RangeArea,
		RangeArea3D,
		Pie,
		Doughnut,
		NestedDoughnut,
		Pie3D,
		Doughnut3D,
		Funnel,
		Funnel3D,
		RadarPoint,
		RadarLine,
		ScatterRadarLine,
		RadarArea,
		RadarRangeArea,
		PolarPoint,
		PolarLine,
		ScatterPolarLine,
		PolarArea,
		PolarRangeArea,
		Stock,
		CandleStick,
		Gantt,
		SideBySideGantt
	}
}
namespace DevExpress.XtraCharts {
	public enum ScaleType {
		/// <summary>
		/// The library's ScaleType also has Qualitative, DateTime and Auto; only Numerical exists
		/// in this stub.
		/// </summary>
		Numerical
	}
}
namespace DevExpress.XtraCharts {
	public partial class StripLimit {
		public bool Enabled { get; set; }
		public object AxisValue { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class MinStripLimit : DevExpress.XtraCharts.StripLimit {
	}
}
namespace DevExpress.XtraCharts {
	public partial class MaxStripLimit : DevExpress.XtraCharts.StripLimit {
	}
}
namespace DevExpress.XtraCharts {
	public partial class SwiftPlotDiagramAxis : DevExpress.XtraCharts.Axis {
	}
}
namespace DevExpress.XtraCharts {
	public partial class WorkTimeRule {
		DevExpress.XtraCharts.TimeIntervalCollection _workIntervals;
		public DevExpress.XtraCharts.TimeIntervalCollection WorkIntervals { get { return _workIntervals ?? (_workIntervals = new DevExpress.XtraCharts.TimeIntervalCollection()); } set { _workIntervals = value; } }
		public System.DateTime? Date { get; set; }
		DevExpress.XtraCharts.Weekday _weekdays;
		/// <summary>
		/// Weekday is a flags enum in the library, so days can be combined; here it is an empty
		/// class, and an unset value reads as a new object holding no days.
		/// </summary>
		public DevExpress.XtraCharts.Weekday Weekdays { get { return _weekdays ?? (_weekdays = new DevExpress.XtraCharts.Weekday()); } set { _weekdays = value; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class WorkTimeRuleCollection : DevExpress.XtraCharts.ChartCollectionBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class TimeInterval {
		public int StartHour { get; set; }
		public int StartMinute { get; set; }
		public int StartSecond { get; set; }
		public int EndHour { get; set; }
		public int EndMinute { get; set; }
		public int EndSecond { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class TimeIntervalCollection : DevExpress.XtraCharts.ChartCollectionBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class SwiftPlotDiagramAxisXBase : DevExpress.XtraCharts.SwiftPlotDiagramAxis {
		public bool StickToEnd { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class SwiftPlotDiagramAxisYBase : DevExpress.XtraCharts.SwiftPlotDiagramAxis {
	}
}
namespace DevExpress.XtraCharts {
	public partial class SwiftPlotDiagramAxisX : DevExpress.XtraCharts.SwiftPlotDiagramAxisXBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class SwiftPlotDiagramAxisY : DevExpress.XtraCharts.SwiftPlotDiagramAxisYBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class KnownDate : DevExpress.XtraCharts.ChartElementNamed {
		public System.DateTime Date { get; set; }
		public partial class KnownDateTypeConverter : System.ComponentModel.TypeConverter {
		}
	}
}
namespace DevExpress.XtraCharts {
	public partial class KnownDateCollection : DevExpress.XtraCharts.ChartCollectionBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class ScaleBreak {
	}
}
namespace DevExpress.XtraCharts {
	public partial class ScaleBreakCollection : DevExpress.XtraCharts.ChartElementNamedCollection {
	}
}
namespace DevExpress.XtraCharts {
	public partial class AnnotationAnchorPoint {
		public object Owner { get; set; }
		public void Assign(DevExpress.XtraCharts.AnnotationAnchorPoint arg0) { }
	}
}
namespace DevExpress.XtraCharts {
	public partial class SwiftPlotDiagramSecondaryAxisX : DevExpress.XtraCharts.SwiftPlotDiagramAxisXBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class SwiftPlotDiagramSecondaryAxisY : DevExpress.XtraCharts.SwiftPlotDiagramAxisYBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class Shadow {
		public bool Visible { get; set; }
		public System.Drawing.Color Color { get; set; }
		public int Size { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class StackedArea3DSeriesView : DevExpress.XtraCharts.Area3DSeriesView {
	}
}
namespace DevExpress.XtraCharts {
	public partial class CustomAxisLabel {
	}
}
namespace DevExpress.XtraCharts {
	public partial class CustomAxisLabelCollection : DevExpress.XtraCharts.ChartElementNamedCollection {
	}
}
namespace DevExpress.XtraCharts {
	public partial class Area3DSeriesView : DevExpress.XtraCharts.Line3DSeriesView {
		public double AreaWidth { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class Line3DSeriesView : DevExpress.XtraCharts.XYDiagram3DSeriesViewBase {
		public int LineThickness { get; set; }
		public double LineWidth { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class XYDiagram3DSeriesViewBase : DevExpress.XtraCharts.SeriesViewBase {
		public byte Transparency { get; set; }
		DevExpress.XtraCharts.SeriesAggregateFunction _aggregateFunction;
		public DevExpress.XtraCharts.SeriesAggregateFunction AggregateFunction { get { return _aggregateFunction ?? (_aggregateFunction = new DevExpress.XtraCharts.SeriesAggregateFunction()); } set { _aggregateFunction = value; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class SeriesAggregateFunction {
	}
}
namespace DevExpress.XtraCharts {
	public partial class ToolTipMousePosition : DevExpress.XtraCharts.ToolTipPosition {
	}
}
namespace DevExpress.XtraCharts {
	public partial class ToolTipPosition {
	}
}
namespace DevExpress.XtraCharts {
	public partial class ToolTipPositionWithOffset : DevExpress.XtraCharts.ToolTipPosition {
		public int OffsetX { get; set; }
		public int OffsetY { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class ToolTipRelativePosition : DevExpress.XtraCharts.ToolTipPositionWithOffset {
	}
}
namespace DevExpress.XtraCharts {
	public partial class SideBySideRangeBarSeriesView : DevExpress.XtraCharts.SeriesViewBase {
		public double BarDistance { get; set; }
		public int BarDistanceFixed { get; set; }
		public bool EqualBarWidth { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class PieSeriesViewBase {
		/// <summary>
		/// This pair is also a no-op in this stub, while the library's view raises change
		/// notifications around edits.
		/// </summary>
		public void RaiseControlChanging() { }
		public void RaiseControlChanged() { }
		DevExpress.XtraCharts.ExplodedSeriesPointCollection _explodedPoints;
		public DevExpress.XtraCharts.ExplodedSeriesPointCollection ExplodedPoints { get { return _explodedPoints ?? (_explodedPoints = new DevExpress.XtraCharts.ExplodedSeriesPointCollection()); } set { _explodedPoints = value; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class ConjunctionTypes {
	}
}
namespace DevExpress.XtraCharts {
	public partial class SeriesPointFilter {
		DevExpress.XtraCharts.SeriesPointKey _key;
		public DevExpress.XtraCharts.SeriesPointKey Key { get { return _key ?? (_key = new DevExpress.XtraCharts.SeriesPointKey()); } set { _key = value; } }
		public DevExpress.XtraCharts.DataFilterCondition Condition { get; set; }
		public object Value { get; set; }
		public partial class TypeConverter : System.ComponentModel.TypeConverter {
		}
	}
}
namespace DevExpress.XtraCharts {
	public partial class AnimationBase {
		public System.TimeSpan BeginTime { get; set; }
		public System.TimeSpan Duration { get; set; }
		public bool Enabled { get; set; }
		public object EasingFunction { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class ValueDataMemberCollection {
	}
}
namespace DevExpress.XtraCharts {
	public partial class KeyCollection : DevExpress.XtraCharts.ChartCollectionBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class ReductionStockOptions {
		public System.Drawing.Color Color { get; set; }
		DevExpress.XtraCharts.StockLevel _level;
		/// <summary>
		/// StockLevel and ReductionColorMode are enums in the library; both getters in this stub
		/// return new empty objects when unset.
		/// </summary>
		public DevExpress.XtraCharts.StockLevel Level { get { return _level ?? (_level = new DevExpress.XtraCharts.StockLevel()); } set { _level = value; } }
		public bool Visible { get; set; }
		DevExpress.XtraCharts.ReductionColorMode _colorMode;
		public DevExpress.XtraCharts.ReductionColorMode ColorMode { get { return _colorMode ?? (_colorMode = new DevExpress.XtraCharts.ReductionColorMode()); } set { _colorMode = value; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class StockLevel {
	}
}
namespace DevExpress.XtraCharts {
	public partial class ReductionColorMode {
	}
}
namespace DevExpress.XtraCharts {
	public partial class CandleStickReductionOptions {
		DevExpress.XtraCharts.CandleStickFillMode _fillMode;
		public DevExpress.XtraCharts.CandleStickFillMode FillMode { get { return _fillMode ?? (_fillMode = new DevExpress.XtraCharts.CandleStickFillMode()); } set { _fillMode = value; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class CandleStickFillMode {
	}
}
namespace DevExpress.XtraCharts {
	public partial class ScrollBarOptions {
		public bool XAxisScrollBarVisible { get; set; }
		public bool YAxisScrollBarVisible { get; set; }
		DevExpress.XtraCharts.ScrollBarAlignment _xAxisScrollBarAlignment;
		/// <summary>
		/// ScrollBarAlignment is an enum in the library; the X and Y getters here each create their
		/// own empty object.
		/// </summary>
		public DevExpress.XtraCharts.ScrollBarAlignment XAxisScrollBarAlignment { get { return _xAxisScrollBarAlignment ?? (_xAxisScrollBarAlignment = new DevExpress.XtraCharts.ScrollBarAlignment()); } set { _xAxisScrollBarAlignment = value; } }
		DevExpress.XtraCharts.ScrollBarAlignment _yAxisScrollBarAlignment;
		public DevExpress.XtraCharts.ScrollBarAlignment YAxisScrollBarAlignment { get { return _yAxisScrollBarAlignment ?? (_yAxisScrollBarAlignment = new DevExpress.XtraCharts.ScrollBarAlignment()); } set { _yAxisScrollBarAlignment = value; } }
		public System.Drawing.Color BackColor { get; set; }
		public System.Drawing.Color BarColor { get; set; }
		public System.Drawing.Color BorderColor { get; set; }
		public int BarThickness { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class ScrollBarAlignment {
	}
}
namespace DevExpress.XtraCharts {
	public partial class ChartPaletteColorizerBase : DevExpress.XtraCharts.ChartColorizerBase, DevExpress.XtraCharts.Native.IOwnedElement {
		DevExpress.XtraCharts.Palette _palette;
		public DevExpress.XtraCharts.Palette Palette { get { return _palette ?? (_palette = new DevExpress.XtraCharts.Palette()); } set { _palette = value; } }
		public string PaletteName { get; set; }
		public bool ShowInLegend { get; set; }
		/// <summary>
		/// Owner and ChartContainer are two unrelated settable values in this stub, not linked as
		/// they are in DataContainer or AxisBase; in the library the container is found through the
		/// owner.
		/// </summary>
		public DevExpress.XtraCharts.Native.IOwnedElement Owner { get; set; }
		public DevExpress.XtraCharts.Native.IChartContainer ChartContainer { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class DataFilter {
		public string ColumnName { get; set; }
		public DevExpress.XtraCharts.DataFilterCondition Condition { get; set; }
		public System.Type DataType { get; set; }
		public object Value { get; set; }
		public partial class DataFilterTypeConverter : System.ComponentModel.TypeConverter {
		}
	}
}
namespace DevExpress.XtraCharts {
	public partial class XYDiagramPaneBase : DevExpress.XtraCharts.ChartElementNamed {
	}
}
namespace DevExpress.XtraCharts {
	public partial class PolarLineSeriesView : DevExpress.XtraCharts.SeriesViewBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class CircularMarkerWidenAnimation : DevExpress.XtraCharts.CircularMarkerAnimationBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class SeriesPointAnimationBase : DevExpress.XtraCharts.AnimationBase {
		public System.TimeSpan PointDelay { get; set; }
		DevExpress.XtraCharts.PointAnimationOrder _pointOrder;
		public DevExpress.XtraCharts.PointAnimationOrder PointOrder { get { return _pointOrder ?? (_pointOrder = new DevExpress.XtraCharts.PointAnimationOrder()); } set { _pointOrder = value; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class PointAnimationOrder {
	}
}
namespace DevExpress.XtraCharts {
	public partial class CircularMarkerSlideAnimation : DevExpress.XtraCharts.CircularMarkerAnimationBase {
		DevExpress.XtraCharts.CircularMarkerAnimationDirection _direction;
		public DevExpress.XtraCharts.CircularMarkerAnimationDirection Direction { get { return _direction ?? (_direction = new DevExpress.XtraCharts.CircularMarkerAnimationDirection()); } set { _direction = value; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class CircularMarkerAnimationDirection {
	}
}
namespace DevExpress.XtraCharts {
	public partial class DataFilterCollection : DevExpress.XtraCharts.ChartCollectionBase {
		DevExpress.XtraCharts.ConjunctionTypes _conjunctionMode;
		/// <summary>
		/// ConjunctionTypes is an enum of And and Or in the library; here it is an empty class, so
		/// no conjunction is expressed.
		/// </summary>
		public DevExpress.XtraCharts.ConjunctionTypes ConjunctionMode { get { return _conjunctionMode ?? (_conjunctionMode = new DevExpress.XtraCharts.ConjunctionTypes()); } set { _conjunctionMode = value; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class TitleBase {
		public System.Drawing.Font Font { get; set; }
		public DevExpress.Utils.DefaultBoolean EnableAntialiasing { get; set; }
		public bool Visible { get; set; }
		public System.Drawing.Color TextColor { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class TripleExponentialMovingAverageTrix : DevExpress.XtraCharts.Indicator {
		public int PointsCount { get; set; }
		public DevExpress.XtraCharts.ValueLevel ValueLevel { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public enum ValueLevel {
		Value,
		Value_1,
		Value_2,
		Low,
		High,
		Open,
		Close,
		Weight
	}
}
namespace DevExpress.XtraCharts {
	public partial class MedianPrice {
	}
}
namespace DevExpress.XtraCharts {
	public partial class FullStackedBarSeriesView : DevExpress.XtraCharts.StackedBarSeriesView {
	}
}
namespace DevExpress.XtraCharts {
	public partial class StackedBarSeriesView : DevExpress.XtraCharts.SeriesViewBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class Title : DevExpress.XtraCharts.TitleBase {
		public string Text { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class MultilineTitle : DevExpress.XtraCharts.Title {
		public string[] Lines {
			get { return string.IsNullOrEmpty(Text) ? new string[0] : Text.Replace("\r\n", "\n").Split('\n'); }
			set { Text = value == null ? null : string.Join(System.Environment.NewLine, value); }
		}
	}
}
namespace DevExpress.XtraCharts {
	public partial class LegendTitle : DevExpress.XtraCharts.MultilineTitle {
		public bool WordWrap { get; set; }
		public int MaxLineCount { get; set; }
		public System.Drawing.StringAlignment Alignment { get; set; }
		public object Margins { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class Strip : DevExpress.XtraCharts.ChartElementNamed, DevExpress.XtraCharts.Native.ILegendItem {
		DevExpress.XtraCharts.Legend _legend;
		public DevExpress.XtraCharts.Legend Legend { get { return _legend ?? (_legend = new DevExpress.XtraCharts.Legend()); } set { _legend = value; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class StripCollection : DevExpress.XtraCharts.ChartElementNamedCollection {
	}
}
namespace DevExpress.XtraCharts {
	public partial class WilliamsR : DevExpress.XtraCharts.Indicator {
		public int PointsCount { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class TaskLinkOptions {
		public bool Visible { get; set; }
		public int ArrowWidth { get; set; }
		public int ArrowHeight { get; set; }
		public int MinIndent { get; set; }
		public int Thickness { get; set; }
		DevExpress.XtraCharts.TaskLinkColorSource _colorSource;
		public DevExpress.XtraCharts.TaskLinkColorSource ColorSource { get { return _colorSource ?? (_colorSource = new DevExpress.XtraCharts.TaskLinkColorSource()); } set { _colorSource = value; } }
		public System.Drawing.Color Color { get; set; }
		public bool InFront { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class TaskLinkColorSource {
	}
}
namespace DevExpress.XtraCharts {
	public partial class AutoScaleBreaks {
		public bool Enabled { get; set; }
		public int MaxCount { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class ChaikinsVolatility : DevExpress.XtraCharts.Indicator {
		public int PointsCount { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class AxisTitle : DevExpress.XtraCharts.Title {
		public System.Drawing.StringAlignment Alignment { get; set; }
		public DevExpress.Utils.DefaultBoolean Visibility { get; set; }
		public bool WordWrap { get; set; }
		public int MaxLineCount { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class AxisTitleX : DevExpress.XtraCharts.AxisTitle {
	}
}
namespace DevExpress.XtraCharts {
	public partial class Weekday {
	}
}
namespace DevExpress.XtraCharts {
	public partial class BorderBase {
		public DevExpress.Utils.DefaultBoolean Visibility { get; set; }
		public System.Drawing.Color Color { get; set; }
		public int Thickness { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class AxisTitleY : DevExpress.XtraCharts.AxisTitle {
	}
}
namespace DevExpress.XtraCharts {
	public partial class ConstantLineTitle : DevExpress.XtraCharts.Title {
		DevExpress.XtraCharts.ConstantLineTitleAlignment _alignment;
		/// <summary>
		/// ConstantLineTitleAlignment is an enum in the library; here it is a memberless object
		/// made on first read.
		/// </summary>
		public DevExpress.XtraCharts.ConstantLineTitleAlignment Alignment { get { return _alignment ?? (_alignment = new DevExpress.XtraCharts.ConstantLineTitleAlignment()); } set { _alignment = value; } }
		public bool ShowBelowLine { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class ConstantLineTitleAlignment {
	}
}
namespace DevExpress.XtraCharts {
	public partial class ChartRangeControlClientGridOptions {
		DevExpress.XtraCharts.ChartRangeControlClientGridMode _gridMode;
		public DevExpress.XtraCharts.ChartRangeControlClientGridMode GridMode { get { return _gridMode ?? (_gridMode = new DevExpress.XtraCharts.ChartRangeControlClientGridMode()); } set { _gridMode = value; } }
		DevExpress.XtraCharts.ChartRangeControlClientSnapMode _snapMode;
		public DevExpress.XtraCharts.ChartRangeControlClientSnapMode SnapMode { get { return _snapMode ?? (_snapMode = new DevExpress.XtraCharts.ChartRangeControlClientSnapMode()); } set { _snapMode = value; } }
		public double GridSpacing { get; set; }
		public double SnapSpacing { get; set; }
		public double GridOffset { get; set; }
		public double SnapOffset { get; set; }
		public string LabelFormat { get; set; }
		public System.IFormatProvider LabelFormatProvider { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class ChartRangeControlClientGridMode {
	}
}
namespace DevExpress.XtraCharts {
	public partial class ChartRangeControlClientSnapMode {
	}
}
namespace DevExpress.XtraCharts {
	public partial class ChartRangeControlClientDateTimeGridOptions : DevExpress.XtraCharts.ChartRangeControlClientGridOptions {
		DevExpress.XtraCharts.DateTimeGridAlignment _gridAlignment;
		public DevExpress.XtraCharts.DateTimeGridAlignment GridAlignment { get { return _gridAlignment ?? (_gridAlignment = new DevExpress.XtraCharts.DateTimeGridAlignment()); } set { _gridAlignment = value; } }
		DevExpress.XtraCharts.DateTimeGridAlignment _snapAlignment;
		public DevExpress.XtraCharts.DateTimeGridAlignment SnapAlignment { get { return _snapAlignment ?? (_snapAlignment = new DevExpress.XtraCharts.DateTimeGridAlignment()); } set { _snapAlignment = value; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class DateTimeGridAlignment {
	}
}
namespace DevExpress.XtraCharts {
	public partial class ChartRangeControlClientNumericGridOptions : DevExpress.XtraCharts.ChartRangeControlClientGridOptions {
	}
}
namespace DevExpress.XtraCharts {
	public partial class SeriesCollection {
		public DevExpress.XtraCharts.Series[] ToArray() { return ToArray<DevExpress.XtraCharts.Series>(); }
	}
}
namespace DevExpress.XtraCharts {
	public partial class FibonacciIndicatorLabel : DevExpress.XtraCharts.TitleBase {
		public System.Drawing.Color BaseLevelTextColor { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class AverageTrueRange : DevExpress.XtraCharts.Indicator {
		public int PointsCount { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class Axis : DevExpress.XtraCharts.Axis2D {
		public bool Reverse { get; set; }
		public object ScaleBreaks { get; set; }
		DevExpress.XtraCharts.ScaleBreakOptions _scaleBreakOptions;
		public DevExpress.XtraCharts.ScaleBreakOptions ScaleBreakOptions { get { return _scaleBreakOptions ?? (_scaleBreakOptions = new DevExpress.XtraCharts.ScaleBreakOptions()); } set { _scaleBreakOptions = value; } }
		DevExpress.XtraCharts.AutoScaleBreaks _autoScaleBreaks;
		public DevExpress.XtraCharts.AutoScaleBreaks AutoScaleBreaks { get { return _autoScaleBreaks ?? (_autoScaleBreaks = new DevExpress.XtraCharts.AutoScaleBreaks()); } set { _autoScaleBreaks = value; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class MassIndex : DevExpress.XtraCharts.Indicator {
		public int MovingAveragePointsCount { get; set; }
		public int SumPointsCount { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class SimpleDiagramSeriesViewBase : DevExpress.XtraCharts.SeriesViewBase {
		DevExpress.XtraCharts.SeriesTitleCollection _titles;
		public DevExpress.XtraCharts.SeriesTitleCollection Titles { get { return _titles ?? (_titles = new DevExpress.XtraCharts.SeriesTitleCollection()); } set { _titles = value; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class CircularMarkerAnimationBase : DevExpress.XtraCharts.SeriesPointAnimationBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class TripleExponentialMovingAverageTema {
	}
}
namespace DevExpress.XtraCharts {
	public partial class RelativePosition : DevExpress.XtraCharts.AnnotationShapePosition {
		public double ConnectorLength { get; set; }
		public double Angle { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class AnnotationShapePosition {
	}
}
namespace DevExpress.XtraCharts {
	public partial class NestedDoughnutSeriesView : DevExpress.XtraCharts.DoughnutSeriesView {
		public double InnerIndent { get; set; }
		public double Weight { get; set; }
		public object Group { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class RectangularBorder : DevExpress.XtraCharts.BorderBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class InsideRectangularBorder : DevExpress.XtraCharts.RectangularBorder {
	}
}
namespace DevExpress.XtraCharts {
	public partial class OutsideRectangularBorder : DevExpress.XtraCharts.RectangularBorder {
	}
}
namespace DevExpress.XtraCharts {
	public partial class CustomBorder : DevExpress.XtraCharts.BorderBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class AxisXBase : DevExpress.XtraCharts.Axis {
		DevExpress.XtraCharts.QualitativeScaleOptions _qualitativeScaleOptions;
		public DevExpress.XtraCharts.QualitativeScaleOptions QualitativeScaleOptions { get { return _qualitativeScaleOptions ?? (_qualitativeScaleOptions = new DevExpress.XtraCharts.QualitativeScaleOptions()); } set { _qualitativeScaleOptions = value; } }
		public bool StickToEnd { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class QualitativeScaleOptions {
		public double GridSpacing { get; set; }
		public bool AutoGrid { get; set; }
		public double GridOffset { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class AxisX : DevExpress.XtraCharts.AxisXBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class PieAnimationBase : DevExpress.XtraCharts.SeriesPointAnimationBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class CircularSeriesCircularUnwindAnimation : DevExpress.XtraCharts.CircularSeriesAnimationBase {
		DevExpress.XtraCharts.SweepDirection _direction;
		public DevExpress.XtraCharts.SweepDirection Direction { get { return _direction ?? (_direction = new DevExpress.XtraCharts.SweepDirection()); } set { _direction = value; } }
		public float StartAngle { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class SweepDirection {
	}
}
namespace DevExpress.XtraCharts {
	public partial class ScrollingOptions {
		public bool UseKeyboard { get; set; }
		public bool UseMouse { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class RotationOptions {
		public bool UseMouse { get; set; }
		public bool UseTouchDevice { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class ZoomingOptions {
		public bool UseKeyboard { get; set; }
		public bool UseKeyboardWithMouse { get; set; }
		public bool UseMouseWheel { get; set; }
		public bool UseTouchDevice { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class StockSeriesView : DevExpress.XtraCharts.SeriesViewBase {
		DevExpress.XtraCharts.StockType _showOpenClose;
		/// <summary>
		/// StockType is an enum in the library; in this stub ShowOpenClose reads as an empty
		/// object.
		/// </summary>
		public DevExpress.XtraCharts.StockType ShowOpenClose { get { return _showOpenClose ?? (_showOpenClose = new DevExpress.XtraCharts.StockType()); } set { _showOpenClose = value; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class StockType {
	}
}
namespace DevExpress.XtraCharts {
	public partial class CandleStickSeriesView : DevExpress.XtraCharts.SeriesViewBase {
		public object ReductionOptions { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class SeriesViewColorEachSupportBase : DevExpress.XtraCharts.SeriesViewBase {
		public bool ColorEach { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class ToolTipOptions {
		public bool ShowForSeries { get; set; }
		public bool ShowForPoints { get; set; }
		DevExpress.XtraCharts.ToolTipPosition _toolTipPosition;
		public DevExpress.XtraCharts.ToolTipPosition ToolTipPosition { get { return _toolTipPosition ?? (_toolTipPosition = new DevExpress.XtraCharts.ToolTipPosition()); } set { _toolTipPosition = value; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class DoughnutSeriesView : DevExpress.XtraCharts.SeriesViewBase {
		public int HoleRadiusPercent { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class PointSeriesLabel : SeriesLabelBase {
		public int Angle { get; set; }
		DevExpress.XtraCharts.PointLabelPosition _position;
		/// <summary>
		/// PointLabelPosition is an enum in the library; here an unset position is a new empty
		/// object.
		/// </summary>
		public DevExpress.XtraCharts.PointLabelPosition Position { get { return _position ?? (_position = new DevExpress.XtraCharts.PointLabelPosition()); } set { _position = value; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class PointLabelPosition {
	}
}
namespace DevExpress.XtraCharts {
	public partial class BubbleSeriesLabel : DevExpress.XtraCharts.PointSeriesLabel {
		public double IndentFromMarker { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class SeriesPointAnchorPoint : DevExpress.XtraCharts.AnnotationAnchorPoint {
		DevExpress.XtraCharts.SeriesPoint _seriesPoint;
		public DevExpress.XtraCharts.SeriesPoint SeriesPoint { get { return _seriesPoint ?? (_seriesPoint = new DevExpress.XtraCharts.SeriesPoint()); } set { _seriesPoint = value; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class FullStackedBar3DSeriesView : DevExpress.XtraCharts.StackedBar3DSeriesView {
	}
}
namespace DevExpress.XtraCharts {
	public partial class StackedBar3DSeriesView : DevExpress.XtraCharts.SeriesViewBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class TypicalPrice {
	}
}
namespace DevExpress.XtraCharts {
	public partial class OverlappedRangeBarSeriesView : DevExpress.XtraCharts.SeriesViewBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class NotificationBase : DevExpress.XtraCharts.MultilineTitle {
	}
}
namespace DevExpress.XtraCharts {
	public partial class EmptyChartText : DevExpress.XtraCharts.NotificationBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class SmallChartText : DevExpress.XtraCharts.NotificationBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class ScaleGridOptionsBase {
		public bool AutoGrid { get; set; }
		public double GridSpacing { get; set; }
		public double GridOffset { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class ScaleOptionsBase : DevExpress.XtraCharts.ScaleGridOptionsBase {
		DevExpress.XtraCharts.ScaleMode _scaleMode;
		/// <summary>
		/// ScaleMode, AggregateFunction and ProcessMissingPointsMode are enums in the library; in
		/// this stub each getter creates an empty object, so no scale mode, aggregation or handling
		/// of missing points can be chosen.
		/// </summary>
		public DevExpress.XtraCharts.ScaleMode ScaleMode { get { return _scaleMode ?? (_scaleMode = new DevExpress.XtraCharts.ScaleMode()); } set { _scaleMode = value; } }
		DevExpress.XtraCharts.AggregateFunction _aggregateFunction;
		public DevExpress.XtraCharts.AggregateFunction AggregateFunction { get { return _aggregateFunction ?? (_aggregateFunction = new DevExpress.XtraCharts.AggregateFunction()); } set { _aggregateFunction = value; } }
		DevExpress.XtraCharts.ProcessMissingPointsMode _processMissingPoints;
		public DevExpress.XtraCharts.ProcessMissingPointsMode ProcessMissingPoints { get { return _processMissingPoints ?? (_processMissingPoints = new DevExpress.XtraCharts.ProcessMissingPointsMode()); } set { _processMissingPoints = value; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class ScaleMode {
	}
}
namespace DevExpress.XtraCharts {
	public partial class AggregateFunction {
	}
}
namespace DevExpress.XtraCharts {
	public partial class ProcessMissingPointsMode {
	}
}
namespace DevExpress.XtraCharts {
	public partial class DataSourceBasedErrorBars : DevExpress.XtraCharts.ErrorBars {
		public string NegativeErrorDataMember { get; set; }
		public string PositiveErrorDataMember { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class ErrorBars : DevExpress.XtraCharts.Indicator {
		DevExpress.XtraCharts.ErrorBarDirection _direction;
		/// <summary>
		/// ErrorBarDirection and ErrorBarEndStyle are enums in the library, but in this stub they
		/// are empty classes created on first read.
		/// </summary>
		public DevExpress.XtraCharts.ErrorBarDirection Direction { get { return _direction ?? (_direction = new DevExpress.XtraCharts.ErrorBarDirection()); } set { _direction = value; } }
		DevExpress.XtraCharts.ErrorBarEndStyle _endStyle;
		public DevExpress.XtraCharts.ErrorBarEndStyle EndStyle { get { return _endStyle ?? (_endStyle = new DevExpress.XtraCharts.ErrorBarEndStyle()); } set { _endStyle = value; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class ErrorBarDirection {
	}
}
namespace DevExpress.XtraCharts {
	public partial class ErrorBarEndStyle {
	}
}
namespace DevExpress.XtraCharts {
	public partial class CircularSeriesLinearUnwindAnimation : DevExpress.XtraCharts.CircularSeriesAnimationBase {
		DevExpress.XtraCharts.AnimationDirection _direction;
		/// <summary>
		/// AnimationDirection is an enum in the library; here each unset Direction reads as a new
		/// empty object, as it does on the other animations that use it.
		/// </summary>
		public DevExpress.XtraCharts.AnimationDirection Direction { get { return _direction ?? (_direction = new DevExpress.XtraCharts.AnimationDirection()); } set { _direction = value; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class AnimationDirection {
	}
}
namespace DevExpress.XtraCharts {
	public partial class XYMarkerSlideAnimation : DevExpress.XtraCharts.XYMarkerAnimationBase {
		DevExpress.XtraCharts.XYMarkerSlideAnimationDirection _direction;
		public DevExpress.XtraCharts.XYMarkerSlideAnimationDirection Direction { get { return _direction ?? (_direction = new DevExpress.XtraCharts.XYMarkerSlideAnimationDirection()); } set { _direction = value; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class XYMarkerSlideAnimationDirection {
	}
}
namespace DevExpress.XtraCharts {
	public partial class FinancialAnimationBase : DevExpress.XtraCharts.SeriesPointAnimationBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class Axis3D : DevExpress.XtraCharts.Axis {
		public object InterlacedFillStyle { get; set; }
		public object Label { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class AxisX3D : DevExpress.XtraCharts.Axis3D {
		DevExpress.XtraCharts.QualitativeScaleOptions _qualitativeScaleOptions;
		public DevExpress.XtraCharts.QualitativeScaleOptions QualitativeScaleOptions { get { return _qualitativeScaleOptions ?? (_qualitativeScaleOptions = new DevExpress.XtraCharts.QualitativeScaleOptions()); } set { _qualitativeScaleOptions = value; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class AxisY3D : DevExpress.XtraCharts.Axis3D {
	}
}
namespace DevExpress.XtraCharts {
	public partial class SecondaryAxisX : DevExpress.XtraCharts.AxisXBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class SecondaryAxisY : DevExpress.XtraCharts.AxisYBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class AxisYBase : DevExpress.XtraCharts.Axis {
	}
}
namespace DevExpress.XtraCharts {
	public partial class PolarRangeAreaSeriesView : DevExpress.XtraCharts.RadarRangeAreaSeriesView {
	}
}
namespace DevExpress.XtraCharts {
	public partial class RadarRangeAreaSeriesView : DevExpress.XtraCharts.SeriesViewBase {
		public DevExpress.Utils.DefaultBoolean Marker1Visibility { get; set; }
		public DevExpress.Utils.DefaultBoolean Marker2Visibility { get; set; }
		public object Marker1 { get; set; }
		public object Marker2 { get; set; }
		public object Border1 { get; set; }
		public object Border2 { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class CrosshairAxisLabelOptions : DevExpress.Utils.TextOptions {
		public DevExpress.Utils.DefaultBoolean Visibility { get; set; }
		public string Pattern { get; set; }
		public System.Drawing.Color BackColor { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class ScaleBreakOptions {
		public int SizeInPixels { get; set; }
		DevExpress.XtraCharts.ScaleBreakStyle _style;
		/// <summary>
		/// ScaleBreakStyle is an enum in the library; this getter returns an empty object.
		/// </summary>
		public DevExpress.XtraCharts.ScaleBreakStyle Style { get { return _style ?? (_style = new DevExpress.XtraCharts.ScaleBreakStyle()); } set { _style = value; } }
		public System.Drawing.Color Color { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class ScaleBreakStyle {
	}
}
namespace DevExpress.XtraCharts {
	public partial class NumericScaleOptions : DevExpress.XtraCharts.ScaleOptionsBase {
		DevExpress.XtraCharts.NumericMeasureUnit _measureUnit;
		/// <summary>
		/// NumericMeasureUnit and NumericGridAlignment are enums in the library; in this stub unset
		/// values read as empty objects.
		/// </summary>
		public DevExpress.XtraCharts.NumericMeasureUnit MeasureUnit { get { return _measureUnit ?? (_measureUnit = new DevExpress.XtraCharts.NumericMeasureUnit()); } set { _measureUnit = value; } }
		DevExpress.XtraCharts.NumericGridAlignment _gridAlignment;
		public DevExpress.XtraCharts.NumericGridAlignment GridAlignment { get { return _gridAlignment ?? (_gridAlignment = new DevExpress.XtraCharts.NumericGridAlignment()); } set { _gridAlignment = value; } }
		public double CustomGridAlignment { get; set; }
		public double CustomMeasureUnit { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class NumericMeasureUnit {
	}
}
namespace DevExpress.XtraCharts {
	public partial class NumericGridAlignment {
	}
}
namespace DevExpress.XtraCharts {
	public partial class DateTimeScaleOptions : DevExpress.XtraCharts.ScaleOptionsBase {
		DevExpress.XtraCharts.DateTimeMeasureUnit _measureUnit;
		/// <summary>
		/// DateTimeMeasureUnit and DateTimeGridAlignment are enums in the library; in this stub
		/// they are empty objects made on first read.
		/// </summary>
		public DevExpress.XtraCharts.DateTimeMeasureUnit MeasureUnit { get { return _measureUnit ?? (_measureUnit = new DevExpress.XtraCharts.DateTimeMeasureUnit()); } set { _measureUnit = value; } }
		DevExpress.XtraCharts.DateTimeGridAlignment _gridAlignment;
		public DevExpress.XtraCharts.DateTimeGridAlignment GridAlignment { get { return _gridAlignment ?? (_gridAlignment = new DevExpress.XtraCharts.DateTimeGridAlignment()); } set { _gridAlignment = value; } }
		public bool WorkdaysOnly { get; set; }
		public bool WorkTimeOnly { get; set; }
		DevExpress.XtraCharts.WorkTimeRuleCollection _workTimeRules;
		public DevExpress.XtraCharts.WorkTimeRuleCollection WorkTimeRules { get { return _workTimeRules ?? (_workTimeRules = new DevExpress.XtraCharts.WorkTimeRuleCollection()); } set { _workTimeRules = value; } }
		DevExpress.XtraCharts.WorkdaysOptions _workdaysOptions;
		public DevExpress.XtraCharts.WorkdaysOptions WorkdaysOptions { get { return _workdaysOptions ?? (_workdaysOptions = new DevExpress.XtraCharts.WorkdaysOptions()); } set { _workdaysOptions = value; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class DateTimeMeasureUnit {
	}
}
namespace DevExpress.XtraCharts {
	public partial class ChartColorizerBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class ColorObjectColorizer : DevExpress.XtraCharts.ChartColorizerBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class KeyColorColorizer : DevExpress.XtraCharts.ChartPaletteColorizerBase {
		public string LegendItemPattern { get; set; }
		DevExpress.XtraCharts.KeyCollection _keys;
		public DevExpress.XtraCharts.KeyCollection Keys { get { return _keys ?? (_keys = new DevExpress.XtraCharts.KeyCollection()); } set { _keys = value; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class RangeColorizer : DevExpress.XtraCharts.ChartPaletteColorizerBase {
		DevExpress.XtraCharts.DoubleCollection _rangeStops;
		public DevExpress.XtraCharts.DoubleCollection RangeStops { get { return _rangeStops ?? (_rangeStops = new DevExpress.XtraCharts.DoubleCollection()); } set { _rangeStops = value; } }
		public string LegendItemPattern { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class DoubleCollection {
	}
}
namespace DevExpress.XtraCharts {
	public partial class XYSeriesAnimationBase : DevExpress.XtraCharts.SeriesAnimationBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class GanttAxisX : DevExpress.XtraCharts.AxisX {
	}
}
namespace DevExpress.XtraCharts {
	public partial class PolarAxisX : DevExpress.XtraCharts.RadarAxisX {
	}
}
namespace DevExpress.XtraCharts {
	public partial class RadarAxisX : DevExpress.XtraCharts.RadarAxis {
		DevExpress.XtraCharts.QualitativeScaleOptions _qualitativeScaleOptions;
		public DevExpress.XtraCharts.QualitativeScaleOptions QualitativeScaleOptions { get { return _qualitativeScaleOptions ?? (_qualitativeScaleOptions = new DevExpress.XtraCharts.QualitativeScaleOptions()); } set { _qualitativeScaleOptions = value; } }
		public object Label { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class RadarAxis : DevExpress.XtraCharts.Axis {
		public object InterlacedFillStyle { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class AxisCoordinate {
		public object AxisValue { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class ImageAnnotation : DevExpress.XtraCharts.Annotation {
		DevExpress.XtraCharts.ChartImageSizeMode _sizeMode;
		/// <summary>
		/// As on CustomLegendItem, the library's ChartImageSizeMode enum is an empty class in this
		/// stub.
		/// </summary>
		public DevExpress.XtraCharts.ChartImageSizeMode SizeMode { get { return _sizeMode ?? (_sizeMode = new DevExpress.XtraCharts.ChartImageSizeMode()); } set { _sizeMode = value; } }
		public object Image { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class ChartImageSizeMode {
	}
}
namespace DevExpress.XtraCharts {
	public partial class AxisXCoordinate : DevExpress.XtraCharts.AxisCoordinate {
		DevExpress.XtraCharts.Axis _axis;
		public DevExpress.XtraCharts.Axis Axis { get { return _axis ?? (_axis = new DevExpress.XtraCharts.Axis()); } set { _axis = value; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class Doughnut3DSeriesView : DevExpress.XtraCharts.SeriesViewBase {
		public int HoleRadiusPercent { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class SplineArea3DSeriesView : DevExpress.XtraCharts.Area3DSeriesView {
		public int LineTensionPercent { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class PolarAreaSeriesView : DevExpress.XtraCharts.SeriesViewBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class CircularSeriesAnimationBase : DevExpress.XtraCharts.SeriesAnimationBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class DockableTitleCollectionBase : DevExpress.XtraCharts.ChartCollectionBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class SeriesTitleCollection : DevExpress.XtraCharts.DockableTitleCollectionBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class ScrollingOptions2D : DevExpress.XtraCharts.ScrollingOptions {
		public bool UseScrollBars { get; set; }
		public bool UseTouchDevice { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class ZoomingOptions2D : DevExpress.XtraCharts.ZoomingOptions {
		public double AxisXMaxZoomPercent { get; set; }
		public double AxisYMaxZoomPercent { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class RelativeStrengthIndex : DevExpress.XtraCharts.Indicator {
		public int PointsCount { get; set; }
		public DevExpress.XtraCharts.ValueLevel ValueLevel { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class LineStyle {
		public int Thickness { get; set; }
		public System.Drawing.Drawing2D.DashStyle DashStyle { get; set; }
		public System.Drawing.Drawing2D.LineJoin LineJoin { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class XYDiagramPaneCollection : DevExpress.XtraCharts.ChartElementNamedCollection {
	}
}
namespace DevExpress.XtraCharts {
	public partial class CircularSeriesUnwindFromCenterAnimation : DevExpress.XtraCharts.CircularSeriesAnimationBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class DetrendedPriceOscillator : DevExpress.XtraCharts.Indicator {
		public DevExpress.XtraCharts.ValueLevel ValueLevel { get; set; }
		public int PointsCount { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class ChartImage {
		public System.Drawing.Image Image { get; set; }
		public string ImageUrl { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class BackgroundImage : DevExpress.XtraCharts.ChartImage {
		public bool Stretch { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class RectangleIndents {
		public int Left { get; set; }
		public int Top { get; set; }
		public int Right { get; set; }
		public int Bottom { get; set; }
		public int All { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class SeriesPointFilterCollection : DevExpress.XtraCharts.ChartCollectionBase {
		DevExpress.XtraCharts.ConjunctionTypes _conjunctionMode;
		public DevExpress.XtraCharts.ConjunctionTypes ConjunctionMode { get { return _conjunctionMode ?? (_conjunctionMode = new DevExpress.XtraCharts.ConjunctionTypes()); } set { _conjunctionMode = value; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class ExplodedSeriesPointCollection : DevExpress.XtraCharts.ChartCollectionBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class ChartTitleCollection : DevExpress.XtraCharts.DockableTitleCollectionBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class BarGrowUpAnimation : DevExpress.XtraCharts.BarAnimationBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class BarSlideAnimation : DevExpress.XtraCharts.BarAnimationBase {
		DevExpress.XtraCharts.AnimationDirection _direction;
		public DevExpress.XtraCharts.AnimationDirection Direction { get { return _direction ?? (_direction = new DevExpress.XtraCharts.AnimationDirection()); } set { _direction = value; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class BarWidenAnimation : DevExpress.XtraCharts.BarAnimationBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class PolarPointSeriesView : DevExpress.XtraCharts.SeriesViewBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class StepLineSeriesView : DevExpress.XtraCharts.SeriesViewBase {
		public bool InvertedStep { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class Funnel3DSeriesView : DevExpress.XtraCharts.FunnelSeriesViewBase {
		public int HoleRadiusPercent { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class FunnelSeriesViewBase : DevExpress.XtraCharts.SimpleDiagramSeriesViewBase {
		public double HeightToWidthRatio { get; set; }
		public int PointDistance { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class WorkdaysOptions {
		public object Holidays { get; set; }
		public object ChartContainer { get; set; }
		DevExpress.XtraCharts.Weekday _workdays;
		public DevExpress.XtraCharts.Weekday Workdays { get { return _workdays ?? (_workdays = new DevExpress.XtraCharts.Weekday()); } set { _workdays = value; } }
		public object ExactWorkdays { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class CircularSeriesSpinZoomInAnimation : DevExpress.XtraCharts.CircularSeriesAnimationBase {
		DevExpress.XtraCharts.SweepDirection _direction;
		public DevExpress.XtraCharts.SweepDirection Direction { get { return _direction ?? (_direction = new DevExpress.XtraCharts.SweepDirection()); } set { _direction = value; } }
		public float RotationCount { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class CircularSeriesZoomInAnimation : DevExpress.XtraCharts.CircularSeriesAnimationBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class ToolTipFreePosition : DevExpress.XtraCharts.ToolTipPositionWithOffset {
		DevExpress.XtraCharts.ToolTipDockCorner _dockCorner;
		public DevExpress.XtraCharts.ToolTipDockCorner DockCorner { get { return _dockCorner ?? (_dockCorner = new DevExpress.XtraCharts.ToolTipDockCorner()); } set { _dockCorner = value; } }
		public object DockTarget { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class ToolTipDockCorner {
	}
}
namespace DevExpress.XtraCharts {
	public partial class StackedLineSeriesView : DevExpress.XtraCharts.LineSeriesView {
	}
}
namespace DevExpress.XtraCharts {
	public partial class LineSeriesView : DevExpress.XtraCharts.PointSeriesViewBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class ChartAnchorPoint : DevExpress.XtraCharts.AnnotationAnchorPoint {
		public int X { get; set; }
		public int Y { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class SeriesView3DColorEachSupportBase : DevExpress.XtraCharts.XYDiagram3DSeriesViewBase {
		public bool ColorEach { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class SecondaryAxisCollection : DevExpress.XtraCharts.ChartElementNamedCollection {
	}
}
namespace DevExpress.XtraCharts {
	public partial class IndicatorCollection : DevExpress.XtraCharts.ChartElementNamedCollection {
	}
}
namespace DevExpress.XtraCharts {
	public partial class SwiftPlotDiagramSecondaryAxisXCollection : DevExpress.XtraCharts.SecondaryAxisCollection {
	}
}
namespace DevExpress.XtraCharts {
	public enum DataFilterCondition {
		/// <summary>
		/// The library's DataFilterCondition has further comparisons such as NotEqual, GreaterThan
		/// and LessThan; this stub defines only Equal.
		/// </summary>
		Equal
	}
}
namespace DevExpress.XtraCharts {
	public partial class SimpleMarker {
		public int Size { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class Marker : DevExpress.XtraCharts.SimpleMarker {
		public System.Drawing.Color Color { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class XYMarkerAnimationBase : DevExpress.XtraCharts.SeriesPointAnimationBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class SeriesPointRelationCollection : DevExpress.XtraCharts.ChartCollectionBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class SeriesAnimationBase : DevExpress.XtraCharts.AnimationBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class SideBySideBar3DSeriesView : DevExpress.XtraCharts.SeriesViewBase {
		public double BarDistance { get; set; }
		public int BarDistanceFixed { get; set; }
		public bool EqualBarWidth { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class XYMarkerWidenAnimation : DevExpress.XtraCharts.XYMarkerAnimationBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class FunnelSeriesLabel : SeriesLabelBase {
		DevExpress.XtraCharts.FunnelSeriesLabelPosition _position;
		public DevExpress.XtraCharts.FunnelSeriesLabelPosition Position { get { return _position ?? (_position = new DevExpress.XtraCharts.FunnelSeriesLabelPosition()); } set { _position = value; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class TextOrientation {
	}
}
namespace DevExpress.XtraCharts {
	public partial class FunnelSeriesLabelPosition {
	}
}
namespace DevExpress.XtraCharts {
	public partial class Funnel3DSeriesLabel : DevExpress.XtraCharts.FunnelSeriesLabel {
	}
}
namespace DevExpress.XtraCharts {
	public partial class SecondaryAxisYCollection : DevExpress.XtraCharts.SecondaryAxisCollection {
	}
}
namespace DevExpress.XtraCharts {
	public partial class FinancialExpandAnimation : DevExpress.XtraCharts.FinancialAnimationBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class StandardDeviation : DevExpress.XtraCharts.Indicator {
		public DevExpress.XtraCharts.ValueLevel ValueLevel { get; set; }
		public int PointsCount { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class RangeAreaSeriesLabel : SeriesLabelBase {
		DevExpress.XtraCharts.RangeAreaLabelKind _kind;
		/// <summary>
		/// RangeAreaLabelKind is an enum in the library; an unset Kind reads here as an empty
		/// object.
		/// </summary>
		public DevExpress.XtraCharts.RangeAreaLabelKind Kind { get { return _kind ?? (_kind = new DevExpress.XtraCharts.RangeAreaLabelKind()); } set { _kind = value; } }
		public int MinValueAngle { get; set; }
		public int MaxValueAngle { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class RangeAreaLabelKind {
	}
}
namespace DevExpress.XtraCharts {
	public partial class RadarRangeAreaSeriesLabel : DevExpress.XtraCharts.RangeAreaSeriesLabel {
	}
}
namespace DevExpress.XtraCharts {
	public partial class SideBySideBarSeriesView : DevExpress.XtraCharts.SeriesViewBase {
		public double BarDistance { get; set; }
		public int BarDistanceFixed { get; set; }
		public bool EqualBarWidth { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class StackedSplineArea3DSeriesView : DevExpress.XtraCharts.StackedArea3DSeriesView {
		public int LineTensionPercent { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class FinancialSlideAnimation : DevExpress.XtraCharts.FinancialAnimationBase {
		DevExpress.XtraCharts.AnimationDirection _direction;
		public DevExpress.XtraCharts.AnimationDirection Direction { get { return _direction ?? (_direction = new DevExpress.XtraCharts.AnimationDirection()); } set { _direction = value; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class MovingAverageConvergenceDivergence : DevExpress.XtraCharts.Indicator {
		public int LongPeriod { get; set; }
		public int ShortPeriod { get; set; }
		public int SignalSmoothingPeriod { get; set; }
		public System.Drawing.Color SignalLineColor { get; set; }
		DevExpress.XtraCharts.LineStyle _signalLineStyle;
		public DevExpress.XtraCharts.LineStyle SignalLineStyle { get { return _signalLineStyle ?? (_signalLineStyle = new DevExpress.XtraCharts.LineStyle()); } set { _signalLineStyle = value; } }
		public DevExpress.XtraCharts.ValueLevel ValueLevel { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class XYSeriesDirectedAnimationBase : DevExpress.XtraCharts.XYSeriesAnimationBase {
		DevExpress.XtraCharts.AnimationDirection _direction;
		public DevExpress.XtraCharts.AnimationDirection Direction { get { return _direction ?? (_direction = new DevExpress.XtraCharts.AnimationDirection()); } set { _direction = value; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class XYSeriesUnwindAnimation : DevExpress.XtraCharts.XYSeriesDirectedAnimationBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class XYSeriesStretchAnimation : DevExpress.XtraCharts.XYSeriesDirectedAnimationBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class XYSeriesSlideAnimation : DevExpress.XtraCharts.XYSeriesDirectedAnimationBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class XYSeriesBlowUpAnimation : DevExpress.XtraCharts.XYSeriesAnimationBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class XYSeriesUnwrapAnimation : DevExpress.XtraCharts.XYSeriesAnimationBase {
		DevExpress.XtraCharts.XYSeriesAnimationUnwrapDirection _direction;
		public DevExpress.XtraCharts.XYSeriesAnimationUnwrapDirection Direction { get { return _direction ?? (_direction = new DevExpress.XtraCharts.XYSeriesAnimationUnwrapDirection()); } set { _direction = value; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class XYSeriesAnimationUnwrapDirection {
	}
}
namespace DevExpress.XtraCharts {
	public partial class BarAnimationBase : DevExpress.XtraCharts.SeriesPointAnimationBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class WeightedClose {
	}
}
namespace DevExpress.XtraCharts {
	public partial class Range {
		public bool Auto { get; set; }
		public bool AutoSideMargins { get; set; }
		public double SideMarginsValue { get; set; }
		public object MinValue { get; set; }
		public object MaxValue { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class Line3DSeriesLabel : SeriesLabelBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class StackedLine3DSeriesLabel : DevExpress.XtraCharts.Line3DSeriesLabel {
	}
}
namespace DevExpress.XtraCharts {
	public partial class StackedLineSeriesLabel : DevExpress.XtraCharts.PointSeriesLabel {
	}
}
namespace DevExpress.XtraCharts {
	public partial class PieSeriesLabel : SeriesLabelBase {
		DevExpress.XtraCharts.PieSeriesLabelPosition _position;
		/// <summary>
		/// PieSeriesLabelPosition is an enum in the library; here an unset position reads as a new
		/// empty object.
		/// </summary>
		public DevExpress.XtraCharts.PieSeriesLabelPosition Position { get { return _position ?? (_position = new DevExpress.XtraCharts.PieSeriesLabelPosition()); } set { _position = value; } }
		public int ColumnIndent { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class PieSeriesLabelPosition {
	}
}
namespace DevExpress.XtraCharts {
	public partial class DoughnutSeriesLabel : DevExpress.XtraCharts.PieSeriesLabel {
	}
}
namespace DevExpress.XtraCharts {
	public partial class NestedDoughnutSeriesLabel : DevExpress.XtraCharts.DoughnutSeriesLabel {
	}
}
namespace DevExpress.XtraCharts {
	public partial class VisualRange : DevExpress.XtraCharts.Range {
	}
}
namespace DevExpress.XtraCharts {
	public partial class WholeRange : DevExpress.XtraCharts.Range {
		public bool AlwaysShowZeroLevel { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class SecondaryAxisXCollection : DevExpress.XtraCharts.SecondaryAxisCollection {
	}
}
namespace DevExpress.XtraCharts {
	public partial class FullStackedLineSeriesView : DevExpress.XtraCharts.StackedLineSeriesView {
	}
}
namespace DevExpress.XtraCharts {
	public partial class SeriesTitle : DevExpress.XtraCharts.DockableTitle {
	}
}
namespace DevExpress.XtraCharts {
	public partial class FullStackedArea3DSeriesView : DevExpress.XtraCharts.StackedArea3DSeriesView {
	}
}
namespace DevExpress.XtraCharts {
	public partial class StandardErrorBars : DevExpress.XtraCharts.ErrorBars {
	}
}
namespace DevExpress.XtraCharts {
	public partial class StandardDeviationErrorBars : DevExpress.XtraCharts.ErrorBars {
		public double Multiplier { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class LegendAlignmentVertical {
	}
}
namespace DevExpress.XtraCharts {
	public partial class LegendAlignmentHorizontal {
	}
}
namespace DevExpress.XtraCharts {
	public partial class BollingerBands : DevExpress.XtraCharts.Indicator {
		public int PointsCount { get; set; }
		public DevExpress.XtraCharts.ValueLevel ValueLevel { get; set; }
		public System.Drawing.Color BandsColor { get; set; }
		DevExpress.XtraCharts.LineStyle _bandsLineStyle;
		public DevExpress.XtraCharts.LineStyle BandsLineStyle { get { return _bandsLineStyle ?? (_bandsLineStyle = new DevExpress.XtraCharts.LineStyle()); } set { _bandsLineStyle = value; } }
		public double StandardDeviationMultiplier { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class Area3DSeriesLabel : DevExpress.XtraCharts.Line3DSeriesLabel {
	}
}
namespace DevExpress.XtraCharts {
	public partial class BarSeriesLabel : SeriesLabelBase {
		public bool ShowForZeroValues { get; set; }
		DevExpress.XtraCharts.BarSeriesLabelPosition _position;
		/// <summary>
		/// BarSeriesLabelPosition is an enum in the library, but an empty class in this stub.
		/// </summary>
		public DevExpress.XtraCharts.BarSeriesLabelPosition Position { get { return _position ?? (_position = new DevExpress.XtraCharts.BarSeriesLabelPosition()); } set { _position = value; } }
		public int Indent { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class BarSeriesLabelPosition {
	}
}
namespace DevExpress.XtraCharts {
	public partial class Bar3DSeriesLabel : DevExpress.XtraCharts.BarSeriesLabel {
	}
}
namespace DevExpress.XtraCharts {
	public partial class PercentageErrorBars : DevExpress.XtraCharts.ErrorBars {
		public double Percent { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class FixedValueErrorBars : DevExpress.XtraCharts.ErrorBars {
		public double NegativeError { get; set; }
		public double PositiveError { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class FunnelWidenAnimation : DevExpress.XtraCharts.FunnelAnimationBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class FunnelGrowUpAnimation : DevExpress.XtraCharts.FunnelAnimationBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class FunnelFlyInAnimation : DevExpress.XtraCharts.FunnelAnimationBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class SplineSeriesView : DevExpress.XtraCharts.SeriesViewBase {
		public int LineTensionPercent { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class RangeControlOptions {
		public bool Visible { get; set; }
		DevExpress.XtraCharts.RangeControlViewType _viewType;
		/// <summary>
		/// RangeControlViewType is an enum in the library; in this stub the getter makes an empty
		/// object.
		/// </summary>
		public DevExpress.XtraCharts.RangeControlViewType ViewType { get { return _viewType ?? (_viewType = new DevExpress.XtraCharts.RangeControlViewType()); } set { _viewType = value; } }
		public DevExpress.XtraCharts.ValueLevel ValueLevel { get; set; }
		public byte? SeriesTransparency { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class RangeControlOptionsTypeConverter {
	}
}
namespace DevExpress.XtraCharts {
	public partial class RangeControlViewType {
	}
}
namespace DevExpress.XtraCharts {
	public partial class AxisLabelResolveOverlappingOptions {
		public bool AllowStagger { get; set; }
		public bool AllowRotate { get; set; }
		public bool AllowHide { get; set; }
		public int MinIndent { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class DockableTitle : DevExpress.XtraCharts.MultilineTitle {
		public DevExpress.Utils.DefaultBoolean Visibility { get; set; }
		public bool WordWrap { get; set; }
		public int MaxLineCount { get; set; }
		DevExpress.XtraCharts.ChartTitleDockStyle _dock;
		/// <summary>
		/// ChartTitleDockStyle is an enum in the library (Top, Bottom, Left, Right); in this stub
		/// it is an empty object.
		/// </summary>
		public DevExpress.XtraCharts.ChartTitleDockStyle Dock { get { return _dock ?? (_dock = new DevExpress.XtraCharts.ChartTitleDockStyle()); } set { _dock = value; } }
		public System.Drawing.StringAlignment Alignment { get; set; }
		public int Indent { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class ChartTitleDockStyle {
	}
}
namespace DevExpress.XtraCharts {
	public partial class ChartTitle : DevExpress.XtraCharts.DockableTitle {
	}
}
namespace DevExpress.XtraCharts {
	public partial class FunnelSlideAnimation : DevExpress.XtraCharts.FunnelAnimationBase {
		DevExpress.XtraCharts.AnimationDirection _direction;
		public DevExpress.XtraCharts.AnimationDirection Direction { get { return _direction ?? (_direction = new DevExpress.XtraCharts.AnimationDirection()); } set { _direction = value; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class FillStyle3D : DevExpress.XtraCharts.FillStyleBase {
		public DevExpress.XtraCharts.FillMode3D FillMode { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public enum FillMode3D {
		Gradient,
		Empty,
		Solid
	}
}
namespace DevExpress.XtraCharts {
	public partial class RectangleFillStyle3D : DevExpress.XtraCharts.FillStyle3D {
	}
}
namespace DevExpress.XtraCharts {
	public partial class PolygonFillStyle3D : DevExpress.XtraCharts.FillStyle3D {
	}
}
namespace DevExpress.XtraCharts {
	public partial class ChartOptionsPrint {
		DevExpress.XtraCharts.PrintImageFormat _imageFormat;
		/// <summary>
		/// PrintImageFormat and PrintSizeMode are enums in the library; both getters in this stub
		/// create empty objects.
		/// </summary>
		public DevExpress.XtraCharts.PrintImageFormat ImageFormat { get { return _imageFormat ?? (_imageFormat = new DevExpress.XtraCharts.PrintImageFormat()); } set { _imageFormat = value; } }
		DevExpress.XtraCharts.PrintSizeMode _sizeMode;
		public DevExpress.XtraCharts.PrintSizeMode SizeMode { get { return _sizeMode ?? (_sizeMode = new DevExpress.XtraCharts.PrintSizeMode()); } set { _sizeMode = value; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class PrintImageFormat {
	}
}
namespace DevExpress.XtraCharts {
	public partial class PrintSizeMode {
	}
}
namespace DevExpress.XtraCharts {
	public partial class Relation {
		DevExpress.XtraCharts.SeriesPoint _parentPoint;
		public DevExpress.XtraCharts.SeriesPoint ParentPoint { get { return _parentPoint ?? (_parentPoint = new DevExpress.XtraCharts.SeriesPoint()); } set { _parentPoint = value; } }
		DevExpress.XtraCharts.SeriesPoint _childPoint;
		public DevExpress.XtraCharts.SeriesPoint ChildPoint { get { return _childPoint ?? (_childPoint = new DevExpress.XtraCharts.SeriesPoint()); } set { _childPoint = value; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class Pie3DSeriesLabel : DevExpress.XtraCharts.PieSeriesLabel {
	}
}
namespace DevExpress.XtraCharts {
	public partial class Doughnut3DSeriesLabel : DevExpress.XtraCharts.Pie3DSeriesLabel {
	}
}
namespace DevExpress.XtraCharts {
	public partial class StackedArea3DSeriesLabel : SeriesLabelBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class FullStackedArea3DSeriesLabel : DevExpress.XtraCharts.StackedArea3DSeriesLabel {
	}
}
namespace DevExpress.XtraCharts {
	public partial class FullStackedAreaSeriesLabel : SeriesLabelBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class CommodityChannelIndex : DevExpress.XtraCharts.Indicator {
		public int PointsCount { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class PieGrowUpAnimation : DevExpress.XtraCharts.PieAnimationBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class PiePopUpAnimation : DevExpress.XtraCharts.PieAnimationBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class PieDropInAnimation : DevExpress.XtraCharts.PieAnimationBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class PieWidenAnimation : DevExpress.XtraCharts.PieAnimationBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class PieFlyInAnimation : DevExpress.XtraCharts.PieAnimationBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class PieBurstAnimation : DevExpress.XtraCharts.PieAnimationBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class PieFanAnimation : DevExpress.XtraCharts.PieAnimationBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class PieFanGrowUpAnimation : DevExpress.XtraCharts.PieAnimationBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class PieSpinAnimationBase : DevExpress.XtraCharts.PieAnimationBase {
		public DevExpress.XtraCharts.PieSweepDirection Direction { get; set; }
		public float RotationCount { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class TaskLink : DevExpress.XtraCharts.Relation {
		DevExpress.XtraCharts.TaskLinkType _linkType;
		/// <summary>
		/// TaskLinkType is an enum in the library; in this stub this getter yields an empty object.
		/// </summary>
		public DevExpress.XtraCharts.TaskLinkType LinkType { get { return _linkType ?? (_linkType = new DevExpress.XtraCharts.TaskLinkType()); } set { _linkType = value; } }
		public partial class TaskLinkTypeConverter : System.ComponentModel.TypeConverter {
		}
	}
}
namespace DevExpress.XtraCharts {
	public partial class TaskLinkType {
	}
}
namespace DevExpress.XtraCharts {
	public partial class FillStyle2D : DevExpress.XtraCharts.FillStyleBase {
		public DevExpress.XtraCharts.FillMode FillMode { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public enum FillMode {
		Gradient,
		Hatch,
		Solid,
		Empty
	}
}
namespace DevExpress.XtraCharts {
	public partial class RectangleFillStyle : DevExpress.XtraCharts.FillStyle2D {
	}
}
namespace DevExpress.XtraCharts {
	public partial class PolygonFillStyle : DevExpress.XtraCharts.FillStyle2D {
	}
}
namespace DevExpress.XtraCharts {
	public partial class SideBySideBarSeriesLabel : DevExpress.XtraCharts.BarSeriesLabel {
	}
}
namespace DevExpress.XtraCharts {
	public partial class StackedBar3DSeriesLabel : DevExpress.XtraCharts.BarSeriesLabel {
	}
}
namespace DevExpress.XtraCharts {
	public partial class FullStackedBar3DSeriesLabel : DevExpress.XtraCharts.StackedBar3DSeriesLabel {
	}
}
namespace DevExpress.XtraCharts {
	public partial class RadarPointSeriesLabel : DevExpress.XtraCharts.PointSeriesLabel {
	}
}
namespace DevExpress.XtraCharts {
	public partial class RangeBarSeriesLabel : SeriesLabelBase {
		DevExpress.XtraCharts.RangeBarLabelKind _kind;
		/// <summary>
		/// RangeBarLabelKind and RangeBarLabelPosition are enums in the library; in this stub both
		/// read as empty objects when unset.
		/// </summary>
		public DevExpress.XtraCharts.RangeBarLabelKind Kind { get { return _kind ?? (_kind = new DevExpress.XtraCharts.RangeBarLabelKind()); } set { _kind = value; } }
		DevExpress.XtraCharts.RangeBarLabelPosition _position;
		public DevExpress.XtraCharts.RangeBarLabelPosition Position { get { return _position ?? (_position = new DevExpress.XtraCharts.RangeBarLabelPosition()); } set { _position = value; } }
		public int Indent { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class RangeBarLabelKind {
	}
}
namespace DevExpress.XtraCharts {
	public partial class RangeBarLabelPosition {
	}
}
namespace DevExpress.XtraCharts {
	public partial class ScatterPolarLineSeriesView : DevExpress.XtraCharts.PolarLineSeriesView {
	}
}
namespace DevExpress.XtraCharts {
	public partial class SingleLevelIndicator : DevExpress.XtraCharts.Indicator {
		public DevExpress.XtraCharts.ValueLevel ValueLevel { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class TopNOptions {
		public bool Enabled { get; set; }
		DevExpress.XtraCharts.TopNMode _mode;
		/// <summary>
		/// TopNMode is an enum in the library. The getter in this stub creates an empty object, so
		/// Count, ThresholdValue and ThresholdPercent are tied to no mode.
		/// </summary>
		public DevExpress.XtraCharts.TopNMode Mode { get { return _mode ?? (_mode = new DevExpress.XtraCharts.TopNMode()); } set { _mode = value; } }
		public int Count { get; set; }
		public double ThresholdValue { get; set; }
		public double ThresholdPercent { get; set; }
		public bool ShowOthers { get; set; }
		public string OthersArgument { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class TopNMode {
	}
}
namespace DevExpress.XtraCharts {
	public partial class FinancialIndicator : DevExpress.XtraCharts.Indicator {
		public object Point1 { get; set; }
		public object Point2 { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public enum PieSweepDirection {
		Counterclockwise,
		Clockwise
	}
}
namespace DevExpress.XtraCharts {
	public partial class PieSpinAnimation : DevExpress.XtraCharts.PieSpinAnimationBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class PieSpinGrowUpAnimation : DevExpress.XtraCharts.PieSpinAnimationBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class ManhattanBarSeriesView : DevExpress.XtraCharts.SeriesViewBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class AnnotationRepository : DevExpress.XtraCharts.ChartElementNamedCollection {
		public DevExpress.XtraCharts.Annotation[] ToArray() { return ToArray<DevExpress.XtraCharts.Annotation>(); }
	}
}
namespace DevExpress.XtraCharts {
	public partial class StepArea3DSeriesView : DevExpress.XtraCharts.Area3DSeriesView {
		public bool InvertedStep { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class SwiftPlotDiagramSecondaryAxisYCollection : DevExpress.XtraCharts.SecondaryAxisCollection {
	}
}
namespace DevExpress.XtraCharts {
	public partial class StackedBarSeriesLabel : DevExpress.XtraCharts.BarSeriesLabel {
	}
}
namespace DevExpress.XtraCharts {
	public partial class FullStackedBarSeriesLabel : DevExpress.XtraCharts.StackedBarSeriesLabel {
	}
}
namespace DevExpress.XtraCharts {
	public partial class SubsetBasedIndicator : DevExpress.XtraCharts.SingleLevelIndicator {
		public int PointsCount { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class TriangularMovingAverage : DevExpress.XtraCharts.Indicator {
	}
}
namespace DevExpress.XtraCharts {
	public partial class WeightedMovingAverage : DevExpress.XtraCharts.Indicator {
	}
}
namespace DevExpress.XtraCharts {
	public partial class ExponentialMovingAverage : DevExpress.XtraCharts.Indicator {
	}
}
namespace DevExpress.XtraCharts {
	public partial class RateOfChange : DevExpress.XtraCharts.Indicator {
		public int PointsCount { get; set; }
		public DevExpress.XtraCharts.ValueLevel ValueLevel { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class CrosshairLabelPosition {
		public int OffsetX { get; set; }
		public int OffsetY { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class CrosshairMousePosition : DevExpress.XtraCharts.CrosshairLabelPosition {
	}
}
namespace DevExpress.XtraCharts {
	public partial class FullStackedSplineArea3DSeriesView : DevExpress.XtraCharts.FullStackedArea3DSeriesView {
		public int LineTensionPercent { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class CrosshairFreePosition : DevExpress.XtraCharts.CrosshairLabelPosition {
		DevExpress.XtraCharts.DockCorner _dockCorner;
		/// <summary>
		/// DockCorner is an enum in the library; in this stub the getter makes an empty object.
		/// </summary>
		public DevExpress.XtraCharts.DockCorner DockCorner { get { return _dockCorner ?? (_dockCorner = new DevExpress.XtraCharts.DockCorner()); } set { _dockCorner = value; } }
		public object DockTarget { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class SeriesPointKey {
	}
}
namespace DevExpress.XtraCharts {
	public partial class FunnelAnimationBase : DevExpress.XtraCharts.SeriesPointAnimationBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class RangeArea3DSeriesLabel : DevExpress.XtraCharts.RangeAreaSeriesLabel {
	}
}
namespace DevExpress.XtraCharts {
	public partial class LinearEasingFunction : DevExpress.XtraCharts.EasingFunctionBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class BackEasingFunction : DevExpress.XtraCharts.EasingFunctionBase {
		public double Amplitude { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class BounceEasingFunction : DevExpress.XtraCharts.EasingFunctionBase {
		public int BounceCount { get; set; }
		public double Bounciness { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class CircleEasingFunction : DevExpress.XtraCharts.EasingFunctionBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class CubicEasingFunction : DevExpress.XtraCharts.EasingFunctionBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class ElasticEasingFunction : DevExpress.XtraCharts.EasingFunctionBase {
		public int OscillationCount { get; set; }
		public double Springiness { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class ExponentialEasingFunction : DevExpress.XtraCharts.EasingFunctionBase {
		public double Exponent { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class PowerEasingFunction : DevExpress.XtraCharts.EasingFunctionBase {
		public double Power { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class QuadraticEasingFunction : DevExpress.XtraCharts.EasingFunctionBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class SecondaryGridLinesY : DevExpress.XtraCharts.GridLines {
	}
}
namespace DevExpress.XtraCharts {
	public partial class RadarGridLinesX : DevExpress.XtraCharts.GridLines {
	}
}
namespace DevExpress.XtraCharts {
	public partial class RadarGridLinesY : DevExpress.XtraCharts.GridLines {
	}
}
namespace DevExpress.XtraCharts {
	public partial class StockSeriesLabel : SeriesLabelBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class DockCorner {
	}
}
namespace DevExpress.XtraCharts {
	public partial class GridLinesX : DevExpress.XtraCharts.GridLines {
	}
}
namespace DevExpress.XtraCharts {
	public partial class GridLinesY : DevExpress.XtraCharts.GridLines {
	}
}
namespace DevExpress.XtraCharts {
	public partial class OverlappedGanttSeriesView : DevExpress.XtraCharts.SeriesViewBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class SimpleMovingAverage : DevExpress.XtraCharts.Indicator {
	}
}
namespace DevExpress.XtraCharts {
	public partial class SideBySideGanttSeriesView : DevExpress.XtraCharts.SeriesViewBase {
		public double BarDistance { get; set; }
		public int BarDistanceFixed { get; set; }
		public bool EqualBarWidth { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class PointSeriesViewBase : DevExpress.XtraCharts.SeriesViewColorEachSupportBase {
		public object SeriesPointAnimation { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class AxisY : DevExpress.XtraCharts.AxisYBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class TickmarksBase {
		public bool Visible { get; set; }
		public bool MinorVisible { get; set; }
		public bool CrossAxis { get; set; }
		public int Thickness { get; set; }
		public int MinorThickness { get; set; }
		public int Length { get; set; }
		public int MinorLength { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class RegressionLine : DevExpress.XtraCharts.SingleLevelIndicator {
	}
}
namespace DevExpress.XtraCharts {
	public partial class TrendLine : DevExpress.XtraCharts.FinancialIndicator {
		public bool ExtrapolateToInfinity { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class SecondaryGridLinesX : DevExpress.XtraCharts.GridLines {
	}
}
namespace DevExpress.XtraCharts {
	public partial class AxisYCoordinate : DevExpress.XtraCharts.AxisCoordinate {
		DevExpress.XtraCharts.Axis _axis;
		public DevExpress.XtraCharts.Axis Axis { get { return _axis ?? (_axis = new DevExpress.XtraCharts.Axis()); } set { _axis = value; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class AreaSeriesView : DevExpress.XtraCharts.SeriesViewBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class StackedAreaSeriesView : DevExpress.XtraCharts.AreaSeriesView {
	}
}
namespace DevExpress.XtraCharts {
	public partial class FillOptionsBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class FullStackedAreaSeriesView : DevExpress.XtraCharts.StackedAreaSeriesView {
	}
}
namespace DevExpress.XtraCharts {
	public partial class Tickmarks : DevExpress.XtraCharts.TickmarksBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class TickmarksX : DevExpress.XtraCharts.Tickmarks {
	}
}
namespace DevExpress.XtraCharts {
	public partial class TickmarksY : DevExpress.XtraCharts.Tickmarks {
	}
}
namespace DevExpress.XtraCharts {
	public partial class RadarTickmarksY : DevExpress.XtraCharts.TickmarksBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class RangeArea3DSeriesView : DevExpress.XtraCharts.Area3DSeriesView {
	}
}
namespace DevExpress.XtraCharts {
	public partial class SolidFillOptions : DevExpress.XtraCharts.FillOptionsBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class FillOptionsColor2Base : DevExpress.XtraCharts.FillOptionsBase {
		public System.Drawing.Color Color2 { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class HatchFillOptions : DevExpress.XtraCharts.FillOptionsColor2Base {
		public System.Drawing.Drawing2D.HatchStyle HatchStyle { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class HatchStyleTypeEditor {
	}
}
namespace DevExpress.XtraCharts {
	public partial class GradientFillOptionsBase : DevExpress.XtraCharts.FillOptionsColor2Base {
	}
}
namespace DevExpress.XtraCharts {
	public partial class RectangleGradientFillOptions : DevExpress.XtraCharts.GradientFillOptionsBase {
		DevExpress.XtraCharts.RectangleGradientMode _gradientMode;
		/// <summary>
		/// RectangleGradientMode is an enum in the library; in this stub it is an empty object made
		/// on first read.
		/// </summary>
		public DevExpress.XtraCharts.RectangleGradientMode GradientMode { get { return _gradientMode ?? (_gradientMode = new DevExpress.XtraCharts.RectangleGradientMode()); } set { _gradientMode = value; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class RectangleGradientMode {
	}
}
namespace DevExpress.XtraCharts {
	public partial class StepAreaSeriesView : DevExpress.XtraCharts.AreaSeriesView {
		public bool InvertedStep { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class StackedStepAreaSeriesView : DevExpress.XtraCharts.StackedAreaSeriesView {
		public bool InvertedStep { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class FullStackedStepAreaSeriesView : DevExpress.XtraCharts.StackedAreaSeriesView {
		public bool InvertedStep { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class SplineAreaSeriesView : DevExpress.XtraCharts.AreaSeriesView {
		public int LineTensionPercent { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class FinancialIndicatorPoint {
		public DevExpress.XtraCharts.ValueLevel ValueLevel { get; set; }
		public object Argument { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class PolygonGradientFillOptions : DevExpress.XtraCharts.GradientFillOptionsBase {
		DevExpress.XtraCharts.PolygonGradientMode _gradientMode;
		public DevExpress.XtraCharts.PolygonGradientMode GradientMode { get { return _gradientMode ?? (_gradientMode = new DevExpress.XtraCharts.PolygonGradientMode()); } set { _gradientMode = value; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class PolygonGradientMode {
	}
}
namespace DevExpress.XtraCharts {
	public partial class StackedSplineAreaSeriesView : DevExpress.XtraCharts.StackedAreaSeriesView {
		public int LineTensionPercent { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class FullStackedSplineAreaSeriesView : DevExpress.XtraCharts.FullStackedAreaSeriesView {
		public int LineTensionPercent { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class Indicator : DevExpress.XtraCharts.Native.ILegendItem {
		DevExpress.XtraCharts.Legend _legend;
		public DevExpress.XtraCharts.Legend Legend { get { return _legend ?? (_legend = new DevExpress.XtraCharts.Legend()); } set { _legend = value; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class Palette {
		public Palette() { }
	}
}
namespace DevExpress.XtraCharts {
	public partial class Annotation {
		public object Owner { get; set; }
	}
}
namespace DevExpress.XtraCharts {
	public partial class XYDiagramPane : DevExpress.XtraCharts.XYDiagramPaneBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class SeriesLabelBase {
		public DevExpress.Utils.DefaultBoolean LabelsVisibility { get; set; }
		public System.Drawing.Color TextColor { get; set; }
		public System.Drawing.Color BackColor { get; set; }
		public string TextPattern { get; set; }
		DevExpress.XtraCharts.InsideRectangularBorder _border;
		public DevExpress.XtraCharts.InsideRectangularBorder Border { get { return _border ?? (_border = new DevExpress.XtraCharts.InsideRectangularBorder()); } set { _border = value; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class RangeBarSeriesView : DevExpress.XtraCharts.SeriesViewBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class XYDiagramDefaultPane {
	}
}
namespace DevExpress.XtraCharts {
	public partial class RadarLineSeriesView : DevExpress.XtraCharts.SeriesViewBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class SeparatePaneIndicator {
	}
}
namespace DevExpress.XtraCharts {
	public partial class BarSeriesView : DevExpress.XtraCharts.SeriesViewBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class MovingAverage {
	}
}
namespace DevExpress.XtraCharts {
	public partial class PieSeriesView : DevExpress.XtraCharts.SeriesViewBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class FinancialSeriesViewBase : DevExpress.XtraCharts.SeriesViewBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class XYDiagramSeriesViewBase : DevExpress.XtraCharts.SeriesViewBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class Bar3DSeriesView : DevExpress.XtraCharts.SeriesViewBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class AxisBase : DevExpress.XtraCharts.Native.IOwnedElement {
		public DevExpress.XtraCharts.Native.IOwnedElement Owner { get; internal set; }
		public DevExpress.XtraCharts.Native.IChartContainer ChartContainer { get { return Owner == null ? null : Owner.ChartContainer; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class AxisLabel3D {
	}
}
namespace DevExpress.XtraCharts {
	public partial class RadarAreaSeriesView : DevExpress.XtraCharts.SeriesViewBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class RadarAxisXLabel {
	}
}
namespace DevExpress.XtraCharts {
	public partial class Pie3DSeriesView : DevExpress.XtraCharts.SeriesViewBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class RadarPointSeriesView : DevExpress.XtraCharts.SeriesViewBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class MarkerBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class FillStyleBase {
		DevExpress.XtraCharts.FillOptionsBase _options;
		/// <summary>
		/// Options is always a plain FillOptionsBase in this stub and is not swapped when FillMode
		/// changes. In the library, setting FillMode replaces Options with the matching kind, such
		/// as solid, gradient or hatch options.
		/// </summary>
		public DevExpress.XtraCharts.FillOptionsBase Options { get { return _options ?? (_options = new DevExpress.XtraCharts.FillOptionsBase()); } set { _options = value; } }
	}
}
namespace DevExpress.XtraCharts {
	public partial class GridLines {
	}
}
namespace DevExpress.XtraCharts {
	public partial class GanttSeriesView : DevExpress.XtraCharts.SeriesViewBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class AreaSeriesViewBase : DevExpress.XtraCharts.SeriesViewBase {
	}
}
namespace DevExpress.XtraCharts {
	public partial class RadarAxisY {
	}
}
namespace DevExpress.XtraCharts {
	public partial class SimpleDiagram {
	}
}
namespace DevExpress.XtraCharts {
	public partial class SimpleDiagram3D {
	}
}
namespace DevExpress.XtraCharts {
	public partial class XYDiagram3D {
	}
}
namespace DevExpress.XtraCharts {
	public partial class FunnelDiagram3D {
	}
}
namespace DevExpress.XtraCharts {
	public partial class RadarDiagram {
	}
}
namespace DevExpress.XtraCharts {
	public partial class PolarDiagram {
	}
}
namespace DevExpress.XtraCharts {
	public partial class SwiftPlotDiagram {
	}
}
namespace DevExpress.XtraCharts {
	public partial class GanttDiagram {
	}
}
namespace DevExpress.XtraCharts {
	public partial class TextAnnotation {
	}
}
namespace DevExpress.XtraCharts {
	public partial class FibonacciIndicator {
	}
}
namespace DevExpress.XtraCharts {
	public partial class SeriesPointCollection {
	}
}
