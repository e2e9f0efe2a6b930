/*
 * Abstract designer model mapped by ModelOf to CircularSeriesAnimationBase; it adds no members and
 * passes its arguments to SeriesAnimationBaseModel.
 */
using DevExpress.XtraCharts.Designer.Native;

namespace DevExpress.XtraCharts.Designer {
    [ModelOf(typeof(CircularSeriesAnimationBase))]
    public abstract class CircularSeriesAnimationBaseModel : SeriesAnimationBaseModel {
        protected internal CircularSeriesAnimationBaseModel(CircularSeriesAnimationBase seriesAnimation, CustomModelProvider customModelProvider)
            : base(seriesAnimation, customModelProvider) {
        }
    }
}
