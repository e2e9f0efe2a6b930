/*
 * Exposes a CircularSeriesLinearUnwindAnimation in the chart designer, adding one property,
 * Direction, of type AnimationDirection, to the inherited ones. The getter reads the wrapped
 * element, and the setter routes the value through SetProperty by name.
 */
using System.ComponentModel;
using System.Windows.Forms.Design;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraCharts.Localization;

namespace DevExpress.XtraCharts.Designer {
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.CircularSeriesLinearUnwindAnimation"),
    ModelOf(typeof(CircularSeriesLinearUnwindAnimation))
    ]
    public class CircularSeriesLinearUnwindAnimationModel : CircularSeriesAnimationBaseModel {
        /// <summary>
        /// The constructor accepts only this animation type, which keeps this cast of ChartElement
        /// valid.
        /// </summary>
        private CircularSeriesLinearUnwindAnimation Animation { get { return (CircularSeriesLinearUnwindAnimation)ChartElement; } }

        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.CircularSeriesLinearUnwindAnimation.Direction")]
        public AnimationDirection Direction {
            get { return Animation.Direction; }
            // The name string must match the property name.
            set { SetProperty("Direction", value); }
        }

        protected internal CircularSeriesLinearUnwindAnimationModel(CircularSeriesLinearUnwindAnimation seriesAnimation, CustomModelProvider customModelProvider) 
            : base(seriesAnimation, customModelProvider) {
        }
    }
}
