/*
 * Abstract designer model mapped by ModelOf to CircularMarkerAnimationBase, adding nothing beyond
 * forwarding its constructor arguments to SeriesPointAnimationBaseModel.
 */
using DevExpress.XtraCharts.Designer.Native;

namespace DevExpress.XtraCharts.Designer {
    [ModelOf(typeof(CircularMarkerAnimationBase))]
    public abstract class CircularMarkerAnimationBaseModel : SeriesPointAnimationBaseModel {

        protected internal CircularMarkerAnimationBaseModel(CircularMarkerAnimationBase markerAnimation, CustomModelProvider customModelProvider)
            : base(markerAnimation, customModelProvider) {
        }
    }
}
