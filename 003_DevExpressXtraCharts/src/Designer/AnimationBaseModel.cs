/*
 * Presents an AnimationBase chart element to the chart designer as editable properties:
 * EasingFunction, BeginTime, Duration and Enabled. The getters read the wrapped element directly.
 * The setters route the new value through SetProperty by property name. The easing function gets
 * its own child model, which is built in the constructor and rebuilt in Update, so the designer's
 * child list follows whichever easing function the element currently holds.
 */
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraPrinting.Native;
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace DevExpress.XtraCharts.Designer {
    [TypeConverter(typeof(LocalizableObjectConverter))]
    [ModelOf(typeof(AnimationBase))]
    public abstract class AnimationBaseModel : ChartElementModel {
        /// <summary>
        /// Child model for the element's current easing function; AddChildren skips it when it is
        /// null.
        /// </summary>
        EasingFunctionBaseModel easingFunctionModel;

        #region Properties        
        /// <summary>
        /// The constructor only accepts an AnimationBase, so this cast of ChartElement holds for
        /// this class and its subclasses.
        /// </summary>
        private AnimationBase Animation { get { return (AnimationBase)ChartElement; } }

        [
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.AnimationBase.EasingFunction"),
        Editor(typeof(EasingFunctionModelPickerEditor), typeof(UITypeEditor))
        ]
        public EasingFunctionBaseModel EasingFunction {
            get { return easingFunctionModel; }
            // The returned field changes only when Update rebuilds it, not here.
            set { SetProperty("EasingFunction", value); }
        }

        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.AnimationBase.BeginTime")]
        public TimeSpan BeginTime {
            get { return Animation.BeginTime; }
            set { SetProperty("BeginTime", value); }
        }

        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.AnimationBase.Duration")]
        public TimeSpan Duration {
            get { return Animation.Duration; }
            set { SetProperty("Duration", value); }
        }

        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.AnimationBase.Enabled")]
        [TypeConverter(typeof(DevExpress.Utils.Design.BooleanTypeConverter))]
        public bool Enabled {
            get { return Animation.Enabled; }
            set { SetProperty("Enabled", value); }
        }
        #endregion

        protected internal AnimationBaseModel(AnimationBase animation, CustomModelProvider customModelProvider)
            : base(animation, customModelProvider) {
            this.easingFunctionModel = CreateModelItem<EasingFunctionBaseModel>(Animation.EasingFunction);
        }

        internal override void AddChildren() {
            if (easingFunctionModel != null)
                Children.Add(easingFunctionModel);
            // The easing child is added before the children that the base adds.
            base.AddChildren();
        }
        internal override void Update() {
            // The model must be rebuilt before ClearChildren and AddChildren, otherwise the child
            // list would be refilled with the model of the previous easing function.
            this.easingFunctionModel = CreateModelItem<EasingFunctionBaseModel>(Animation.EasingFunction);
            ClearChildren();
            AddChildren();
            base.Update();
        }
    }
}
