/*
 * Provides designer models for axis ranges. RangeModel exposes auto mode, side margins and the
 * minimum and maximum of the wrapped Range. VisualRangeModel and WholeRangeModel add their own
 * type converters, and the whole-range model also adds a zero-level option. The minimum and
 * maximum are shown as strings and are converted back through the parent axis model before they
 * reach SetProperty, so these models must be parented by an AxisBaseModel.
 */
using System.ComponentModel;
using DevExpress.Utils.Design;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Design;

namespace DevExpress.XtraCharts.Designer {
    [ModelOf(typeof(Range))]
    public abstract class RangeModel : ChartElementModel {
        /// <summary>
        /// Casts Parent, so it throws InvalidCastException when the parent is not an axis model;
        /// only the MinValue and MaxValue setters use it.
        /// </summary>
        private AxisBaseModel AxisModel { get { return (AxisBaseModel)Parent; } }
        /// <summary>
        /// Casts ChartElement to Range; the subclasses further narrow this result.
        /// </summary>
        protected Range Range { get { return (Range)ChartElement; } }
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.Range.Auto"),
        PropertyForOptions(0, ""),
        TypeConverter(typeof(BooleanTypeConverter))]
        public bool Auto {
            get { return Range.Auto; }
            set {
                SetProperty("Auto", value);
            }
        }
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.Range.AutoSideMargins"),
        TypeConverter(typeof(BooleanTypeConverter))]
        public bool AutoSideMargins {
            get { return Range.AutoSideMargins; }
            set {
                SetProperty("AutoSideMargins", value);
            }
        }
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.Range.SideMarginsValue")]
        public double SideMarginsValue {
            get { return Range.SideMarginsValue; }
            set {
                SetProperty("SideMarginsValue", value);
            }
        }
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.Range.MinValue"),
        PropertyForOptions(1, ""),
        DependentUpon("Auto"),
        TypeConverter(typeof(RangeValueTypeConverter))]
        public string MinValue {
            // The value is shown as its ToString text, so the grid edits a string whatever type
            // the range actually holds.
            get { return Range.MinValue.ToString(); }
            set {
                // The editor string is turned into the axis's native value by the parent axis
                // model, and that converted object, not the raw string, is what SetProperty
                // receives.
                object value1 = AxisModel.EditorValueToNative(value);
                SetProperty("MinValue", value1);
            }
        }
        [
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.Range.MaxValue"),
        TypeConverter(typeof(RangeValueTypeConverter)),
        DependentUpon("Auto"),
        PropertyForOptions(2, "")]
        public string MaxValue {
            get { return Range.MaxValue.ToString(); }
            set {
                // Same conversion path as MinValue, going through the parent axis model before
                // SetProperty.
                object value1 = AxisModel.EditorValueToNative(value);
                SetProperty("MaxValue", value1);
            }
        }

        protected internal RangeModel(Range range, CustomModelProvider customModelProvider)
            : base(range, customModelProvider) {
        }
    }

    [ModelOf(typeof(VisualRange)),
    TypeConverter(typeof(VisualRangeTypeConverter)),
    DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.VisualRange")]
    public class VisualRangeModel : RangeModel {
        /// <summary>
        /// Adds no properties of its own; the class differs from RangeModel only in its type
        /// converter and display name.
        /// </summary>
        protected VisualRange VisualRange { get { return (VisualRange)Range; } }

        protected internal VisualRangeModel(VisualRange visualRange, CustomModelProvider customModelProvider)
            : base(visualRange, customModelProvider) {
        }
    }

    [ModelOf(typeof(WholeRange)),
    TypeConverter(typeof(WholeRangeTypeConverter)),
    DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.WholeRange")]
    public class WholeRangeModel : RangeModel {
        /// <summary>
        /// Casts the inherited Range, so the wrapped element must be a WholeRange.
        /// </summary>
        protected WholeRange WholeRange { get { return (WholeRange)Range; } }
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.WholeRange.AlwaysShowZeroLevel"),
        TypeConverter(typeof(BooleanTypeConverter))]
        public bool AlwaysShowZeroLevel {
            get { return WholeRange.AlwaysShowZeroLevel; }
            set {
                // Only the whole range carries the zero-level flag, and it is written through
                // SetProperty like the inherited options.
                SetProperty("AlwaysShowZeroLevel", value);
            }
        }

        protected internal WholeRangeModel(WholeRange wholeRange, CustomModelProvider customModelProvider)
            : base(wholeRange, customModelProvider) {
        }
    }
}
