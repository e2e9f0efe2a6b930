/*
 * Exposes two Behavior settings of a separate-pane detrended price oscillator to the designer:
 * which value level it reads and its points count. Every getter casts Indicator and returns the
 * current value, and every setter forwards the property name and value to SetProperty.
 */
namespace DevExpress.XtraCharts.Designer {
    using System.ComponentModel;
    using DevExpress.XtraCharts.Designer.Native;
    [ModelOf(typeof(DetrendedPriceOscillator))]
    public class DetrendedPriceOscillatorModel : SeparatePaneIndicatorModel {
        /// <summary>
        /// Selects which ValueLevel of the source points the oscillator works from; the enum value
        /// is forwarded without change.
        /// </summary>
        [
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.DetrendedPriceOscillator.ValueLevel"),
        PropertyForOptions("Behavior"),
        LocalizableCategory(DesignerCategories.Behavior)
        ]
        public ValueLevel ValueLevel { get { return ((DetrendedPriceOscillator)Indicator).ValueLevel; } set { SetProperty("ValueLevel", value); } }
        /// <summary>
        /// The int is forwarded unchecked, so any limits on the count are left to SetProperty or
        /// the indicator.
        /// </summary>
        [
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.DetrendedPriceOscillator.PointsCount"),
        PropertyForOptions("Behavior"),
        LocalizableCategory(DesignerCategories.Behavior)
        ]
        public int PointsCount { get { return ((DetrendedPriceOscillator)Indicator).PointsCount; } set { SetProperty("PointsCount", value); } }
        protected internal DetrendedPriceOscillatorModel(DetrendedPriceOscillator indicator, CustomModelProvider customModelProvider) : base (indicator, customModelProvider) {}
    }
}
