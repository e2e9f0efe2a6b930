/*
 * Models a tooltip position that can be docked to a corner of another chart element. It adds
 * DockCorner and DockTarget to the offsets inherited from ToolTipPositionWithOffsetModel. The dock
 * target is held as that element's designer model, which Update finds by searching the enclosing
 * ChartModel and caches in a field.
 */
using System.ComponentModel;
using DevExpress.XtraCharts.Design;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Native;

namespace DevExpress.XtraCharts.Designer {
    [ModelOf(typeof(ToolTipFreePosition))]
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ToolTipFreePosition")]
    [TypeConverter(typeof(ToolTipFreePositionTypeConverter))]
    public class ToolTipFreePositionModel : ToolTipPositionWithOffsetModel {
        /// <summary>
        /// Cached model of the dock target. It stays null until an Update runs with a ChartModel
        /// ancestor present, and only Update refreshes it.
        /// </summary>
        ChartElementModel dockTargetModel;
        protected ToolTipFreePosition TooltipPosition { get { return (ToolTipFreePosition)base.TooltipPosition; } }

        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ToolTipFreePosition.DockCorner")]
        [PropertyForOptions()]
        public ToolTipDockCorner DockCorner {
            get { return TooltipPosition.DockCorner; }
            set { SetProperty("DockCorner", value); }
        }

        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ToolTipFreePosition.DockTarget")]
        [TypeConverter(typeof(DockTargetModelTypeConverter))]
        [Editor(typeof(DockTargetModelUITypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public ChartElementModel DockTarget {
            get {
                return dockTargetModel;
            }
            set {
                SetProperty("DockTarget", value);
            }
        }

        protected internal ToolTipFreePositionModel(ToolTipFreePosition tooltipPosition, CustomModelProvider customModelProvider)
            : base(tooltipPosition, customModelProvider) {
            Update();
        }
        internal override void Update() {
            ChartModel chartModel = FindParent<ChartModel>();
            // With no ChartModel ancestor, nothing is refreshed: the children stay as they were
            // and base.Update is skipped.
            if (chartModel == null)
                return;
            dockTargetModel = chartModel.FindElementModel(TooltipPosition.DockTarget);
            ClearChildren();
            AddChildren();
            base.Update();
        }
    }
}
