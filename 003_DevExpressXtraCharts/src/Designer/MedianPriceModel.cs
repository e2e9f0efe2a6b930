/*
 * Designer model for a median price indicator that adds no settings of its own beyond
 * IndicatorModel.
 */
namespace DevExpress.XtraCharts.Designer {
    using System.ComponentModel;
    using DevExpress.XtraCharts.Designer.Native;
    [ModelOf(typeof(MedianPrice))]
    public class MedianPriceModel : IndicatorModel {
        protected internal MedianPriceModel(MedianPrice indicator, CustomModelProvider customModelProvider) : base (indicator, customModelProvider) {}
    }
}
