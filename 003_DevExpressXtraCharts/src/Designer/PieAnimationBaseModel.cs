/*
 * Abstract designer model mapped by ModelOf to PieAnimationBase; it only forwards its arguments to
 * SeriesPointAnimationBaseModel.
 */
using DevExpress.XtraCharts.Designer.Native;
using System.ComponentModel;
using System.Windows.Forms.Design;

namespace DevExpress.XtraCharts.Designer {
    [ModelOf(typeof(PieAnimationBase))]
    public abstract class PieAnimationBaseModel : SeriesPointAnimationBaseModel {

        protected internal PieAnimationBaseModel(PieAnimationBase pieAnimation, CustomModelProvider customModelProvider)
            : base(pieAnimation, customModelProvider) {
        }
    }
}
