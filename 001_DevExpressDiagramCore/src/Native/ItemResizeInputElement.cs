/*
 * Builds the input element for one resize grip. It shows a cursor for the grip's direction and
 * reacts only to the primary mouse button. On press, it starts a resize state for the diagram's
 * resizable selected items: a preview resize or a live resize, depending on the diagram's resizing
 * mode.
 */
using System;

namespace DevExpress.Diagram.Core.Native {
    public static class ItemResizeInputElement {
        public static IInputElement Create(ResizeMode mode, DefaultSelectionLayerHandler selectionHandler) {
            // The mode is rotated by the selection adorner's angle before the cursor is picked, so
            // a grip on a rotated selection shows the cursor for its on-screen direction.
            return SimpleInputElement.Create(ResizeModeExtensions.GetCursor(MathHelper.Rotate(mode, selectionHandler.SelectionAdornerAngle)), x => DefaultInputElement.IsPrimaryButton(x), (diagram, mouseArgs) => {
                var snapInfoFunc = new Func<IMouseArgs, SnapInfo>(args => diagram.GetSnapInfo(diagram.SelectedItems, diagram.PrimarySelection, args.IsSnappingEnabled(), true));
                if(diagram.ResizingMode == ResizingMode.Preview)
                    return ResizeState.CreateResizePreviewState(diagram, mode, mouseArgs, selectionHandler.GetAdornersSizeInfo(mode), diagram.GetResizableSelectedItems(), () => selectionHandler.UpdateMultipleSelectionAdorner(), () => { }, snapInfoFunc, mouseArgs.ChangedButton, selectionHandler.SelectionAdornerAngle);
                return ResizeState.CreateResizeLiveState(diagram, mode, mouseArgs, diagram.GetResizableSelectedItems(), snapInfoFunc, mouseArgs.ChangedButton, selectionHandler.SelectionAdornerAngle);
            }, x => x.ResizeGrip(mode));
        }
    }
}
