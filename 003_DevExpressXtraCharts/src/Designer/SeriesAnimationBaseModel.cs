/*
 * Abstract designer model mapped by ModelOf to SeriesAnimationBase, passing its arguments straight
 * to AnimationBaseModel.
 */
using DevExpress.XtraCharts.Designer.Native;

namespace DevExpress.XtraCharts.Designer {
    [ModelOf(typeof(SeriesAnimationBase))]
    public abstract class SeriesAnimationBaseModel : AnimationBaseModel {
        protected internal SeriesAnimationBaseModel(SeriesAnimationBase seriesAnimation, CustomModelProvider customModelProvider)
            : base(seriesAnimation, customModelProvider) {
        }
    }
}
