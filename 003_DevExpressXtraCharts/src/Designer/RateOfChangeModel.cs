/*
 * Exposes a separate-pane rate of change indicator's points count and value level to the designer.
 * Getters cast Indicator to RateOfChange and return current values, and setters hand the name and
 * value to SetProperty.
 */
namespace DevExpress.XtraCharts.Designer {
    using System.ComponentModel;
    using DevExpress.XtraCharts.Designer.Native;
    [ModelOf(typeof(RateOfChange))]
    public class RateOfChangeModel : SeparatePaneIndicatorModel {
        [
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RateOfChange.PointsCount"),
        PropertyForOptions("Behavior"),
        LocalizableCategory(DesignerCategories.Behavior)
        ]
        public int PointsCount { get { return ((RateOfChange)Indicator).PointsCount; } set { SetProperty("PointsCount", value); } }
        /// <summary>
        /// Chooses which ValueLevel of each point the rate of change is computed from.
        /// </summary>
        [
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RateOfChange.ValueLevel"),
        PropertyForOptions("Behavior"),
        LocalizableCategory(DesignerCategories.Behavior)
        ]
        public ValueLevel ValueLevel { get { return ((RateOfChange)Indicator).ValueLevel; } set { SetProperty("ValueLevel", value); } }
        /// <summary>
        /// Protected internal; it is built only from derived types or the same assembly.
        /// </summary>
        protected internal RateOfChangeModel(RateOfChange indicator, CustomModelProvider customModelProvider) : base (indicator, customModelProvider) {}
    }
}
