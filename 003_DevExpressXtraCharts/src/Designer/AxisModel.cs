/*
 * Wraps a 2D Axis for the designer, adding Reverse and three scale-break child models on top of
 * Axis2DModel. The constructor calls Update, which recreates the scale-break models from the axis,
 * rebuilds the Children list and then refreshes the base. The X and Y axis models built on this
 * class get these children without doing anything themselves.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.Utils.Design;
using System.ComponentModel;
using DevExpress.XtraCharts.Printing;
using DevExpress.XtraCharts.Native;

namespace DevExpress.XtraCharts.Designer {
    [ModelOf(typeof(Axis))]
    public abstract class AxisModel : Axis2DModel {
        ScaleBreakCollectionModel scaleBreaksModel;
        ScaleBreakOptionsModel scaleBreakOptionsModel;
        AutoScaleBreaksModel autoScaleBreaksModel;

        protected Axis Axis { get { return (Axis)base.Axis; } }

        [LocalizableCategory(DesignerCategories.Behavior)]
        [TypeConverter(typeof(BooleanTypeConverter))]
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.Axis.Reverse")]
        public bool Reverse {
            // The getter reads straight from the wrapped axis. The setter goes through
            // SetProperty, passing the property name as a string literal kept identical to this
            // property's name.
            get { return Axis.Reverse; }
            set { SetProperty("Reverse", value); }
        }

        /// <summary>
        /// Hidden from the property grid, though AddChildren still adds it to Children.
        /// </summary>
        [Browsable(false)]
        public ScaleBreakCollectionModel ScaleBreaks { get { return scaleBreaksModel; } }

        [LocalizableCategory(DesignerCategories.Behavior)]
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.Axis.ScaleBreakOptions")]
        public ScaleBreakOptionsModel ScaleBreakOptions { get { return scaleBreakOptionsModel; } }

        [LocalizableCategory(DesignerCategories.Behavior)]
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.Axis.AutoScaleBreaks")]
        public AutoScaleBreaksModel AutoScaleBreaks { get { return autoScaleBreaksModel; } }

        protected internal AxisModel(Axis axis, CustomModelProvider customModelProvider)
            : base(axis, customModelProvider) {
            Update();
        }

        /// <summary>
        /// Adds the three scale-break models in a fixed order, skipping null ones, before the
        /// base's children.
        /// </summary>
        internal override void AddChildren() {
            if (scaleBreaksModel != null)
                Children.Add(scaleBreaksModel);
            if (scaleBreakOptionsModel != null)
                Children.Add(scaleBreakOptionsModel);
            if (autoScaleBreaksModel != null)
                Children.Add(autoScaleBreaksModel);
            base.AddChildren();
        }

        /// <summary>
        /// Same sequence as the other axis models: recreate the child models, clear and refill
        /// Children, then update the base.
        /// </summary>
        internal override void Update() {
            scaleBreaksModel = CreateModelItem<ScaleBreakCollectionModel>(Axis.ScaleBreaks);
            scaleBreakOptionsModel = CreateModelItem<ScaleBreakOptionsModel>(Axis.ScaleBreakOptions);
            autoScaleBreaksModel = CreateModelItem<AutoScaleBreaksModel>(Axis.AutoScaleBreaks);
            ClearChildren();
            AddChildren();
            base.Update();
        }
    }
}
