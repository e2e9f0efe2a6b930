/*
 * Builds the input element for a shape parameter's handle. It shows a size-all cursor, and a press
 * starts a drag that feeds each pointer position to ChangeParameter. The drag commits through the
 * finish callback or rolls back through the cancel callback, and every move shares the one
 * selection-restore transaction created when the drag starts.
 */
using System;
namespace DevExpress.Diagram.Core.Native {
	public static class ChangeParameterInputElement {
		public static IInputElement Create(IDiagramShape shape, ParameterDescription parameter) {
			return SimpleInputElement.CreateStandard(x => x.SizeAll,
				shape, (diagram, mouseArgs, startPosition, changedButton) => CreateDragHandler(
					new DiagramCursor(startPosition,
						x => x.ShapeParameter(shape, parameter), x => x.Cross),
					startPosition, mouseArgs,
					changedButton, diagram, shape, parameter),
				x => x.ShapeParameter(shape, parameter));
		}
		static InputState CreateDragHandler(DiagramCursor cursor, System.Windows.Point startPosition, IMouseArgs mouseArgs, MouseButtonKind button, IDiagramControl diagram,
			IDiagramShape shape, ParameterDescription parameter) {
			// Snap info is recomputed on each move from the primary selection, using whether that
			// move event has snapping enabled.
			Func<IMouseArgs, SnapInfo> getSnapInfo = args => diagram.GetSnapInfo(null, diagram.PrimarySelection, args.IsSnappingEnabled(), true);
			var selectionRestoreHelper = ExecuteWithSelectionRestoreHelper.Create(diagram, false);
			// The gap between the press point and the handle's actual point is added back to every
			// later position, so the handle keeps its grab offset instead of jumping under the
			// pointer.
			var starPositionDelta = startPosition.GetOffset(shape.GetActualParameterPoint(parameter));
			return DragMouseActiveInputState.Create(diagram, cursor, button, mouseArgs,
				e => diagram.ChangeParameter(shape, parameter, e.Position.OffsetPoint(starPositionDelta), getSnapInfo(e), selectionRestoreHelper.Transaction),
				e => selectionRestoreHelper.Commit(),
				() => selectionRestoreHelper.Rollback());
		}
	}
}
