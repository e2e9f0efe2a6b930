/*
 * Contracts for a view that loads a chart element model, refreshes its data and activity, and
 * passes messages to registered listeners, plus a settable visibility flag.
 */
namespace DevExpress.XtraCharts.Designer.Native {
    public interface IMessageListener {
        void AcceptMessage(ViewMessage message);
    }
    public interface ISupportModelVisibility {
        bool Visible { get; set; }
    }
    public interface IView {
        void LoadModel(ChartElementModel model);
        void UpdateData();
        void UpdateActivity(string parameter);
        void AddListener(IMessageListener listener);
        void RemoveListener(IMessageListener listener);
    }
}
