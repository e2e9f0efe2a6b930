/*
 * Abstract designer model mapped by ModelOf to XYMarkerAnimationBase; it forwards its arguments to
 * SeriesPointAnimationBaseModel.
 */
using DevExpress.XtraCharts.Designer.Native;

namespace DevExpress.XtraCharts.Designer {
    [ModelOf(typeof(XYMarkerAnimationBase))]
    public abstract class XYMarkerAnimationBaseModel : SeriesPointAnimationBaseModel {

        protected internal XYMarkerAnimationBaseModel(XYMarkerAnimationBase markerAnimation, CustomModelProvider customModelProvider)
            : base(markerAnimation, customModelProvider) {
        }
    }
}
