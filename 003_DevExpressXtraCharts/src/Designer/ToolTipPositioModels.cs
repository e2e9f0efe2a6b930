/*
 * Declares the designer models for three tooltip position kinds. These are a mouse-following
 * position, an abstract base that adds X and Y offsets, and a relative position model that
 * inherits those offsets. Each class redeclares TooltipPosition and casts the base property's
 * value one level further down, so code in each class sees the wrapped element as its own element
 * type.
 */
using System.ComponentModel;
using DevExpress.XtraCharts.Design;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Native;

namespace DevExpress.XtraCharts.Designer {
    [ModelOf(typeof(ToolTipMousePosition))]
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ToolTipMousePosition")]
    [TypeConverter(typeof(ToolTipMousePositionTypeConverter))]
    public class ToolTipMousePositionModel : ToolTipPositionModel {
        protected ToolTipMousePosition TooltipPosition { get { return (ToolTipMousePosition)base.TooltipPosition; } }

        protected internal ToolTipMousePositionModel(ToolTipMousePosition tooltipPosition, CustomModelProvider customModelProvider)
            : base(tooltipPosition, customModelProvider) {
        }
    }

    [ModelOf(typeof(ToolTipPositionWithOffset))]
    public abstract class ToolTipPositionWithOffsetModel : ToolTipPositionModel {
        /// <summary>
        /// Hides the base TooltipPosition. base.TooltipPosition resolves to ToolTipPositionModel's
        /// version, which casts ChartElement, and this property adds the cast to
        /// ToolTipPositionWithOffset.
        /// </summary>
        protected ToolTipPositionWithOffset TooltipPosition { get { return (ToolTipPositionWithOffset)base.TooltipPosition; } }

        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ToolTipPositionWithOffset.OffsetX")]
        [PropertyForOptions()]
        public int OffsetX {
            get { return TooltipPosition.OffsetX; }
            // OffsetX and OffsetY pass plain ints to SetProperty with no bounds or sign check
            // here. Both are inherited by the free and the relative position models.
            set { SetProperty("OffsetX", value); }
        }

        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ToolTipPositionWithOffset.OffsetY")]
        [PropertyForOptions()]
        public int OffsetY {
            get { return TooltipPosition.OffsetY; }
            set { SetProperty("OffsetY", value); }
        }

        protected internal ToolTipPositionWithOffsetModel(ToolTipPositionWithOffset tooltipPosition, CustomModelProvider customModelProvider)
            : base(tooltipPosition, customModelProvider) {
        }
    }

    [ModelOf(typeof(ToolTipRelativePosition))]
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ToolTipRelativePosition")]
    [TypeConverter(typeof(ToolTipRelativePositionTypeConverter))]
    public class ToolTipRelativePositionModel : ToolTipPositionWithOffsetModel {
        protected ToolTipRelativePosition TooltipPosition { get { return (ToolTipRelativePosition)base.TooltipPosition; } }

        protected internal ToolTipRelativePositionModel(ToolTipRelativePosition tooltipPosition, CustomModelProvider customModelProvider)
            : base(tooltipPosition, customModelProvider) {
        }
    }
}
