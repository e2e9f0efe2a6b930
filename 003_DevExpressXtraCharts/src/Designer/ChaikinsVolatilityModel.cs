/*
 * Exposes the one setting of a separate-pane Chaikin's volatility indicator to the designer. The
 * getter reads it live from the indicator, and the setter routes it through SetProperty.
 */
namespace DevExpress.XtraCharts.Designer {
    using System.ComponentModel;
    using DevExpress.XtraCharts.Designer.Native;
    [ModelOf(typeof(ChaikinsVolatility))]
    public class ChaikinsVolatilityModel : SeparatePaneIndicatorModel {
        [
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ChaikinsVolatility.PointsCount"),
        PropertyForOptions("Behavior"),
        LocalizableCategory(DesignerCategories.Behavior)        
        ]
        public int PointsCount { get { return ((ChaikinsVolatility)Indicator).PointsCount; } set { SetProperty("PointsCount", value); } }
        /// <summary>
        /// Reads cast Indicator to ChaikinsVolatility, which therefore must be the object the base
        /// model holds.
        /// </summary>
        protected internal ChaikinsVolatilityModel(ChaikinsVolatility indicator, CustomModelProvider customModelProvider) : base (indicator, customModelProvider) {}
    }
}
