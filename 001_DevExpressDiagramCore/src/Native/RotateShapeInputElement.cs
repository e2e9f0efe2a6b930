/*
 * Builds the rotation grip's input element. A drag rotates the rotatable selected items around the
 * selection adorner's center and updates the adorner's angle. All moves run in one
 * selection-restore transaction that commits when the drag finishes or rolls back on cancel.
 */
using System.Windows;
namespace DevExpress.Diagram.Core.Native {
	public static class RotateShapeInputElement {
		public static IInputElement Create(DefaultSelectionLayerHandler selectionHandler) {
			return SimpleInputElement.CreateStandard(x => x.HoverRotation,
				selectionHandler.Diagram.PrimarySelection, (diagram, mouseArgs, startPosition, changedButton) => CreateDragHandler(
					new DiagramCursor(startPosition,
						x => x.RotationGrip(), x => x.Rotation),
						startPosition,
					mouseArgs, changedButton, selectionHandler),
					x => x.RotationGrip());
		}
		static InputState CreateDragHandler(DiagramCursor cursor, Point startPosition, IMouseArgs mouseArgs, MouseButtonKind button, DefaultSelectionLayerHandler selectionHandler) {
			IDiagramControl diagram = selectionHandler.Diagram;
			var selectionRestoreHelper = ExecuteWithSelectionRestoreHelper.Create(diagram, false);
			double startAngle = selectionHandler.SelectionAdornerAngle;
			Point rotationCenter = selectionHandler.SelectionAdornerRotationCenter;
			// This is the gap between the pointer's angle at the press and the adorner's angle;
			// subtracting it keeps the grip from jumping. For example, with an adorner angle of 30
			// and a press at 40, the delta is 10, and a pointer later at 70 gives a target of 60.
			double startAngleDelta = MathHelper.GetRotationAngle(rotationCenter, startPosition) - startAngle;
			// The rotatable items are collected once, at drag start.
			var rotateableItems = diagram.SelectedItems.GetRotatableItems();
			return DragMouseActiveInputState.Create(diagram, cursor, button, mouseArgs,
				e => {
					StopwatchHelper.Start();
					// Live layout is turned off and updates are batched for each move step.
					diagram.ExecuteWithDisabledLiveLayoutAndBeginEndUpdate(t => {
						// This is the target adorner angle, snapped when the move has snapping
						// enabled.
						double angle = diagram.SnapRotationAngle(MathHelper.GetRotationAngle(rotationCenter, e.Position) - startAngleDelta, e.IsSnappingEnabled());
						// Items are rotated by the target's difference from the start angle, not
						// from the previous move.
						diagram.RotateItems(t, rotateableItems, angle - startAngle, rotationCenter);
						selectionHandler.SetMultipleSelectionAdornerAngle(t, angle);
					}, true, selectionRestoreHelper.Transaction);
					StopwatchHelper.Stop("Rotate");
				},
				e => selectionRestoreHelper.Commit(),
				() => selectionRestoreHelper.Rollback());
		}
	}
}
