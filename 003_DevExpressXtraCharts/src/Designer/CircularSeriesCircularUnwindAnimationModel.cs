/*
 * Exposes a CircularSeriesCircularUnwindAnimation in the chart designer, adding the sweep
 * Direction and StartAngle properties to those inherited from the animation base models. Each
 * getter reads the wrapped element, and each setter hands the value to SetProperty under its
 * property name.
 */
using DevExpress.XtraTreeList;
using System.ComponentModel;
using System.Windows.Forms.Design;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraCharts.Localization;


namespace DevExpress.XtraCharts.Designer {
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.CircularSeriesCircularUnwindAnimation"),
    ModelOf(typeof(CircularSeriesCircularUnwindAnimation))
    ]
    public class CircularSeriesCircularUnwindAnimationModel : CircularSeriesAnimationBaseModel {
        /// <summary>
        /// This cast is valid because the constructor takes only this animation type, which the
        /// base stores as ChartElement.
        /// </summary>
        private CircularSeriesCircularUnwindAnimation Animation { get { return (CircularSeriesCircularUnwindAnimation)ChartElement; } }

        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.CircularSeriesCircularUnwindAnimation.Direction")]
        public SweepDirection Direction {
            get { return Animation.Direction; }
            // The name given to SetProperty has to match the property name.
            set { SetProperty("Direction", value); }
        }

        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.CircularSeriesCircularUnwindAnimation.StartAngle")]
        public float StartAngle {
            get { return Animation.StartAngle; }
            // The float is passed on as given; this model applies no range check to the angle.
            set { SetProperty("StartAngle", value); }
        }

        protected internal CircularSeriesCircularUnwindAnimationModel(CircularSeriesCircularUnwindAnimation seriesAnimation, CustomModelProvider customModelProvider) 
            : base(seriesAnimation, customModelProvider) {
        }
    }
}
