/*
 * Designer model for a typical price indicator that adds no settings of its own beyond
 * IndicatorModel.
 */
namespace DevExpress.XtraCharts.Designer {
    using System.ComponentModel;
    using DevExpress.XtraCharts.Designer.Native;
    [ModelOf(typeof(TypicalPrice))]
    public class TypicalPriceModel : IndicatorModel {
        protected internal TypicalPriceModel(TypicalPrice indicator, CustomModelProvider customModelProvider) : base (indicator, customModelProvider) {}
    }
}
