/*
 * Designer model for CircularSeriesUnwindFromCenterAnimation, with its display name set by
 * DXDisplayName. It declares no properties of its own, so the designer shows only the members
 * inherited from the circular series base models.
 */
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraPrinting.Native;
using System.ComponentModel;
using DevExpress.XtraCharts.Localization;


namespace DevExpress.XtraCharts.Designer {
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.CircularSeriesUnwindFromCenterAnimation")]
    [ModelOf(typeof(CircularSeriesUnwindFromCenterAnimation))]
    public class CircularSeriesUnwindFromCenterAnimationModel : CircularSeriesAnimationBaseModel {

        protected internal CircularSeriesUnwindFromCenterAnimationModel(CircularSeriesUnwindFromCenterAnimation seriesAnimation, CustomModelProvider customModelProvider) 
            : base(seriesAnimation, customModelProvider) {
        }
    }
}
