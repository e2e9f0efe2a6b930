/*
 * Adds the per-point settings PointDelay and PointOrder to the common animation properties for
 * every point-animation model in the designer. The getters read the wrapped
 * SeriesPointAnimationBase, and the setters route the value through SetProperty by property name,
 * as AnimationBaseModel does.
 */
using DevExpress.XtraCharts.Designer.Native;
using System;
using System.ComponentModel;

namespace DevExpress.XtraCharts.Designer {
    [ModelOf(typeof(SeriesPointAnimationBase))]
    public abstract class SeriesPointAnimationBaseModel : AnimationBaseModel {
        #region Properties        
        /// <summary>
        /// The constructor accepts only a SeriesPointAnimationBase, so this cast of the stored
        /// ChartElement holds for every subclass.
        /// </summary>
        private SeriesPointAnimationBase PointAnimation { get { return (SeriesPointAnimationBase)ChartElement; } }

        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SeriesPointAnimationBase.PointDelay")]
        public TimeSpan PointDelay {
            get { return PointAnimation.PointDelay; }
            // The name passed to SetProperty must match the property name.
            set { SetProperty("PointDelay", value); }
        }

        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SeriesPointAnimationBase.PointOrder")]
        public PointAnimationOrder PointOrder {
            get { return PointAnimation.PointOrder; }
            set { SetProperty("PointOrder", value); }
        }
        #endregion

        protected internal SeriesPointAnimationBaseModel(SeriesPointAnimationBase seriesPointAnimation, CustomModelProvider customModelProvider)
            : base(seriesPointAnimation, customModelProvider) {
        }
    }
}
