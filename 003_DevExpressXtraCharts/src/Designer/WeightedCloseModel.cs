/*
 * Designer model for a weighted close indicator that adds no settings of its own beyond
 * IndicatorModel.
 */
namespace DevExpress.XtraCharts.Designer {
    using System.ComponentModel;
    using DevExpress.XtraCharts.Designer.Native;
    [ModelOf(typeof(WeightedClose))]
    public class WeightedCloseModel : IndicatorModel {
        protected internal WeightedCloseModel(WeightedClose indicator, CustomModelProvider customModelProvider) : base (indicator, customModelProvider) {}
    }
}
