/*
 * Exposes a separate-pane relative strength index indicator's points count and value level to the
 * designer. Each getter returns the indicator's live value through a cast to
 * RelativeStrengthIndex, and each setter forwards the property name and value to SetProperty.
 */
namespace DevExpress.XtraCharts.Designer {
    using System.ComponentModel;
    using DevExpress.XtraCharts.Designer.Native;
    [ModelOf(typeof(RelativeStrengthIndex))]
    public class RelativeStrengthIndexModel : SeparatePaneIndicatorModel {
        /// <summary>
        /// The window length is an int sent to SetProperty as is; no lower bound is applied here.
        /// </summary>
        [
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RelativeStrengthIndex.PointsCount"),
        PropertyForOptions("Behavior"),
        LocalizableCategory(DesignerCategories.Behavior)
        ]
        public int PointsCount { get { return ((RelativeStrengthIndex)Indicator).PointsCount; } set { SetProperty("PointsCount", value); } }
        [
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RelativeStrengthIndex.ValueLevel"),
        PropertyForOptions("Behavior"),
        LocalizableCategory(DesignerCategories.Behavior)
        ]
        public ValueLevel ValueLevel { get { return ((RelativeStrengthIndex)Indicator).ValueLevel; } set { SetProperty("ValueLevel", value); } }
        /// <summary>
        /// Passes the RelativeStrengthIndex indicator up to the separate-pane base without change.
        /// </summary>
        protected internal RelativeStrengthIndexModel(RelativeStrengthIndex indicator, CustomModelProvider customModelProvider) : base (indicator, customModelProvider) {}
    }
}
