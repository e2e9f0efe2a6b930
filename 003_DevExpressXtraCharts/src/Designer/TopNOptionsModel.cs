/*
 * Exposes Top N settings to the chart designer as seven properties: an on/off switch, a mode, a
 * count, value and percent thresholds, whether an others entry is shown, and that entry's argument
 * text. Every getter reads straight from the wrapped TopNOptions. Every setter passes the property
 * name and value to SetProperty, so this model keeps no state of its own and builds no child
 * models.
 */
using System.ComponentModel;
using DevExpress.Utils.Design;
using DevExpress.XtraCharts.Design;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Native;

namespace DevExpress.XtraCharts.Designer {
    [ModelOf(typeof(TopNOptions))]
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TopNOptions")]
    [TypeConverter(typeof(TopNOptionsTypeConverter))]
    public class TopNOptionsModel : ChartElementModel {
        /// <summary>
        /// Cast of the inherited ChartElement; each of the seven getters goes through it.
        /// </summary>
        protected TopNOptions TopNOptions { get { return (TopNOptions)ChartElement; } }

        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TopNOptions.Enabled")]
        [TypeConverter(typeof(BooleanTypeConverter))]
        [PropertyForOptions()]
        public bool Enabled {
            get {
                return TopNOptions.Enabled;
            }
            set {
                SetProperty("Enabled", value);
            }
        }

        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TopNOptions.Mode")]
        [PropertyForOptions()]
        public TopNMode Mode {
            get {
                return TopNOptions.Mode;
            }
            set {
                SetProperty("Mode", value);
            }
        }

        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TopNOptions.Count")]
        [PropertyForOptions()]
        public int Count {
            get {
                return TopNOptions.Count;
            }
            set {
                SetProperty("Count", value);
            }
        }

        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TopNOptions.ThresholdValue")]
        [PropertyForOptions()]
        public double ThresholdValue {
            get {
                return TopNOptions.ThresholdValue;
            }
            set {
                SetProperty("ThresholdValue", value);
            }
        }

        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TopNOptions.ThresholdPercent")]
        [PropertyForOptions()]
        public double ThresholdPercent {
            get {
                return TopNOptions.ThresholdPercent;
            }
            set {
                SetProperty("ThresholdPercent", value);
            }
        }

        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TopNOptions.ShowOthers")]
        [TypeConverter(typeof(BooleanTypeConverter))]
        [PropertyForOptions()]
        public bool ShowOthers {
            get {
                return TopNOptions.ShowOthers;
            }
            set {
                SetProperty("ShowOthers", value);
            }
        }

        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TopNOptions.OthersArgument")]
        [PropertyForOptions()]
        public string OthersArgument {
            get {
                return TopNOptions.OthersArgument;
            }
            set {
                SetProperty("OthersArgument", value);
            }
        }

        /// <summary>
        /// Unlike the tooltip and workdays models, this constructor calls no Update, since there
        /// are no child models to build.
        /// </summary>
        protected internal TopNOptionsModel(TopNOptions topNOptions, CustomModelProvider customModelProvider)
            : base(topNOptions, customModelProvider) {
        }
    }
}
