/*
 * Exposes the points count of a separate-pane commodity channel index indicator to the designer.
 * Reads go to the indicator, and writes go through SetProperty by name.
 */
namespace DevExpress.XtraCharts.Designer {
    using System.ComponentModel;
    using DevExpress.XtraCharts.Designer.Native;
    [ModelOf(typeof(CommodityChannelIndex))]
    public class CommodityChannelIndexModel : SeparatePaneIndicatorModel {
        [
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.CommodityChannelIndex.PointsCount"),
        PropertyForOptions("Behavior"),
        LocalizableCategory(DesignerCategories.Behavior)
        ]
        public int PointsCount { get { return ((CommodityChannelIndex)Indicator).PointsCount; } set { SetProperty("PointsCount", value); } }
        /// <summary>
        /// Protected internal; it passes both arguments unchanged to SeparatePaneIndicatorModel.
        /// </summary>
        protected internal CommodityChannelIndexModel(CommodityChannelIndex indicator, CustomModelProvider customModelProvider) : base (indicator, customModelProvider) {}
    }
}
