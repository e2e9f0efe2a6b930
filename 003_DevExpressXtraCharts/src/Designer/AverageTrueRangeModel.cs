/*
 * Gives the chart designer one editable setting of an average true range indicator that sits in a
 * separate pane. The getter reads live from the wrapped indicator, and the setter hands the value
 * to SetProperty.
 */
namespace DevExpress.XtraCharts.Designer {
    using System.ComponentModel;
    using DevExpress.XtraCharts.Designer.Native;
    [ModelOf(typeof(AverageTrueRange))]
    public class AverageTrueRangeModel : SeparatePaneIndicatorModel {
        [
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.AverageTrueRange.PointsCount"),
        PropertyForOptions("Behavior"),
        LocalizableCategory(DesignerCategories.Behavior)
        ]
        public int PointsCount { get { return ((AverageTrueRange)Indicator).PointsCount; } set { SetProperty("PointsCount", value); } }
        /// <summary>
        /// The getter casts Indicator to AverageTrueRange, so the base must hold that type or each
        /// read throws InvalidCastException.
        /// </summary>
        protected internal AverageTrueRangeModel(AverageTrueRange indicator, CustomModelProvider customModelProvider) : base (indicator, customModelProvider) {}
    }
}
