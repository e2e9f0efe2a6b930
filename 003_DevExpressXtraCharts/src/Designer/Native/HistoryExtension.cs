/*
 * Contracts for objects that can be notified and for objects bound to a chart element model.
 */
namespace DevExpress.XtraCharts.Designer.Native {
    public interface INotified {
        void Notify();
    }
    public interface IModelBinded {
        void SetModel(ChartElementModel model);
    }
}
