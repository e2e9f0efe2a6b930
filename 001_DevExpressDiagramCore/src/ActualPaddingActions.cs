/*
 * Recomputes the actual padding of every container among the given items from its controller and
 * current actual size, then applies all the padding changes as one batch of moves.
 */
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Diagram.Core {
    using DevExpress.Diagram.Core.InteractiveLayout;

    static class ActualPaddingActions {
        public static void UpdateActualPadding(this DevExpress.Utils.ITransaction transaction, IDiagramControl diagram, IEnumerable<IDiagramItem> items, bool allowRoute) {
            var itemMoveInfos = items.OfType<IDiagramContainer>().Select(x => ItemMoveInfo.ChangeActualPadding(x, x.Controller.CalculateActualPadding(x.ActualSize)));
            MoveHelper.DoMoveItems(diagram, transaction, itemMoveInfos.ToArray(), false, allowRoute);
        }
    }
}
