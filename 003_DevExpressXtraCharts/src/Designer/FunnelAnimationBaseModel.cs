/*
 * Abstract designer model mapped by ModelOf to FunnelAnimationBase, passing its arguments
 * unchanged to SeriesPointAnimationBaseModel.
 */
using DevExpress.XtraCharts.Designer.Native;
using System.ComponentModel;
using System.Windows.Forms.Design;

namespace DevExpress.XtraCharts.Designer {
    [ModelOf(typeof(FunnelAnimationBase))]
    public abstract class FunnelAnimationBaseModel : SeriesPointAnimationBaseModel {

        protected internal FunnelAnimationBaseModel(FunnelAnimationBase funnelAnimation, CustomModelProvider customModelProvider)
            : base(funnelAnimation, customModelProvider) {
        }
    }
}
