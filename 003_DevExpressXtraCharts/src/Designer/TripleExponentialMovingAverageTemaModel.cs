/*
 * Designer model for a triple exponential moving average of the TEMA kind. It adds no settings to
 * MovingAverageModel, but the attribute makes TypeDescriptor return MovingAverageTypeConverter for
 * this type.
 */
namespace DevExpress.XtraCharts.Designer {
    using System.ComponentModel;
    using DevExpress.XtraCharts.Design;
    using DevExpress.XtraCharts.Designer.Native;
    [
    TypeConverter(typeof(MovingAverageTypeConverter)),
    ModelOf(typeof(TripleExponentialMovingAverageTema))
    ]
    public class TripleExponentialMovingAverageTemaModel : MovingAverageModel {
        protected internal TripleExponentialMovingAverageTemaModel(TripleExponentialMovingAverageTema indicator, CustomModelProvider customModelProvider) : base (indicator, customModelProvider) {}
    }
}
