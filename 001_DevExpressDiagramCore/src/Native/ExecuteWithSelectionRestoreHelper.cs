/*
 * Builds a wrapper that puts the selection back on undo and redo. The opening step captures the
 * current SelectedItems and restores them on undo. The closing step restores the chosen items that
 * are still in the diagram going forward. Items are held as finders and resolved when a step runs.
 */
using System;
using System.Linq;
using DevExpress.Internal;
using DevExpress.Utils;

namespace DevExpress.Diagram.Core.Native {
    public static class ExecuteWithSelectionRestoreHelper {
        public static WrappedExecuteHelper Create(IDiagramControl diagram, bool allowMerge = false, RestoreSelectionInfo restoreSelectionInfo = null, ITransactionBase rootTransaction = null) {
            // Items are taken now, before the action runs; a null info means the current
            // selection.
            var restoreSelectionItems = (restoreSelectionInfo ?? RestoreSelectionInfo.RestoreSelectedItems).GetRestoreSelectionItems(diagram);
            // The IsInDiagram filter is lazy and runs when the closing step is built after the
            // action, so items the action removed are skipped.
            return new WrappedExecuteHelper(diagram,
                t => RestoreCore(t, diagram, diagram.SelectedItems, true),
                t => RestoreCore(t, diagram, MayBe.With(restoreSelectionItems, y => y.Where(x => x.IsInDiagram())), false),
                allowMerge, rootTransaction);
        }
        static void RestoreCore(ITransaction transaction, IDiagramControl diagram, System.Collections.Generic.IEnumerable<IDiagramItem> items, bool restoreOnUndo) {
            var parameter = new {
                Finders = MayBe.With(items, x => x.Select(y => y.GetFinder()).ToArray()),
                Diagram = diagram,
                RestoreOnUndo = restoreOnUndo
            };
            transaction.Execute(parameter,
                x => { if(!x.RestoreOnUndo) RestoreSelection(x.Diagram, x.Finders); return x; },
                x => { if(x.RestoreOnUndo) RestoreSelection(x.Diagram, x.Finders); return x; },
                (x1, x2) => {
                    // Steps merge only when both hold null or equal finder sequences; otherwise
                    // null is returned.
                    var sequenceEqual =
                        (x1.Finders == null && x2.Finders == null) ||
                        (x1.Finders != null && x2.Finders != null && x1.Finders.SequenceEqual(x2.Finders));
                    return sequenceEqual ? x1 : null;
                });
        }
        static void RestoreSelection(IDiagramControl diagram, IItemFinder<IDiagramItem>[] finders) {
            if(finders != null)
                diagram.SelectItems(finders.Select(finder => finder.FindItem()));
        }
    }
}
