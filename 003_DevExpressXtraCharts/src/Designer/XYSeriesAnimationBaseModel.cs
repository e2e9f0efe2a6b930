/*
 * Abstract designer model mapped by ModelOf to XYSeriesAnimationBase, passing its arguments to
 * SeriesAnimationBaseModel.
 */
using DevExpress.XtraCharts.Designer.Native;

namespace DevExpress.XtraCharts.Designer {
    [ModelOf(typeof(XYSeriesAnimationBase))]
    public abstract class XYSeriesAnimationBaseModel : SeriesAnimationBaseModel {
        protected internal XYSeriesAnimationBaseModel(XYSeriesAnimationBase seriesAnimation, CustomModelProvider customModelProvider)
            : base(seriesAnimation, customModelProvider) {
        }
    }
}
