/*
 * Exposes the one setting of a separate-pane Williams %R indicator, its points count, to the
 * designer. The value is read live from the indicator and written through SetProperty.
 */
namespace DevExpress.XtraCharts.Designer {
    using System.ComponentModel;
    using DevExpress.XtraCharts.Designer.Native;
    [ModelOf(typeof(WilliamsR))]
    public class WilliamsRModel : SeparatePaneIndicatorModel {
        [
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.WilliamsR.PointsCount"),
        PropertyForOptions("Behavior"),
        LocalizableCategory(DesignerCategories.Behavior)
        ]
        public int PointsCount { get { return ((WilliamsR)Indicator).PointsCount; } set { SetProperty("PointsCount", value); } }
        /// <summary>
        /// Reads cast Indicator to WilliamsR, so it must be the held type.
        /// </summary>
        protected internal WilliamsRModel(WilliamsR indicator, CustomModelProvider customModelProvider) : base (indicator, customModelProvider) {}
    }
}
