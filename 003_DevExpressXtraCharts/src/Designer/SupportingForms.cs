/*
 * Contract for a drag area painter, which exposes an object painter and horizontal margins. Also
 * lists the visual states a drag item can show, including hot, drop target and placeholder states.
 */
using DevExpress.Utils.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts.Native;

namespace DevExpress.XtraCharts.Designer {
    public interface IDragAreaPainterBase {
        ObjectPainter ObjectPainter { get; }
        int HorizontalMargins { get; }
    }
    public enum DragItemState {
        Normal,
        Hot,
        Selected,
        DropTarget,
        PlaceHolder,
        PlaceHolderDropDestination
    }
}
