/*
 * Exposes a separate-pane standard deviation indicator's value level and points count to the
 * designer. Both getters cast Indicator to StandardDeviation and read live, and both setters route
 * the named value through SetProperty.
 */
namespace DevExpress.XtraCharts.Designer {
    using System.ComponentModel;
    using DevExpress.XtraCharts.Designer.Native;
    [ModelOf(typeof(StandardDeviation))]
    public class StandardDeviationModel : SeparatePaneIndicatorModel {
        /// <summary>
        /// Picks which ValueLevel of each point feeds the deviation; the enum passes through
        /// unchanged.
        /// </summary>
        [
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.StandardDeviation.ValueLevel"),
        PropertyForOptions("Behavior"),
        LocalizableCategory(DesignerCategories.Behavior)
        ]
        public ValueLevel ValueLevel { get { return ((StandardDeviation)Indicator).ValueLevel; } set { SetProperty("ValueLevel", value); } }
        [
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.StandardDeviation.PointsCount"),
        PropertyForOptions("Behavior"),
        LocalizableCategory(DesignerCategories.Behavior)
        ]
        public int PointsCount { get { return ((StandardDeviation)Indicator).PointsCount; } set { SetProperty("PointsCount", value); } }
        /// <summary>
        /// Reads depend on Indicator really being a StandardDeviation; any other type throws on
        /// cast.
        /// </summary>
        protected internal StandardDeviationModel(StandardDeviation indicator, CustomModelProvider customModelProvider) : base (indicator, customModelProvider) {}
    }
}
