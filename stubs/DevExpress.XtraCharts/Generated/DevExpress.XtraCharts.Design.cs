// Plain stand-in for the vendor's DevExpress.XtraCharts.Design types that 003 uses: members written from their callers.
namespace DevExpress.XtraCharts.Design {
	public partial class StripLimitTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class AxisValueTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class SwiftPlotDiagramSecondaryAxisXTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class SwiftPlotDiagramSecondaryAxisYTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class StackedArea3DSeriesViewTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class Line3DSeriesViewTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class Area3DSeriesViewTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class ToolTipMousePositionTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class ToolTipRelativePositionTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class SideBySideRangeBarSeriesViewTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class PolarLineSeriesViewTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class PaletteTypeConverter : System.ComponentModel.TypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class FullStackedBarSeriesViewTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class StackedBarSeriesViewTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class AxisTitleTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class ChartRangeControlClientGridOptionsTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class MovingAverageTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class RelativePositionTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class NestedDoughnutSeriesViewTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class AxisXTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class StockSeriesViewTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class CandleStickSeriesViewTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class DoughnutSeriesViewTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class PointSeriesLabelTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class BubbleSeriesLabelTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class SeriesPointAnchorPointTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class FullStackedBar3DSeriesViewTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class StackedBar3DSeriesViewTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class OverlappedRangeBarSeriesViewTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class SecondaryAxisXTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class SecondaryAxisYTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class PolarRangeAreaSeriesViewTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class RadarRangeAreaSeriesViewTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class TextOptionsTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class ScaleBreakOptionsTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class NumericScaleOptionsTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class DateTimeScaleOptionsTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class ColorObjectColorizerTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class KeyColorColorizerTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class RangeColorizerTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class ImageAnnotationTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class AxisXCoordinateAxisTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class Doughnut3DSeriesViewTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class SplineArea3DSeriesViewTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class PolarAreaSeriesViewTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class LineJoinTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class PolarPointSeriesViewTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class StepLineSeriesViewTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class Funnel3DSeriesViewTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class ToolTipFreePositionTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class StackedLineSeriesViewTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class AnnotationAnchorPointTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class ChartAnchorPointTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial interface IObjectValueTypeProvider {
		System.Type DataType { get; }
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class SideBySideBar3DSeriesViewTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class FunnelSeriesLabelTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class Funnel3DSeriesLabelTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class CustomLegendItemTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class RangeAreaSeriesLabelTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class RadarRangeAreaSeriesLabelTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class SideBySideBarSeriesViewTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class SplineAreaStacked3DSeriesViewTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class DataTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class ObjectValueTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class Line3DSeriesLabelTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class StackedLine3DSeriesLabelTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class StackedLineSeriesLabelTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class PieSeriesLabelTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class DoughnutSeriesLabelTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class NestedDoughnutSeriesLabelTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class RangeValueTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class VisualRangeTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class WholeRangeTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class FullStackedLineSeriesViewTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class SeriesTitleTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class FullStackedArea3DSeriesViewTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class Area3DSeriesLabelTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class Bar3DSeriesLabelTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class SplineSeriesViewTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class AxisLabelResolveOverlappingOptionsTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class ChartTitleTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class Pie3DSeriesLabelTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class Doughnut3DSeriesLabelTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class StackedArea3DSeriesLabelTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class FullStackedArea3DSeriesLabelTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class FullStackedAreaSeriesLabelTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class SideBySideBarSeriesLabelTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class StackedBar3DSeriesLabelTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class FullStackedBar3DSeriesLabelTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class RadarPointSeriesLabelTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class RangeBarSeriesLabelTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class ScaleOptionBaseConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class ScatterPolarLineSeriesViewTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class TopNOptionsTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class ManhattanBarSeriesViewTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class StepArea3DSeriesViewTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class StackedBarSeriesLabelTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class FullStackedBarSeriesLabelTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class CrosshairMousePositionTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class SplineAreaFullStacked3DSeriesViewTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class CrosshairFreePositionTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class RangeArea3DSeriesLabelTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class StockSeriesLabelTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class OverlappedGanttSeriesViewTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class SideBySideGanttSeriesViewTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class RegressionLineTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class TrendLineTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class AreaSeriesViewTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class AxisYCoordinateAxisTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class StackedAreaSeriesViewTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class FullStackedAreaSeriesViewTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class RangeArea3DSeriesViewTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class SolidFillOptionsTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class HatchFillOptionsTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class HatchStyleTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class RectangleGradientFillOptionsTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class StepAreaSeriesViewTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class StackedStepAreaSeriesViewTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class FullStackedStepAreaSeriesViewTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class SplineAreaSeriesViewTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class FinancialIndicatorPointArgumentTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class PolygonGradientFillOptionsTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class SplineStackedAreaSeriesViewTypeConverter {
	}
}
namespace DevExpress.XtraCharts.Design {
	public partial class SplineFullStackedAreaSeriesViewTypeConverter {
	}
}
