/*
 * Gives the designer the settings of a separate-pane moving average convergence divergence
 * indicator: three periods, the signal line's color and style, and the value level. Reads go
 * through the private Macd property, which casts Indicator once per access and returns live
 * values. Writable settings pass their name and value to SetProperty. SignalLineStyle has no
 * setter, and SignalLineColor, unlike the others, carries no PropertyForOptions marker.
 */
namespace DevExpress.XtraCharts.Designer {
    using System.Drawing;
    using System.ComponentModel;
    using DevExpress.XtraCharts.Designer.Native;
    [ModelOf(typeof(MovingAverageConvergenceDivergence))]
    public class MovingAverageConvergenceDivergenceModel : SeparatePaneIndicatorModel {
        /// <summary>
        /// Typed view of Indicator used by every getter; no value is cached in the model.
        /// </summary>
        MovingAverageConvergenceDivergence Macd {
            get { return (MovingAverageConvergenceDivergence)Indicator; }
        }
        /// <summary>
        /// LongPeriod and ShortPeriod are separate ints, and the model does not enforce any order
        /// between them.
        /// </summary>
        [
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.MovingAverageConvergenceDivergence.LongPeriod"),
        PropertyForOptions("Behavior"),
        LocalizableCategory(DesignerCategories.Behavior)
        ]
        public int LongPeriod { get { return Macd.LongPeriod; } set { SetProperty("LongPeriod", value); } }
        [
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.MovingAverageConvergenceDivergence.ShortPeriod"),
        PropertyForOptions("Behavior"),
        LocalizableCategory(DesignerCategories.Behavior)
        ]
        public int ShortPeriod { get { return Macd.ShortPeriod; } set { SetProperty("ShortPeriod", value); } }
        /// <summary>
        /// Smoothing period of the signal line, forwarded unchecked like the two periods above.
        /// </summary>
        [
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.MovingAverageConvergenceDivergence.SignalSmoothingPeriod"),
        PropertyForOptions("Behavior"),
        LocalizableCategory(DesignerCategories.Behavior)
        ]
        public int SignalSmoothingPeriod { get { return Macd.SignalSmoothingPeriod; } set { SetProperty("SignalSmoothingPeriod", value); } }
        /// <summary>
        /// Listed under the Appearance category only; it has a setter but no PropertyForOptions
        /// attribute.
        /// </summary>
        [
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.MovingAverageConvergenceDivergence.SignalLineColor"),
        LocalizableCategory(DesignerCategories.Appearance),
        ]
        public Color SignalLineColor { get { return Macd.SignalLineColor; } set { SetProperty("SignalLineColor", value); } }
        /// <summary>
        /// Read-only access to the signal line's LineStyle; the designer cannot replace it through
        /// this model.
        /// </summary>
        [
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.MovingAverageConvergenceDivergence.SignalLineStyle"),
        LocalizableCategory(DesignerCategories.Appearance)
        ]
        public LineStyle SignalLineStyle { get { return Macd.SignalLineStyle; } }
        [
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.MovingAverageConvergenceDivergence.ValueLevel"),
        PropertyForOptions("Behavior"),
        LocalizableCategory(DesignerCategories.Behavior)
        ]
        public ValueLevel ValueLevel { get { return Macd.ValueLevel; } set { SetProperty("ValueLevel", value); } }
        /// <summary>
        /// Protected internal; it passes the MACD indicator to SeparatePaneIndicatorModel
        /// unchanged.
        /// </summary>
        protected internal MovingAverageConvergenceDivergenceModel(MovingAverageConvergenceDivergence indicator, CustomModelProvider customModelProvider) : base (indicator, customModelProvider) {}
    }
}
