/*
 * A user control base that keeps the chart element model it was constructed with and offers an
 * empty, overridable model-update hook.
 */
using DevExpress.XtraEditors;

namespace DevExpress.XtraCharts.Designer {
    public class CustomOptionsControl : XtraUserControl {
        ChartElementModel model;

        public ChartElementModel Model {
            get { return model; }
        }
        /// <summary>
        /// This constructor leaves Model null, and the attribute hides it from editor IntelliSense.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public CustomOptionsControl() {
        }
        public CustomOptionsControl(ChartElementModel model) {
            this.model = model;
        }
        /// <summary>
        /// Empty here, so only overrides do anything.
        /// </summary>
        public virtual void OnModelUpdated() {
        }
    }
}
