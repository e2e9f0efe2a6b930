/*
 * Exposes the two window sizes of a separate-pane mass index indicator to the designer. One sizes
 * the moving average, and the other sizes the sum. Both read live from the indicator and write
 * through SetProperty.
 */
namespace DevExpress.XtraCharts.Designer {
    using System.ComponentModel;
    using DevExpress.XtraCharts.Designer.Native;
    [ModelOf(typeof(MassIndex))]
    public class MassIndexModel : SeparatePaneIndicatorModel {
        /// <summary>
        /// This window and SumPointsCount are independent ints; the model does not relate or check
        /// them against each other.
        /// </summary>
        [
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.MassIndex.MovingAveragePointsCount"),
        PropertyForOptions("Behavior"),
        LocalizableCategory(DesignerCategories.Behavior)
        ]
        public int MovingAveragePointsCount { get { return ((MassIndex)Indicator).MovingAveragePointsCount; } set { SetProperty("MovingAveragePointsCount", value); } }
        [
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.MassIndex.SumPointsCount"),
        PropertyForOptions("Behavior"),
        LocalizableCategory(DesignerCategories.Behavior)
        ]
        public int SumPointsCount { get { return ((MassIndex)Indicator).SumPointsCount; } set { SetProperty("SumPointsCount", value); } }
        /// <summary>
        /// Reads cast Indicator to MassIndex, so the base must hold one.
        /// </summary>
        protected internal MassIndexModel(MassIndex indicator, CustomModelProvider customModelProvider) : base (indicator, customModelProvider) {}
    }
}
