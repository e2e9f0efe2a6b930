/*
 * Gives the chart designer a property surface over a Bollinger bands indicator. It derives from
 * IndicatorModel rather than the separate-pane base. Each getter casts Indicator to BollingerBands
 * and returns the current value, so the model caches nothing. Each setter passes its own property
 * name and the new value to SetProperty instead of assigning the indicator directly.
 */
namespace DevExpress.XtraCharts.Designer {
    using System.Drawing;
    using System.ComponentModel;
    using DevExpress.XtraCharts.Designer.Native;
    [ModelOf(typeof(BollingerBands))]
    public class BollingerBandsModel : IndicatorModel {
        [
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.BollingerBands.PointsCount"),
        PropertyForOptions("Behavior"),
        LocalizableCategory(DesignerCategories.Behavior)
        ]
        public int PointsCount { get { return ((BollingerBands)Indicator).PointsCount; } set { SetProperty("PointsCount", value); } }
        [
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.BollingerBands.ValueLevel"),
        PropertyForOptions("Behavior"),
        LocalizableCategory(DesignerCategories.Behavior)
        ]
        public ValueLevel ValueLevel { get { return ((BollingerBands)Indicator).ValueLevel; } set { SetProperty("ValueLevel", value); } }
        /// <summary>
        /// Grouped under Appearance in both the options attribute and the category, unlike the
        /// Behavior settings above.
        /// </summary>
        [
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.BollingerBands.BandsColor"),
        PropertyForOptions("Appearance"),
        LocalizableCategory(DesignerCategories.Appearance)
        ]
        public Color BandsColor { get { return ((BollingerBands)Indicator).BandsColor; } set { SetProperty("BandsColor", value); } }
        /// <summary>
        /// Read-only: there is no setter and no PropertyForOptions marker, so the designer can only
        /// read the indicator's LineStyle through this model.
        /// </summary>
        [
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.BollingerBands.BandsLineStyle"),
        LocalizableCategory(DesignerCategories.Appearance)
        ]
        public LineStyle BandsLineStyle { get { return ((BollingerBands)Indicator).BandsLineStyle; } }
        /// <summary>
        /// The model does no range check on the multiplier; the double goes straight to
        /// SetProperty.
        /// </summary>
        [
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.BollingerBands.StandardDeviationMultiplier"),
        PropertyForOptions("Behavior"),
        LocalizableCategory(DesignerCategories.Behavior)
        ]
        public double StandardDeviationMultiplier { get { return ((BollingerBands)Indicator).StandardDeviationMultiplier; } set { SetProperty("StandardDeviationMultiplier", value); } }
        /// <summary>
        /// Protected internal, so only derived types or code in the same assembly can build this
        /// model.
        /// </summary>
        protected internal BollingerBandsModel(BollingerBands indicator, CustomModelProvider customModelProvider) : base (indicator, customModelProvider) {}
    }
}
