/*
 * Abstract designer model mapped by ModelOf to FinancialAnimationBase; it forwards its constructor
 * arguments to SeriesPointAnimationBaseModel and adds nothing else.
 */
using DevExpress.XtraCharts.Designer.Native;
using System.ComponentModel;
using System.Windows.Forms.Design;

namespace DevExpress.XtraCharts.Designer {
    [ModelOf(typeof(FinancialAnimationBase))]
    public abstract class FinancialAnimationBaseModel : SeriesPointAnimationBaseModel {

        protected internal FinancialAnimationBaseModel(FinancialAnimationBase financialAnimation, CustomModelProvider customModelProvider)
            : base(financialAnimation, customModelProvider) {
        }
    }
}
