/*
 * Abstract designer model for bar point animations, mapped by ModelOf to BarAnimationBase; it only
 * forwards its arguments to SeriesPointAnimationBaseModel.
 */
using DevExpress.XtraCharts.Designer.Native;
using System.ComponentModel;
using System.Windows.Forms.Design;

namespace DevExpress.XtraCharts.Designer {
    [ModelOf(typeof(BarAnimationBase))]
    public abstract class BarAnimationBaseModel : SeriesPointAnimationBaseModel {

        protected internal BarAnimationBaseModel(BarAnimationBase barAnimation, CustomModelProvider customModelProvider)
            : base(barAnimation, customModelProvider) {
        }
    }
}
