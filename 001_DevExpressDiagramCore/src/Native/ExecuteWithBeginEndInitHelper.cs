/*
 * Builds a wrapper that brackets an action with the controller's OnBeginInit and OnEndInit as
 * transaction steps. The opening step pairs BeginInit with EndInit as its inverse, and the closing
 * step does the reverse, so undo also runs between a begin and an end.
 */
using DevExpress.Utils;

namespace DevExpress.Diagram.Core.Native {
    public static class ExecuteWithBeginEndInitHelper {
        public static WrappedExecuteHelper Create(IDiagramControl diagram, bool allowMerge = false, ITransactionBase rootTransaction = null) {
            return new WrappedExecuteHelper(diagram,
                t => t.Execute(diagram, BeginInit, EndInit, MergeBeginEndInitActions),
                t => t.Execute(diagram, EndInit, BeginInit, MergeBeginEndInitActions),
                allowMerge, rootTransaction);
        }

        /// <summary>
        /// Both steps act on the same diagram, so merging keeps the first.
        /// </summary>
        static IDiagramControl MergeBeginEndInitActions(IDiagramControl x1, IDiagramControl x2) {
            return x1;
        }

        static IDiagramControl BeginInit(IDiagramControl diagram) {
            diagram.Controller.OnBeginInit();
            return diagram;
        }
        static IDiagramControl EndInit(IDiagramControl diagram) {
            diagram.Controller.OnEndInit();
            return diagram;
        }
    }
}
