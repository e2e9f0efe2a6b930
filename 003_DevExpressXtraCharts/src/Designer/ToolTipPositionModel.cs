/*
 * Abstract root of the tooltip position models. It keeps the wrapped ToolTipPosition as the
 * inherited chart element and exposes it through a cast that each subclass narrows further.
 */
using System.ComponentModel;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraPrinting.Native;

namespace DevExpress.XtraCharts.Designer {
    [ModelOf(typeof(ToolTipPosition))]
    [TypeConverter(typeof(LocalizableObjectConverter))]
    public abstract class ToolTipPositionModel : ChartElementModel {
        protected ToolTipPosition TooltipPosition { get { return (ToolTipPosition)ChartElement; } }

        protected internal ToolTipPositionModel(ToolTipPosition tooltipPosition, CustomModelProvider customModelProvider)
            : base(tooltipPosition, customModelProvider) {
        }
    }
}
