/*
 * Models a chart's tooltip options for the designer: two flags that choose whether tooltips appear
 * for series and for points, plus the tooltip position, exposed as a child model. Update builds
 * that child from the element's current ToolTipPosition, then clears and rebuilds the children
 * list. This keeps the child tree in step with the element after each update.
 */
using System.ComponentModel;
using DevExpress.Utils.Design;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraPrinting.Native;

namespace DevExpress.XtraCharts.Designer {
    [ModelOf(typeof(ToolTipOptions))]
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ToolTipOptions")]
    [TypeConverter(typeof(LocalizableObjectConverter))]
    public class ToolTipOptionsModel : ChartElementModel {
        /// <summary>
        /// Reassigned on every Update from the element's current position, so the ToolTipPosition
        /// getter returns the model from the latest update.
        /// </summary>
        ToolTipPositionModel toolTipPositionModel;

        protected ToolTipOptions ToolTipOptions { get { return (ToolTipOptions)ChartElement; } }

        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ToolTipOptions.ShowForSeries")]
        [TypeConverter(typeof(BooleanTypeConverter))]
        [PropertyForOptions()]
        public bool ShowForSeries {
            get {
                return ToolTipOptions.ShowForSeries;
            }
            set {
                SetProperty("ShowForSeries", value);
            }
        }

        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ToolTipOptions.ShowForPoints")]
        [TypeConverter(typeof(BooleanTypeConverter))]
        [PropertyForOptions()]
        public bool ShowForPoints {
            get {
                return ToolTipOptions.ShowForPoints;
            }
            set {
                SetProperty("ShowForPoints", value);
            }
        }

        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ToolTipOptions.ToolTipPosition")]
        [Editor(typeof(ToolTipPositionModelPickerEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [PropertyForOptions()]
        public ToolTipPositionModel ToolTipPosition {
            get { return toolTipPositionModel; }
            set {
                SetProperty("ToolTipPosition", value);
            }
        }

        protected internal ToolTipOptionsModel(ToolTipOptions toolTipOptions, CustomModelProvider customModelProvider) : base(toolTipOptions, customModelProvider) {
            Update();
        }
        /// <summary>
        /// Puts the position model ahead of the base children and skips it when null, so this field
        /// never adds a null entry to Children.
        /// </summary>
        internal override void AddChildren() {
            if (toolTipPositionModel != null)
                Children.Add(toolTipPositionModel);
            base.AddChildren();
        }
        internal override void Update() {
            // Must run before ClearChildren and AddChildren, because AddChildren reads this field;
            // otherwise the children would be rebuilt from the previous model.
            toolTipPositionModel = CreateModelItem<ToolTipPositionModel>(ToolTipOptions.ToolTipPosition);
            ClearChildren();
            AddChildren();
            base.Update();
        }
    }
}
