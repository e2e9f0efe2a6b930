/*
 * Holds two shared string-valued objects that identify the operations panel and items viewer
 * contexts.
 */
namespace DevExpress.Dialogs.Core.View.Behaviors {
    internal static class BehaviorContext {
        public readonly static object OperationsPanelContext = "OperationsPanel";
        public readonly static object ItemsViewerContext = "ItemsViewer";
    }
}
