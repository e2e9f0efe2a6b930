/*
 * Creates an item-move drag-drop state only when the data allows dropping onto this diagram;
 * otherwise returns null.
 */
namespace DevExpress.Diagram.Core {
    using Native;

    static class DiagramDragDropDataExtensions {
        public static DragDropState TryCreateDragDropState(this IDiagramDragDropData data, IDiagramControl diagram, IDragArgs args) {
            if (!data.AllowDrop(diagram))
                return null;

            return ItemMoveDragDropState.Create(diagram, args, data);
        }
    }
}
