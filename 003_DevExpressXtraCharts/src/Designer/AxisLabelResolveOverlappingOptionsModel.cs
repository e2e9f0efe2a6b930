/*
 * Exposes an axis's four label overlap-resolution settings to the chart designer as a
 * property-grid model. Each property reads its value straight from the wrapped
 * AxisLabelResolveOverlappingOptions. Each setter hands the property name and new value to the
 * inherited SetProperty, so no value is cached here and every read shows the element's current
 * state.
 */
using System.ComponentModel;
using DevExpress.Utils.Design;
using DevExpress.XtraCharts.Design;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Native;

namespace DevExpress.XtraCharts.Designer {
    [ModelOf(typeof(AxisLabelResolveOverlappingOptions))]
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.AxisLabelResolveOverlappingOptions")]
    [TypeConverter(typeof(AxisLabelResolveOverlappingOptionsTypeConverter))]
    public class AxisLabelResolveOverlappingOptionsModel : ChartElementModel {
        /// <summary>
        /// Casts the inherited ChartElement to the options type. Every getter below goes through
        /// this cast, so an element of another type would throw InvalidCastException on the first
        /// read.
        /// </summary>
        protected AxisLabelResolveOverlappingOptions ResolveOverlappingOptions { get { return (AxisLabelResolveOverlappingOptions)ChartElement; } }

        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.AxisLabelResolveOverlappingOptions.AllowStagger")]
        [TypeConverter(typeof(BooleanTypeConverter))]
        [PropertyForOptions()]
        public bool AllowStagger {
            get {
                return ResolveOverlappingOptions.AllowStagger;
            }
            set {
                // Each setter passes its own property name as a string, here AllowStagger, with
                // the new value to SetProperty instead of assigning the element directly. The
                // getter above shows whatever the element holds afterwards.
                SetProperty("AllowStagger", value);
            }
        }

        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.AxisLabelResolveOverlappingOptions.AllowRotate")]
        [TypeConverter(typeof(BooleanTypeConverter))]
        [PropertyForOptions()]
        public bool AllowRotate {
            get {
                return ResolveOverlappingOptions.AllowRotate;
            }
            set {
                SetProperty("AllowRotate", value);
            }
        }

        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.AxisLabelResolveOverlappingOptions.AllowHide")]
        [TypeConverter(typeof(BooleanTypeConverter))]
        [PropertyForOptions()]
        public bool AllowHide {
            get {
                return ResolveOverlappingOptions.AllowHide;
            }
            set {
                SetProperty("AllowHide", value);
            }
        }

        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.AxisLabelResolveOverlappingOptions.MinIndent")]
        [PropertyForOptions()]
        public int MinIndent {
            get {
                return ResolveOverlappingOptions.MinIndent;
            }
            set {
                // Unlike the three booleans, MinIndent has no type converter. The int reaches
                // SetProperty unchanged, with no range check in this model.
                SetProperty("MinIndent", value);
            }
        }

        protected internal AxisLabelResolveOverlappingOptionsModel(AxisLabelResolveOverlappingOptions resolveOverlappingOptions, CustomModelProvider customModelProvider)
            : base(resolveOverlappingOptions, customModelProvider) {
        }
    }
}
