namespace DevExpress.XtraCharts.Designer {
    using System.ComponentModel;
    using DevExpress.XtraCharts.Designer.Native;
    [ModelOf(typeof(TripleExponentialMovingAverageTrix))]
    public class TripleExponentialMovingAverageTrixModel : SeparatePaneIndicatorModel {
        /// <summary>
        /// The window length is forwarded unchecked; any limit is left to SetProperty or the
        /// indicator.
        /// </summary>
        [
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TripleExponentialMovingAverageTrix.PointsCount"),
        PropertyForOptions("Behavior"),
        LocalizableCategory(DesignerCategories.Behavior)
        ]
        public int PointsCount { get { return ((TripleExponentialMovingAverageTrix)Indicator).PointsCount; } set { SetProperty("PointsCount", value); } }
        /// <summary>
        /// Selects the ValueLevel of each source point that the TRIX line is built from.
        /// </summary>
        [
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TripleExponentialMovingAverageTrix.ValueLevel"),
        PropertyForOptions("Behavior"),
        LocalizableCategory(DesignerCategories.Behavior)
        ]
        public ValueLevel ValueLevel { get { return ((TripleExponentialMovingAverageTrix)Indicator).ValueLevel; } set { SetProperty("ValueLevel", value); } }
        /// <summary>
        /// Protected internal, so only derived types or same-assembly code can build it.
        /// </summary>
        protected internal TripleExponentialMovingAverageTrixModel(TripleExponentialMovingAverageTrix indicator, CustomModelProvider customModelProvider) : base (indicator, customModelProvider) {}
    }
}
