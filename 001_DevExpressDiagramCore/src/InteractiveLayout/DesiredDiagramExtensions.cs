/*
 * Deletes an item from a desired diagram by expressing the deletion as a move built with
 * ItemMoveInfo.Delete.
 */
using System.Windows;
using DevExpress.Diagram.Core.Native;
using DevExpress.Internal;
using DevExpress.Utils;

namespace DevExpress.Diagram.Core.InteractiveLayout {
    public static class DesiredDiagramExtensions {
        public static void DeleteItem(this IDesiredDiagram desiredDiagram, IDiagramItem item) {
            desiredDiagram.MoveItem(ItemMoveInfo.Delete(item));
        }
    }
}
